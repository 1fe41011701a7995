/*
 * Checks that UtilSendMessage delivers a message only to a window whose handle is registered under
 * the target name. A hidden Receiver form is run, and once it is shown it sends once to a name
 * with no handle, then registers its own handle under PendingApply and sends again. Receiver's
 * DefWndProc catches message 1046, copies the payload out of LParam and closes the form, which
 * ends Application.Run. A 10-second timer closes the form if nothing arrives, so the asserts then
 * fail instead of the test hanging.
 */
using System;
using System.Windows.Forms;
using UtilSendMessage.Enum;
using UtilSendMessage.SendMessage;
using Xunit;

namespace Client.Tests
{
    public class SendMessageTests
    {
        private class Receiver : Form
        {
            public MessageInfoVO Received;

            public int Msg;

            protected override void DefWndProc(ref Message m)
            {
                // Only message number 1046 is recorded; every message still reaches
                // base.DefWndProc.
                if (m.Msg == 1046)
                {
                    Msg = m.Msg;
                    // LParam points at the sent MessageInfoVO, and GetLParam copies it into a new
                    // managed object.
                    Received = (MessageInfoVO)m.GetLParam(typeof(MessageInfoVO));
                    // Closing ends Application.Run, so the asserts run after the first matching
                    // message.
                    Close();
                }
                base.DefWndProc(ref m);
            }
        }

        [Fact]
        public void MessageReachesTheRegisteredWindowsDefWndProcAndUnregisteredNamesAreDropped()
        {
            Receiver receiver = new Receiver { ShowInTaskbar = false };
            receiver.Shown += (s, e) =>
            {
                // If this send reached the receiver, the form would close on a payload with no
                // content, and the content assert would fail.
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO { FormName = EFormName.GeneralFunction, MessageType = 1046 });
                // Registration happens inside Shown because by then the window handle exists.
                UtilSendMessage.SendMessage.UtilSendMessage.AddHwnd(EFormName.PendingApply, receiver.Handle);
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO
                {
                    FormName = EFormName.PendingApply,
                    SendFormName = EFormName.SaleHQ,
                    MessageType = 1046,
                    MessageFormat = EMessageFormat.Text,
                    MessageContent = "挂单变化 C01"
                });
            };
            // The timer ticks on the same UI thread, so it can close the form directly.
            Timer guard = new Timer { Interval = 10000 };
            guard.Tick += (s, e) => receiver.Close();
            guard.Start();
            Application.Run(receiver);
            guard.Stop();

            Assert.Equal(1046, receiver.Msg);
            Assert.Equal("挂单变化 C01", receiver.Received.MessageContent);
            Assert.Equal(EFormName.SaleHQ, receiver.Received.SendFormName);
            Assert.Equal(EMessageFormat.Text, receiver.Received.MessageFormat);
        }
    }
}
