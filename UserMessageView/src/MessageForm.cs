/*
 * Shows one message's details in a modal dialog in one of two modes: a web page loaded from the
 * address returned by a detail query, or a title label, a time label and a text control filled by
 * Show. In web mode the constructor starts the query at once; the service calls
 * FillMessageCallBack, which hands the result to FillMessage through the owner form's
 * synchronization context. In label mode Show saves the text in messageStr and starts delayTimer,
 * and the first tick writes it into messageContent while the dialog is already open. Load applies
 * colours, a saved size and the scroll bar styles.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZenvovelComponent.Model;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using UserMessageProtocol.Zenvovel.VO.UserMessageResponseVO;
using UserMessageView.VO;
using UserMessageView.Handle;
using UserMessageView.Library;
using ZenvovelDIYForm;
using SYSCommon.Library;
using Newtonsoft.Json;
using UserMessageService.Service;
using UserMessageService;

namespace UserMessageView
{
    public partial class MessageForm : MyForm
    {
        private string broadcastID;
        private BroadcastDetailQueryService messageQueryService = new BroadcastDetailQueryService();
        /// <summary>
        /// Owner form whose synchronizationContest carries query results back. It must not be null
        /// in web mode, or FillMessageCallBack throws when the result arrives.
        /// </summary>
        private UserMessageForm frm;
        /// <summary>
        /// Holds the message text from Show until the first delayTimer tick.
        /// </summary>
        private string messageStr;
       
        /// <summary>
        /// isWebbrowser picks the mode for the form's whole life. True hides the three label
        /// controls and queries at once. False shows them and waits for Show.
        /// </summary>
        public MessageForm(string broadcastID,UserMessageForm frm,bool isWebbrowser)
        {
            InitializeComponent();
            this.broadcastID = broadcastID;
            this.frm = frm;
            if (isWebbrowser)
            {
                messageContent.Visible = false;
                lblBroadcastTime.Visible = false;
                lblTitle.Visible = false;
                webBrowser1.Visible = true;
                // The query starts before Load and before the form is visible, so the result can
                // arrive at any point after this.
                QueryMessageDetail();
            }
            else
            {
                lblBroadcastTime.Visible = true;
                lblTitle.Visible = true;
                messageContent.Visible = true;
                webBrowser1.Visible = false;
            }
            this.SetStyle(ControlStyles.UserPaint
                     | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.OptimizedDoubleBuffer, true);
            lblTitle.Font = SysFont.GetFont(SYSCommon.Enum.EFontSize.Font24, FontStyle.Bold, this.CreateGraphics());
            
        }
			/// <summary>
		/// 请求消息详情
		/// </summary>
		private void QueryMessageDetail()
		{
			WaitCallback sendCallBack = new WaitCallback(FillMessageCallBack);
			// Re-creates the service only if the field was cleared. The initializer normally sets
			// it.
			if(messageQueryService==null)
			{
				messageQueryService = new BroadcastDetailQueryService();
			}
			// Only exceptions thrown while starting the query are logged here. The form then stays
			// open with an empty browser.
			try
			{
				messageQueryService.QueryBroadcastDetailByAsync(broadcastID,sendCallBack);
			}
			catch(Exception ex)
			{
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("查询消息详情出错，错误原因为：" + ex.Message);
			}
		}
        /// <summary>
        /// 发起查询消息详情请求返回处理
        /// </summary>
        /// <param name="o">消息详情</param>
        private void FillMessageCallBack(object o)
        {
            SendOrPostCallback bc = new SendOrPostCallback(FillMessage);
            // Send blocks the calling thread until FillMessage has run on the owner's context, so
            // webBrowser1 is only touched there.
            frm.synchronizationContest.Send(bc, o);
        }
        /// <summary>
        /// 消息详情展示
        /// </summary>
        /// <param name="o"></param>
        private void FillMessage(object o)
        {
            if (o == null)
            {
                return;
            }
            BroadcastDetailQueryResponseVO bqVo = (BroadcastDetailQueryResponseVO)o;
            // The page loads only when an address is present. new Uri throws for a relative or
            // malformed address.
            if (bqVo != null && !string.IsNullOrEmpty(bqVo.Result.MessageAddress))
            {
                this.webBrowser1.Url = new Uri(bqVo.Result.MessageAddress);
            }
        }
        private void MessageForm_Load(object sender, EventArgs e)
        {
            // Colours come first, then the saved size, then the scroll bars of pnlMessage.
            SetStyle();
            SetControls();
            SetScrollHStyle(pnlMessage);
            SetScrollVStyle(pnlMessage);
        }
        private void SetControls()
        {
            // The saved size applies only when a "MessageForm" entry exists, and that entry must
            // then hold a "form" key. The content panel takes the form height minus
            // ResizelHeight(28), the part left for the top bar.
            if (MemoryDataHandle.ControlsRectangle.ContainsKey("MessageForm"))
            {
                int width = MemoryDataHandle.ControlsRectangle["MessageForm"]["form"].Width;
                int height = MemoryDataHandle.ControlsRectangle["MessageForm"]["form"].Height;
                this.Width = width;
                this.Height = height;
                this.pnlContent.Height = this.Height - ControlLayout.ResizelHeight(28);
            }
        }
        private void SetStyle()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.TitleFontColor = SysColors.FormTopForColor;
            this.pnlContent.BackColor = SysColors.ShowDialogContentColor;
            this.lblTitle.BackColor = SysColors.ShowDialogContentColor;
            this.lblTitle.ForeColor = SysColors.ForeColor;
            this.messageContent.BackColor = SysColors.ShowDialogContentColor;
            this.lblBroadcastTime.BackColor = SysColors.ShowDialogContentColor;
            this.messageContent.ForeColor = SysColors.ForeColor;
            this.lblBroadcastTime.ForeColor = SysColors.ForeColor;
            ControlStyle.SetLabelWithoutSplink(this.lblTitle);
            ControlStyle.SetLabelWithoutSplink(this.lblBroadcastTime);
            ControlStyle.SetPanelWithoutSplink(this.pnlMessage);
            ControlStyle.SetPanelWithoutSplink(this.pnlContent);
        }
        /// <summary>
        /// Both branches store the text and start the timer. An empty Time only hides the time
        /// label. ShowDialog blocks until the dialog closes, and delayTimer still ticks while it is
        /// open.
        /// </summary>
        public void Show(MessageVO message)
        {
            this.Text = message.Title;            
            this.lblTitle.Text = message.SubTitle;
            if (!string.IsNullOrEmpty(message.Time))
            {
                this.lblBroadcastTime.Text = "  发布时间：" + message.Time;
                messageStr = message.MessageInfo;
                this.delayTimer.Enabled = true;
                
            }
            else
            {
                lblBroadcastTime.Visible = false;
                messageStr = message.MessageInfo;
                this.delayTimer.Enabled = true;
            }
            this.ShowDialog();
        }
        /// <summary>
        /// Static, so it works on any MyPanel. It hides the arrow buttons, clears the images so
        /// flat colours show, and sets the bar height to ResizeX(12).
        /// </summary>
        public static void SetScrollHStyle(MyPanel pnl)
        {
            MyScrollHStyle myScrollHStyle = new MyScrollHStyle();
            myScrollHStyle.IsLeftRightBtnShow = false;
            myScrollHStyle.ScrollBarBackImage = null;
            myScrollHStyle.ScrollBarBackImageOver = null;
            myScrollHStyle.ScrollBackImage = null;
            myScrollHStyle.ScrollBackColor = SysColors.ShowDialogContentColor;
            myScrollHStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            myScrollHStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            pnl.scrollH.ScrollShowHeight = ControlLayout.ResizeX(12);
            pnl.ScrollHStyle = myScrollHStyle;
        }
        /// <summary>
        /// The vertical twin of SetScrollHStyle. It also sets OtherColor to transparent and the bar
        /// width to ResizeX(12).
        /// </summary>
        public static void SetScrollVStyle(MyPanel pnl)
        {
            MyScrollVStyle myScrollVStyle = new MyScrollVStyle();
            myScrollVStyle.IsLeftRightBtnShow = false;
            myScrollVStyle.ScrollBarBackImage = null;
            myScrollVStyle.ScrollBarBackImageOver = null;
            myScrollVStyle.ScrollBackImage = null;
            myScrollVStyle.ScrollBackColor = SysColors.ShowDialogContentColor;
            myScrollVStyle.ScrollBarBackColor =SysColors.ScrollBarColor;
            myScrollVStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            myScrollVStyle.OtherColor = Color.Transparent;

            pnl.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12);
            pnl.ScrollVStyle = myScrollVStyle;
        }
        /// <summary>
        /// The timer is turned off on the first tick, so the text is written once. With no Interval
        /// set, the first tick comes about 100 ms after Show.
        /// </summary>
        private void delayTimer_Tick(object sender, EventArgs e)
        {
            this.messageContent.Text = messageStr;
            delayTimer.Enabled = false;
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            
        }
    }
}
