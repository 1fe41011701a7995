/*
 * Forms register their window handle under a name. SendMessage looks up the handle and queues
 * delivery on that form's UI thread with BeginInvoke, so it returns before the message is handled.
 * Deliver copies the message into unmanaged memory and calls the form's protected DefWndProc
 * directly through reflection, bypassing the Windows message queue. The shared handle table is
 * guarded by a lock on itself.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UtilSendMessage.Enum;

namespace UtilSendMessage.SendMessage
{
    /// <summary>
    /// 进程内窗体消息：窗体以名称登记句柄，消息在接收窗体自己的界面线程上
    /// 作为窗口消息 MessageType 交给它的 DefWndProc，LParam 指向 MessageInfoVO
    /// </summary>
    public static class UtilSendMessage
    {
        private static readonly Dictionary<EFormName, IntPtr> handles = new Dictionary<EFormName, IntPtr>();

        /// <summary>
        /// DefWndProc is non-public, so it is looked up once by reflection in order to call it from
        /// outside the control.
        /// </summary>
        private static readonly MethodInfo defWndProc = typeof(Control).GetMethod("DefWndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// 登记窗体句柄
        /// </summary>
        public static void AddHwnd(EFormName formName, IntPtr handle)
        {
            lock (handles)
            {
                // Registering the same name again replaces the earlier handle.
                handles[formName] = handle;
            }
        }

        /// <summary>
        /// 发送消息；接收窗体未登记或已关闭时丢弃
        /// </summary>
        public static void SendMessage(MessageInfoVO message)
        {
            IntPtr handle;
            lock (handles)
            {
                if (!handles.TryGetValue(message.FormName, out handle))
                {
                    return;
                }
            }
            // Handles that do not belong to a control in this process give null and are dropped,
            // just like unregistered names.
            Control target = Control.FromHandle(handle);
            if (target == null || target.IsDisposed)
            {
                return;
            }
            try
            {
                target.BeginInvoke(new MethodInvoker(delegate { Deliver(target, handle, message); }));
            }
            catch (InvalidOperationException)
            {
                // 窗体正在关闭
            }
        }

        private static void Deliver(Control target, IntPtr handle, MessageInfoVO message)
        {
            // The memory lasts only for this call, so the receiver must copy what it needs inside
            // DefWndProc.
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MessageInfoVO)));
            try
            {
                Marshal.StructureToPtr(message, lParam, false);
                object[] args = { Message.Create(handle, message.MessageType, IntPtr.Zero, lParam) };
                defWndProc.Invoke(target, args);
            }
            finally
            {
                // DestroyStructure frees the unmanaged string copy made by StructureToPtr before
                // the block itself is freed.
                Marshal.DestroyStructure(lParam, typeof(MessageInfoVO));
                Marshal.FreeHGlobal(lParam);
            }
        }
    }
}
