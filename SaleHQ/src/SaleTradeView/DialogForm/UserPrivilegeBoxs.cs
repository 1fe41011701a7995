/*
 * Shows a user without membership which operations membership unlocks and the daily fee, then,
 * once the user confirms, asks OpenPrivilegeService to open membership asynchronously. The
 * service's callback is sent back through a SynchronizationContext captured at construction, so
 * the result handler can show message boxes and close the dialog on the interface thread. Closing
 * returns DialogResult.No and a successful opening returns DialogResult.Yes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SaleService.Service.SaleTradeService;
using System.Threading;


namespace SaleTradeView.DialogForm
{
    public partial class UserPrivilegeBoxs : ZenvovelDIYForm.MyForm
    {
        private SaleHQ.MainForm mainForm;

        /// <summary>
        /// 开通会员回调回到界面线程所用的同步上下文
        /// </summary>
        private SynchronizationContext synchronizationContext;

        /// <summary>
        /// Takes the context from the main form, so the callback runs on that form's thread; if
        /// that context is null, the Send call in OpenPrivilegeCallback throws and the error is
        /// only logged.
        /// </summary>
        public UserPrivilegeBoxs(SaleHQ.MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
            this.synchronizationContext = mainForm.synchronizationContext;

            this.SetStyle();
            this.SetTextInfo();
        }

        /// <summary>
        /// 由行情窗口以外的窗口（如供销交易台 SaleTrade 的转售申请）打开：回调经创建本窗口的界面线程的同步上下文返回
        /// </summary>
        /// <param name="owner">打开本窗口的窗口</param>
        public UserPrivilegeBoxs(Form owner)
        {
            InitializeComponent();
            // Captured after InitializeComponent, on the thread that builds this dialog.
            this.synchronizationContext = SynchronizationContext.Current;

            this.SetStyle();
            this.SetTextInfo();
        }

        private void SetStyle()
        {
            this.btnSure.IsSpecialBackColor = true;
            this.btnSure.FilletBackColor = SYSCommon.Library.SysColors.ShowDialogContentColor;
            SaleHQ.ControlColorSet.SetSureButtonColor(this.btnSure);
            SaleHQ.ControlColorSet.SetCancelButtonColor(this.btnCancel);

            // Fonts are set after the colour helpers, so the query font is what the buttons end up
            // with.
            this.btnSure.Font = this.btnCancel.Font = SaleHQ.FormStyleConfig.QueryFont;
        }

        private void SetTextInfo()
        {
            // Joins the privilege names with a full-width comma; for example, a list of two names
            // A and B yields "A，B", and an empty list leaves nothing between the fixed phrases.
            string strPrivilege = "";
            if (SYSCommon.CommonMemoryData.GetInstance().UserPrivilegeList.Count > 0)
            {
                for (int i = 0; i < SYSCommon.CommonMemoryData.GetInstance().UserPrivilegeList.Count; i++)
                {
                    strPrivilege += SYSCommon.CommonMemoryData.GetInstance().UserPrivilegeList[i];
                    if (i != SYSCommon.CommonMemoryData.GetInstance().UserPrivilegeList.Count - 1)
                    {
                        strPrivilege += "，";
                    }
                }
            }

            // Replaces the designer's placeholder text with the current privileges and the fee
            // held in CommonMemoryData.
            this.lbInfo.Text = "您还不是会员，不能进行此操作，加入会员，即可参与" + strPrivilege + "操作，每日初次进行任一操作时，收取" + SYSCommon.CommonMemoryData.GetInstance().MembershipFee + "元会员费。";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No marks a plain close, so the opener can tell it apart from a successful opening,
            // which returns Yes.
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("您确定开通会员吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon))
            {
                OpenPrivilegeService OpenPrivilegeService = new OpenPrivilegeService();
                WaitCallback waitCallback = new WaitCallback(this.OpenPrivilegeCallback);

                // The result arrives later through OpenPrivilegeCallback rather than as a return
                // value, and the dialog stays open meanwhile.
                OpenPrivilegeService.OpenPrivilegeByAsync(waitCallback);
            }
        }

        private void OpenPrivilegeCallback(object o)
        {
            try
            {
                SendOrPostCallback sendOrPostCallback = new SendOrPostCallback(OpenPrivilege);
                // Send waits until OpenPrivilege has finished on the context's thread.
                this.synchronizationContext.Send(sendOrPostCallback, o);
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("开通会员回调出错： " + ex.Message);
            }
        }

        private void OpenPrivilege(object o)
        {
            SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.OpenPrivilegeResponseVO openPrivilegeResponseVO = o as SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.OpenPrivilegeResponseVO;
            // A missing response, one of another type, or one without a Result is reported as a
            // timeout, and the dialog stays open so the user can try again.
            if (openPrivilegeResponseVO == null || openPrivilegeResponseVO.Result == null)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                return;
            }
            else if (openPrivilegeResponseVO.Result.RetCode < 0)
            {
                // Only a negative RetCode counts as failure and shows the server's message; zero
                // or above falls through to success.
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(openPrivilegeResponseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                return;
            }

            OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("开通成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }
    }
}
