#region 文件说明
// ------------------------------------
// 系统: 现货交易系统
// 描述: 托管计划承诺书
// ------------------------------------ 
#endregion

using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using OwnDrawControl;
using SaleService;
using SaleTradeView.Library;
using SYSCommon.Library;

namespace SaleTradeView.OperateDialogForm
{
    /// <summary>
    /// 托管计划承诺书
    /// </summary>
    public partial class SaleTrustplanPromises : ZenvovelDIYForm.MyForm
    {
        /// <summary>
        /// Builds the commitment dialog; a caller gets OK only after the user ticks the checkbox
        /// and presses Agree, and Cancel from the Return button.
        /// </summary>
        public SaleTrustplanPromises()
        {
            // Must run first, because every later step reads or changes the controls it creates.
            InitializeComponent();
            // Replaces the title set in the designer, so the visible caption comes from here.
            Text = "托管计划承诺书";
            SetColor();
            SetControl();
            // Runs last so the finished text replaces the designer's placeholder content, which
            // still holds an unfilled {0}.
            CreatePromisesText();
        }

        /// <summary>
        /// 创建承诺书
        /// </summary>
        private void CreatePromisesText()
        {
            StringBuilder sb = new StringBuilder();
            // The {0} slot takes the market name read from the shared resource manager, so the
            // first clause names whichever market this build is set up for.
            sb.Append(string.Format("第一条 为规范投资者会员在线申请商品托管、挂牌相关事宜，根据《中华人民共和国民法通则》等相关法律法规及{0}（以下简称“本中心”）《**交易规则》制定本承诺书。",
                SaleMemoryData.GetInstance().SaleResourceManager.GetString("MarketName")));
            // Each clause is separated by a CRLF pair, giving one clause per line of content text.
            sb.Append("\r\n");
            sb.Append("第二条 本承诺书适用于所有在本中心申请挂牌的**持有人（以下简称持有人）。");
            sb.Append("\r\n");
            sb.Append("第三条 本承诺书中的持有人定义如下：其所有或者依法可以处置的**在本交易中心申请上市交易的投资者会员。");
            sb.Append("\r\n");
            sb.Append("第四条 持有人承诺保证申请挂牌商品来源合法，拥有完全所有权或处置权。");
            sb.Append("\r\n");
            sb.Append("第五条 持有人通过交易客户端在线申请商品挂牌，应遵从本中心关于商品挂牌的各项管理规定与业务办理流程。");
            sb.Append("\r\n");
            sb.Append("第六条 持有人申请商品托管挂牌后，应在本中心规定的托管时间将商品送至托管鉴定地点办理鉴定入库手续。");
            sb.Append("\r\n");
            sb.Append("第七条 商品鉴定入库后，本中心将向持有人出具《投资人挂牌商品鉴定托管单》，本中心在将托管商品转入持有人交易账户后，《投资人挂牌商品鉴定托管单》持有人联中所主张的各种权益即转移到持有人交易账户，该持有联所主张的权益将自行失效。");
            sb.Append("\r\n");
            sb.Append("第八条 持有人需在本中心规定的时间内从交易客户端支付商品挂牌费，如持有人未能在规定时间内缴纳挂牌费，本中心将按日收取一定比例的滞纳金，具体比例以公告为准。");
            sb.Append("\r\n");
            sb.Append("第九条 如商品鉴定入库后，挂牌持有人未能按时缴纳挂牌费，其所挂牌商品将处于冻结状态，直至全额缴纳挂牌费和滞纳金后，本中心予以解冻。");
            sb.Append("\r\n");
            sb.Append("本人已完全了解《商品持有人承诺书》的内容和相关条款，并愿意遵守本中心关于商品挂牌申请的规定与业务办理流程。");
            // One assignment of the whole string, so the text box gets every clause at once.
            editTextBox.ContentText = sb.ToString();
        }

