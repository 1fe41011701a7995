using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Client.Tests
{
    /// <summary>
    /// What the window tests share: a UI thread of their own for the windows, the message loop, and reading the
    /// windows' private fields and methods.
    /// </summary>
    internal static class UiThread
    {
        /// <summary>Runs the body on its own STA thread, as a window's thread, and rethrows what it throws.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception("UI thread failed", error);
            }
        }

        /// <summary>
        /// Runs the body on its own STA thread (as the start runs a window) with a synchronization context for that
        /// thread, then closes every window the thread opened and rethrows what the body threw.
        /// </summary>
        public static void WithWindows(Action body)
        {
            Run(() =>
            {
                List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
                try
                {
                    InstallContext();
                    body();
                }
                finally
                {
                    WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
                    foreach (Form open in Application.OpenForms.Cast<Form>().Except(before).ToList())
                    {
                        open.Close();
                        open.Dispose();
                    }
                }
            });
        }

        /// <summary>
        /// Gives this thread a synchronization context of its own and returns the control it sends through. Mono's
        /// WindowsFormsSynchronizationContext sends to the first thread that made a control in the process, which is
        /// gone once another test's thread has ended; the windows capture the context of their thread instead.
        /// </summary>
        public static Control InstallContext()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Control marshal = new Control();
            marshal.CreateControl();
            SynchronizationContext.SetSynchronizationContext(new ThreadContext(marshal));
            return marshal;
        }

        /// <summary>
        /// The windows read their files at BaseDirectory + "Module/...": under the start the program folder ends
        /// with '/', under the test host it does not.
        /// </summary>
        public static void BaseDirectoryEndsWithSlash()
        {
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/"))
            {
                setup.ApplicationBase += "/";
            }
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static bool Pump(Func<bool> done, int milliseconds = 15000)
        {
            Stopwatch wait = Stopwatch.StartNew();
            while (wait.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                if (done())
                {
                    return true;
                }
                Thread.Sleep(20);
            }
            return false;
        }

        /// <summary>An instance field of the owner's type or of one of its base types, whatever its access.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls an instance method of the owner's type, whatever its access.</summary>
        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Sends and posts to the thread that made the given control. Once that thread (a test's window thread) has
        /// ended, nothing runs the calls: a send then returns instead of waiting on it.
        /// </summary>
        private sealed class ThreadContext : SynchronizationContext
        {
            private readonly Control control;

            private readonly Thread thread = Thread.CurrentThread;

            public ThreadContext(Control control)
            {
                this.control = control;
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (!control.InvokeRequired)
                {
                    d(state);
                    return;
                }
                IAsyncResult call = control.BeginInvoke(d, state);
                while (!call.AsyncWaitHandle.WaitOne(100))
                {
                    if (!thread.IsAlive)
                    {
                        return;
                    }
                }
                control.EndInvoke(call);
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                control.BeginInvoke(d, state);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
