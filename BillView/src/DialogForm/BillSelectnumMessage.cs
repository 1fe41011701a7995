/*
 * A dialog that shows one warehouse receipt's ID, breed name and warehouse value, plus a
 * comma-separated selection-number string in a multiline text box inside a scrolling panel. The
 * constructor builds the controls, applies colors and font, then places the controls and sizes the
 * form from the parent BillForm's ControlsRectangle table under the key "BillSelectnumMessage".
 * The three public properties are read only when the Load event fires. Callers therefore have to
 * set them after construction and before the form is shown. The Paint handler draws a border line
 * around the content panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using BillView.Library;

namespace BillView.DialogForm
{
    public class BillSelectnumMessage : ZenvovelDIYForm.MyForm
    {
        /// <summary>
        /// 仓单主界面
        /// </summary>
        BillForm billForm;

        /// <summary>
        /// 查看选号
        /// </summary>
        string selectNum = string.Empty;

        /// <summary>
        /// 仓单号
        /// </summary>
        string billID = string.Empty;

        /// <summary>
        /// 品种类型
        /// </summary>
        string breedName = string.Empty;

        /// <summary>
        /// 仓库ID
        /// </summary>
        string warehouseID = string.Empty;

        /// <summary>
        /// 仓单号
        /// </summary>
        public string BillID
        {
            get { return billID; }
            set { billID = value; }
        }

        /// <summary>
        /// 品种类型
        /// </summary>
        public string BreedName
        {
            get { return breedName; }
            set { breedName = value; }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseID
        {
            get { return warehouseID; }
            set { warehouseID = value; }
        }

        /// <summary>
        /// 仓单查看选号构造函数
        /// </summary>
        /// <param name="billForm"></param>
        /// <param name="selectnum"></param>
        public BillSelectnumMessage(BillForm billForm, string selectnum)
        {
            InitializeComponent();
            // The parent form must be stored before SetControlStyle runs, because all layout data
            // is read from its ControlsRectangle table.
            this.billForm = billForm;

            this.selectNum = selectnum;
            this.Text = "查看选号";
            SetColor();
            SetFont();

            // Unlike SetControl, the size lookups here index "BillSelectnumMessage" directly, so
            // the constructor throws if that key or its same-named entry is missing.
            SetControlStyle();

            //设置滚动条Style
            DataGridViewHandle.SetScrollHStyle(MyPanelContent);
            DataGridViewHandle.SetScrollVStyle(MyPanelContent);

            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// 设置显示界面颜色
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.MouseEnterBoxBackColor = SysColors.ScrollBarColor;
            this.TitleFontColor = SysColors.FormTopForColor;

            pnlContext.BackColor = SysColors.ShowDialogContentColor;
            pnlContext.ForeColor = SysColors.ForeColor;

            MyPanelContent.BackColor = SysColors.ShowDialogContentColor;
            MyPanelContent.ForeColor = SysColors.ForeColor;
            MyPanelContent.BorderColor = SysColors.ShowDialogContentColor;
        }

        /// <summary>
        /// 设置字体大小
        /// </summary>
        private void SetFont()
        {
            this.Font = BillFont.SixTeenFont;
        }

        /// <summary>
        /// 设置控件样式
        /// </summary>
        private void SetControlStyle()
        {
            //设置控件位置
            SetControl(lbAllSelectNum);
            SetControl(MyPanelContent);

            //窗口宽高
            FormStyleConfig.SetControlWidthHeight(this,
                billForm.ControlsRectangle["BillSelectnumMessage"]["BillSelectnumMessage"]);

            FormStyleConfig.SetSubControlSize(this, billForm.ControlsRectangle["BillSelectnumMessage"],
                FormStyleConfig.firmFontScaleX, FormStyleConfig.firmFontScaleY);
        }

        /// <summary>
        /// 设置控件起始位置
        /// </summary>
        /// <param name="control"></param>
        private void SetControl(Control control)
        {
            // Only controls listed under the dialog's key are moved, and only their X and Y are
            // used; any control not listed keeps its designer location.
            if (billForm.ControlsRectangle.ContainsKey("BillSelectnumMessage")
                && billForm.ControlsRectangle["BillSelectnumMessage"].ContainsKey(control.Name))
            {
                control.Location = new Point(
                    billForm.ControlsRectangle["BillSelectnumMessage"][control.Name].X,
                    billForm.ControlsRectangle["BillSelectnumMessage"][control.Name].Y);
            }
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="selectNum"></param>
        private void AddData(string selectNum)
        {
            lbBillIDValue.Text = this.BillID;
            lbBreedNameValue.Text = this.BreedName;
            lbWarehouseIDValue.Text = this.WarehouseID;

            // The text height is estimated from glyph widths. dou is the number of pieces from
            // Split(','), which is the comma count plus one. num is the remaining character count.
            // For "12,34", dou is 2 and num is 5 - 2 = 3, so the estimate is 2 comma widths plus 3
            // digit widths.
            SizeF dd = this.CreateGraphics().MeasureString(",", this.Font);
            SizeF 一 = this.CreateGraphics().MeasureString("1", this.Font);
            int dou = selectNum.Split(',').Length;
            int num = selectNum.Length - dou;
            long temp时间 = (long)(dd.Width * dou + 一.Width * num);

            // The total estimated width divided by the box width approximates the number of
            // wrapped lines, and multiplying by Font.Size approximates the pixel height. For
            // example, a total of 740 px in a 370 px box with size 16 gives 740 * 16 / 370 = 32.
            SizeF sizeoflberr = new SizeF(showSelectNum.Width, (temp时间 * this.Font.Size) / showSelectNum.Width);
            // The box is never shorter than the panel, so short text still fills it. Taller text
            // overflows the panel, whose AutoScroll then provides the scroll bars.
            showSelectNum.Height = ((int)sizeoflberr.Height < MyPanelContent.Height ?
                MyPanelContent.Height : (int)sizeoflberr.Height);

            showSelectNum.Font = this.Font;
            showSelectNum.Text = selectNum;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BillSelectnumMessage_Load(object sender, EventArgs e)
        {
            // Load fires once before the first display, so the values of BillID, BreedName and
            // WarehouseID at that moment are what get shown.
            AddData(selectNum);
        }

        /// <summary>
        /// 边框边Panel显示同色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BillSelectnumMessage_Paint(object sender, PaintEventArgs e)
        {
            // The border is drawn on pnlContext one pixel outside MyPanelContent on every side. It
            // spans X-1 to X+Width, so it surrounds the panel rather than overlapping it.
            pnlContext.CreateGraphics().DrawRectangle(new Pen(SysColors.BillPanelBorderColor),  
                new Rectangle
                (
                MyPanelContent.Location.X - 1,
                MyPanelContent.Location.Y - 1,
                MyPanelContent.Width + 1,
                MyPanelContent.Height + 1)
                 );
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are released here when disposing is true. The base
            // form handles its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 窗体控件布局
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContext = new System.Windows.Forms.Panel();
            this.MyPanelContent = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.showSelectNum = new System.Windows.Forms.TextBox();
            this.lbBillIDValue = new System.Windows.Forms.Label();
            this.lbBillID = new System.Windows.Forms.Label();
            this.lbAllSelectNum = new System.Windows.Forms.Label();
            this.lbBreedName = new System.Windows.Forms.Label();
            this.lbWarehouseID = new System.Windows.Forms.Label();
            this.lbWarehouseIDValue = new System.Windows.Forms.Label();
            this.lbBreedNameValue = new System.Windows.Forms.Label();
            this.pnlContext.SuspendLayout();
            this.MyPanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.lbWarehouseIDValue);
            this.pnlContext.Controls.Add(this.lbBreedNameValue);
            this.pnlContext.Controls.Add(this.lbWarehouseID);
            this.pnlContext.Controls.Add(this.lbBreedName);
            this.pnlContext.Controls.Add(this.MyPanelContent);
            this.pnlContext.Controls.Add(this.lbBillIDValue);
            this.pnlContext.Controls.Add(this.lbBillID);
            this.pnlContext.Controls.Add(this.lbAllSelectNum);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 25);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(445, 384);
            this.pnlContext.TabIndex = 11;
            // 
            // MyPanelContent
            // 
            this.MyPanelContent.Alpha = ((byte)(255));
            this.MyPanelContent.AutoScroll = true;
            this.MyPanelContent.BorderColor = System.Drawing.Color.Empty;
            this.MyPanelContent.BorderWidth = 1;
            this.MyPanelContent.Controls.Add(this.showSelectNum);
            this.MyPanelContent.Location = new System.Drawing.Point(77, 152);
            this.MyPanelContent.MouseMoveColor = System.Drawing.Color.Empty;
            this.MyPanelContent.Name = "MyPanelContent";
            this.MyPanelContent.Size = new System.Drawing.Size(370, 232);
            this.MyPanelContent.TabIndex = 8;
            // 
            // showSelectNum
            // 
            this.showSelectNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.showSelectNum.Dock = System.Windows.Forms.DockStyle.Top;
            this.showSelectNum.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.showSelectNum.Location = new System.Drawing.Point(0, 0);
            this.showSelectNum.MaxLength = 2147483647;
            this.showSelectNum.Multiline = true;
            this.showSelectNum.Name = "showSelectNum";
            this.showSelectNum.Size = new System.Drawing.Size(370, 128);
            this.showSelectNum.TabIndex = 0;
            // 
            // lbBillIDValue
            // 
            this.lbBillIDValue.AutoSize = true;
            this.lbBillIDValue.Location = new System.Drawing.Point(236, 26);
            this.lbBillIDValue.Name = "lbBillIDValue";
            this.lbBillIDValue.Size = new System.Drawing.Size(11, 12);
            this.lbBillIDValue.TabIndex = 6;
            this.lbBillIDValue.Text = "-";
            // 
            // lbBillID
            // 
            this.lbBillID.AutoSize = true;
            this.lbBillID.Location = new System.Drawing.Point(136, 26);
            this.lbBillID.Name = "lbBillID";
            this.lbBillID.Size = new System.Drawing.Size(53, 12);
            this.lbBillID.TabIndex = 3;
            this.lbBillID.Text = "仓单号：";
            // 
            // lbAllSelectNum
            // 
            this.lbAllSelectNum.AutoSize = true;
            this.lbAllSelectNum.Location = new System.Drawing.Point(34, 109);
            this.lbAllSelectNum.Name = "lbAllSelectNum";
            this.lbAllSelectNum.Size = new System.Drawing.Size(65, 12);
            this.lbAllSelectNum.TabIndex = 7;
            this.lbAllSelectNum.Text = "查看选号：";
            // 
            // lbBreedName
            // 
            this.lbBreedName.AutoSize = true;
            this.lbBreedName.Location = new System.Drawing.Point(136, 51);
            this.lbBreedName.Name = "lbBreedName";
            this.lbBreedName.Size = new System.Drawing.Size(65, 12);
            this.lbBreedName.TabIndex = 12;
            this.lbBreedName.Text = "品种名称：";
            // 
            // lbWarehouseID
            // 
            this.lbWarehouseID.AutoSize = true;
            this.lbWarehouseID.Location = new System.Drawing.Point(136, 80);
            this.lbWarehouseID.Name = "lbWarehouseID";
            this.lbWarehouseID.Size = new System.Drawing.Size(65, 12);
            this.lbWarehouseID.TabIndex = 11;
            this.lbWarehouseID.Text = "仓库名称：";
            // 
            // lbWarehouseIDValue
            // 
            this.lbWarehouseIDValue.AutoSize = true;
            this.lbWarehouseIDValue.Location = new System.Drawing.Point(238, 80);
            this.lbWarehouseIDValue.Name = "lbWarehouseIDValue";
            this.lbWarehouseIDValue.Size = new System.Drawing.Size(11, 12);
            this.lbWarehouseIDValue.TabIndex = 13;
            this.lbWarehouseIDValue.Text = "-";
            // 
            // lbBreedNameValue
            // 
            this.lbBreedNameValue.AutoSize = true;
            this.lbBreedNameValue.Location = new System.Drawing.Point(238, 51);
            this.lbBreedNameValue.Name = "lbBreedNameValue";
            this.lbBreedNameValue.Size = new System.Drawing.Size(11, 12);
            this.lbBreedNameValue.TabIndex = 14;
            this.lbBreedNameValue.Text = "-";
            // 
            // BillSelectnumMessage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(447, 410);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "BillSelectnumMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BillSelectnumMessage";
            this.Load += new System.EventHandler(this.BillSelectnumMessage_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BillSelectnumMessage_Paint);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            this.pnlContext.PerformLayout();
            this.MyPanelContent.ResumeLayout(false);
            this.MyPanelContent.PerformLayout();
            this.ResumeLayout(false);

        }

        private IContainer components;
        private Panel pnlContext;
        private Label lbAllSelectNum;
        private Label lbBillIDValue;
        private Label lbBillID;
        private MyPanel MyPanelContent;
        private TextBox showSelectNum;
        private Label lbWarehouseIDValue;
        private Label lbBreedNameValue;
        private Label lbWarehouseID;
        private Label lbBreedName;
    }
}
