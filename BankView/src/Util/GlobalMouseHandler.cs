/*
 * A message filter that raises ClickMouseLeftEvent on each left-button-down message. It always
 * returns false, so the message is still delivered normally.
 */
using System.Windows.Forms;
using System.Drawing;

namespace BankView.Util
{
    public class GlobalMouseHandler : IMessageFilter
    {
        public delegate void ClickMouseLeft(Point clickPoint);

        public ClickMouseLeft ClickMouseLeftEvent;

        private const int WM_LBUTTONDOWN = 0x0201;

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN)
            {
                if (ClickMouseLeftEvent!=null)
               {
                    // Point(int) takes the low 16 bits as X and the high 16 bits as Y, which is
                    // how this message packs the cursor position.
                    Point point = new Point(m.LParam.ToInt32());
                    ClickMouseLeftEvent(point);
                }
            }
            return false;
        }
    }
}