        /// <summary>
        /// 设置控件
        /// </summary>
        private void SetControl()
        {
            Font = FormStyleConfig.FirmFont;
            editTextBox.TitleFont = FormStyleConfig.TitleFont;
            //控件大小位置                                                                                                                                                                                                                                                
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[Name][Name + ".Location"]);
            FormStyleConfig.SetControlLocationAndSize(pnlContext, FormStyleConfig.controlStyleDic[Name][pnlContext.Name]);
            // Turns a pixel row gap into a multiple of the font size: for example, a Split.Y of 9
            // with a 12-point font gives 0.75.
            editTextBox.RowDistance = FormStyleConfig.controlStyleDic[Name]["editTextBox.Split"].Y / Font.Size;
            editTextBox.CharDistance = FormStyleConfig.controlStyleDic[Name]["editTextBox.Split"].X;
            editTextBox.TitleBottomPad = FormStyleConfig.controlStyleDic[Name]["editTextBox.Title"].Height;
            // The Padding entry is stored as a rectangle: X is the left gap, Y the top, Width the
            // right and Height the bottom.
            int L = FormStyleConfig.controlStyleDic[Name][pnlContext.Name + ".Padding"].X;
            int T = FormStyleConfig.controlStyleDic[Name][pnlContext.Name + ".Padding"].Y;
            int W = FormStyleConfig.controlStyleDic[Name][pnlContext.Name + ".Padding"].Width;
            int H = FormStyleConfig.controlStyleDic[Name][pnlContext.Name + ".Padding"].Height;
            pnlContext.Padding = new Padding(L, T, W, H);//窗体四周的间隙

            // Sizes the panel's child controls from the same table once the panel's own padding is
            // in place.
            FormStyleConfig.SetSubControlSize(pnlContext, FormStyleConfig.controlStyleDic[Name]);
            //按字体 纠正控件大小位置 
            FormStyleConfig.ResetControlLocationAndSizeY(this, 1f, FormStyleConfig.firmFontScaleY);
            FormStyleConfig.ResetControlLocationAndSizeY(pnlContext, 1f, FormStyleConfig.firmFontScaleY);
            FormStyleConfig.ResetControlLocationAndSizeY(editTextBox, 1f, FormStyleConfig.firmFontScaleY);
            FormStyleConfig.ResetControlLocationAndSizeY(chbIsagree, 1f, FormStyleConfig.firmFontScaleY);
            FormStyleConfig.ResetControlLocationAndSizeY(btnAgree, 1f, FormStyleConfig.firmFontScaleY);
            FormStyleConfig.ResetControlLocationAndSizeY(btnReturn, 1f, FormStyleConfig.firmFontScaleY);
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            // Colours come from the shared SysColors palette, so this dialog matches the other
            // dialogs.
            BackColor = SysColors.ShowDialogTopColor;
            ForeColor = SysColors.ForeColor;
            TitleFontColor = SysColors.FormTopForColor;
            editTextBox.BackColor = SysColors.ShowDialogContentColor;
            // Agree gets the confirm-button colours and Return the cancel-button colours.
            SaleTradeView.Handle.ControlColorSet.SetSureButtonColor(btnAgree);
            SaleTradeView.Handle.ControlColorSet.SetCancelButtonColor(btnReturn);
            pnlContext.BackColor = SysColors.ShowDialogContentColor;
        }
       
        /// <summary>
        /// 是否同意承诺书
        /// </summary>
        private void chbIsagree_CheckedChanged(object sender, EventArgs e)
        {
            // Agree is disabled in the designer and tracks the checkbox from then on, so it can be
            // pressed only while the terms are accepted.
            btnAgree.Enabled = chbIsagree.Checked;
        }

        /// <summary>
        /// 返回
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // The caller sees Cancel here, which tells it apart from acceptance.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 同意
        /// </summary>
        private void btnAgree_Click(object sender, EventArgs e)
        {
            // OK is set only here, and this button is enabled only while the checkbox is ticked.
            DialogResult = DialogResult.OK;
            Close();
        }

    }
}
