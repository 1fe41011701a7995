/*
 * Shows a read-only dialog with a delivery application's number, commodity code and name, and its
 * selected numbers in a scrollable text box. The constructor runs in a fixed order: colors, then
 * style-driven sizes and font, then data, then scroll bar styling. AddData measures text with the
 * font that SetControl assigns, and sizes the text box at least as tall as its panel so the
 * auto-scrolling panel scrolls long lists. Focus given to the text box is passed on to the panel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenvovelDIYForm;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon.Library;
using System.Drawing;
using OwnDrawControl.Zenvovel.Control.MyPanel;
namespace SaleTradeView.OperateDialogForm
{
    /// <summary>
    /// 显示选号对话框
    /// </summary>
    public partial class SaleSelectnumMessage : MyForm
    {
        /// <summary>
        /// row may be null, in which case every field shows a dash and selectNum is not read.
        /// </summary>
        public SaleSelectnumMessage(DataRow row, string selectNum)
        {
            InitializeComponent();
            this.Text = "查看选号";
            SetColor();
            SetControl();
            // Must follow SetControl, because the height calculation in AddData uses the form font
            // set there.
            AddData(row, selectNum);
            DataGridViewCommon.SetScrollHStyle(MyPanelSelectnum);
            DataGridViewCommon.SetScrollVStyle(MyPanelSelectnum);
            // Sends focus from the read-only text box to its panel whenever the box receives it.
            showSelectnum.GotFocus +=new EventHandler(showSelectnum_GotFocus);
            
        }
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;
            this.pnlContext.BackColor = SysColors.ShowDialogContentColor;
            this.MyPanelSelectnum.BackColor = SysColors.ShowDialogContentColor;
            this.showSelectnum.ForeColor = SysColors.ForeColor;
        }
        /// <summary>
        /// 增加数据
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="selectNum">生成的选号</param>
        private void AddData(DataRow dataRow, string selectNum)
        {
            // A null row fills all four values with dashes and returns before any measuring.
            if (dataRow == null)
            {
                this.lbApplyIDValue.Text = "-";
                this.lbCommodityIDValue.Text = "-";
                this.lbCommodityNameValue.Text = "-";
                this.showSelectnum.Text = "-";
                return;
            }
            this.lbApplyIDValue.Text = dataRow["DeliveryApplyID"].ToString();
            this.lbCommodityIDValue.Text = dataRow["CommodityID"].ToString();
            this.lbCommodityNameValue.Text = dataRow["CommodityName"].ToString();
            SizeF sizeComma = CreateGraphics().MeasureString(",", this.Font);//获取一个逗号所占的宽度
            SizeF sizeNum = CreateGraphics().MeasureString("1", this.Font);//获取一个数字所占的宽度
            // num1 is the count of comma-separated parts, one more than the commas; width1 then
            // charges num1 comma widths and the remaining characters as digit widths, so "12,345"
            // gives 2 comma widths plus 4 digit widths.
            int num1 = selectNum.Split(',').Length;//选号中逗号的数目
            long width1 = (long)(sizeComma.Width * num1 + sizeNum.Width * (selectNum.Length - num1));
            // Height is total text width divided by box width (the row count) times the font's line height in pixels.
            // For example, 1200 px of text in a 289 px box with a 15 px line height gives about 62.
            SizeF textboxSize = new SizeF(this.showSelectnum.Width, width1 * (float)this.Font.Height / this.showSelectnum.Width );//计算选号所占的行数
            // The height never drops below the panel height, so short lists still fill the panel
            // and only taller text makes it scroll.
            this.showSelectnum.Height = (int)(textboxSize.Height) < MyPanelSelectnum.Height ? MyPanelSelectnum.Height : (int)textboxSize.Height;//设置选号框的高度
            this.showSelectnum.Font = this.Font;
            this.showSelectnum.Text = selectNum;
            this.showSelectnum.BackColor = SysColors.ShowDialogContentColor;
        }
        /// <summary>
        /// 设置控件
        /// </summary>
        private void SetControl()
        {
            //基础设置
            this.Font = FormStyleConfig.QueryFont;
            //背景区域
            FormStyleConfig.SetControlLocationAndSize(pnlContext, FormStyleConfig.controlStyleDic[this.Name][pnlContext.Name]);
            FormStyleConfig.SetSubControlSize(pnlContext, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.firmFontScaleX);
            // The form's width and height come from the style entry keyed by the form's own name,
            // scaled by firmFontScaleX; the entry must exist for both the form and pnlContext
            // names.
            this.Width = (int)(FormStyleConfig.controlStyleDic[this.Name][this.Name].Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(FormStyleConfig.controlStyleDic[this.Name][this.Name].Height * FormStyleConfig.firmFontScaleX);
            this.pnlContext.Height = (int)(this.pnlContext.Height * FormStyleConfig.firmFontScaleX);
        }
        /// <summary>
        /// 窗体绘画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SaleSelectnumMessage_Paint(object sender, PaintEventArgs e)
        {
            // On each form paint, draws a one-pixel border in the dialog top color just outside
            // the scroll panel, on pnlContext.
            Graphics graphics = pnlContext.CreateGraphics();
            graphics.DrawRectangle(new Pen(new SolidBrush(SysColors.ShowDialogTopColor)), new Rectangle(this.MyPanelSelectnum.Location.X - 1, this.MyPanelSelectnum.Location.Y - 1, MyPanelSelectnum.Width + 1, MyPanelSelectnum.Height + 1));
        }
        /// <summary>
        /// 获取焦点调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void showSelectnum_GotFocus(object sender, EventArgs e)
        {
            this.MyPanelSelectnum.Focus();
        }
    }
}
