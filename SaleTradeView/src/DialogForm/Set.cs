/*
 * Hosts a UserSet control inside a themed dialog. The constructor builds the controls and applies
 * colours and scaled sizes. It then docks the passed control into the content panel and lets that
 * control reach back through parentForm. RefreshOrderForm forwards to the main SaleTrade window,
 * so the hosted settings can trigger a refresh of the order form.
 */
using System.Windows.Forms;

namespace SaleTradeView.DialogForm
{
    /// <summary>
    ///选项设置
    /// </summary>
    public partial class Set : ZenvovelDIYForm.MyForm
    {
        private SaleTradeView.SaleTrade saleTrade;

        public Set(SaleTradeControl.UserSet set, SaleTradeView.SaleTrade mainForm)
        {
            // Must run first, because SetColor and SetControl touch pnlContext, which only exists
            // after this call.
            InitializeComponent();
            SetColor();
            SetControl();
            set.parentForm = this;
            this.saleTrade = mainForm;
            this.Text = "选项设置";
            pnlContext.Controls.Add(set);
            set.Dock = DockStyle.Fill;
        }
      
        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.ShowDialogTopColor;
            this.pnlContext.BackColor = SYSCommon.Library.SysColors.ShowDialogContentColor;
            this.TitleFontColor = SYSCommon.Library.SysColors.FormTopForColor;
        }

        private void SetControl()
        {
            // Sizes come from the UserSet entries in controlStyleDic, multiplied by
            // queryFontScaleX and truncated: a stored height of 300 with a scale of 1.2 gives 360.
            this.Height = (int)(Library.FormStyleConfig.controlStyleDic["UserSet"]["Set"].Height * Library.FormStyleConfig.queryFontScaleX);
            this.Width = (int)(Library.FormStyleConfig.controlStyleDic["UserSet"]["Set"].Width * Library.FormStyleConfig.queryFontScaleX);
            this.pnlContext.Height = (int)(Library.FormStyleConfig.controlStyleDic["UserSet"]["pnlContext"].Height * Library.FormStyleConfig.queryFontScaleX);
            this.pnlContext.Padding = new Padding(0, (int)(Library.FormStyleConfig.controlStyleDic["UserSet"]["UserSet"].Y * Library.FormStyleConfig.queryFontScaleX), 0, 0);
        }

        internal void RefreshOrderForm()
        {
            this.saleTrade.RefreshOrderForm();
        }
    }
}
