using SaleTradeView.DialogForm;
using SaleTradeView.Handle;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
namespace SaleTradeView.SaleTradeControl
{
    partial class OrderSubElf
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.lbMaxNum = new System.Windows.Forms.Label();
            this.lbBuySell = new System.Windows.Forms.Label();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbPrice = new System.Windows.Forms.Label();
            this.lbNum = new System.Windows.Forms.Label();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.numNum = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.numPrice = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.cboBuySell = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.cboCommodityName = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(10, 14);
            this.lbCommodityID.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityID.TabIndex = 34;
            this.lbCommodityID.Text = "商品代码";
            // 
            // lbMaxNum
            // 
            this.lbMaxNum.AutoSize = true;
            this.lbMaxNum.Location = new System.Drawing.Point(8, 158);
            this.lbMaxNum.Name = "lbMaxNum";
            this.lbMaxNum.Size = new System.Drawing.Size(53, 12);
            this.lbMaxNum.TabIndex = 33;
            this.lbMaxNum.Text = "参考数量";
            // 
            // lbBuySell
            // 
            this.lbBuySell.AutoSize = true;
            this.lbBuySell.Location = new System.Drawing.Point(10, 80);
            this.lbBuySell.Name = "lbBuySell";
            this.lbBuySell.Size = new System.Drawing.Size(53, 12);
            this.lbBuySell.TabIndex = 35;
            this.lbBuySell.Text = "买卖方式";
            this.lbBuySell.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(10, 44);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 36;
            this.lbCommodityName.Text = "商品名称";
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(9, 122);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(53, 12);
            this.lbPrice.TabIndex = 37;
            this.lbPrice.Text = "采购价格";
            // 
            // lbNum
            // 
            this.lbNum.AutoSize = true;
            this.lbNum.Location = new System.Drawing.Point(9, 192);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(53, 12);
            this.lbNum.TabIndex = 38;
            this.lbNum.Text = "采购数量";
            // 
            // btnReset
            // 
            this.btnReset.Angle = 0;
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.btnReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnReset.FilletRadius = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(22, 259);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 21);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Cotangent_Style;
            this.btnReset.TabIndex = 54;
            this.btnReset.Text = "重 填";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Angle = 0;
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.btnOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOK.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FilletRadius = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(113, 259);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(65, 21);
            this.btnOK.Style = OwnDrawControl.ControlStyleEnum.Cotangent_Style;
            this.btnOK.TabIndex = 55;
            this.btnOK.Text = "买 入";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // numNum
            // 
            this.numNum.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.numNum.BackColor = System.Drawing.SystemColors.Window;
            this.numNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numNum.Location = new System.Drawing.Point(82, 195);
            this.numNum.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numNum.Name = "numNum";
            this.numNum.Size = new System.Drawing.Size(108, 21);
            this.numNum.Style = OwnDrawControl.ControlStyleEnum.Cotangent_Style;
            this.numNum.TabIndex = 43;
            this.numNum.ValueChanged += new System.EventHandler(this.numNum_ValueChanged);
            this.numNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numNum_KeyPress);
            this.numNum.Enter += new System.EventHandler(this.numNum_Enter);
            // 
            // numPrice
            // 
            this.numPrice.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.numPrice.BackColor = System.Drawing.SystemColors.Window;
            this.numPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numPrice.DecimalPlaces = 2;
            this.numPrice.Location = new System.Drawing.Point(82, 123);
            this.numPrice.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(108, 21);
            this.numPrice.Style = OwnDrawControl.ControlStyleEnum.Cotangent_Style;
            this.numPrice.TabIndex = 42;
            this.numPrice.Enter += new System.EventHandler(this.numPrice_Enter);
            // 
            // cboBuySell
            // 
            this.cboBuySell.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboBuySell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuySell.FormattingEnabled = true;
            this.cboBuySell.IntegralHeight = false;
            this.cboBuySell.IsDefineItemForeColor = false;
            this.cboBuySell.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboBuySell.ItemForeColor = System.Drawing.Color.White;
            this.cboBuySell.Items.AddRange(new object[] {
            "采购",
            "销售"});
            this.cboBuySell.Location = new System.Drawing.Point(82, 81);
            this.cboBuySell.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboBuySell.Name = "cboBuySell";
            this.cboBuySell.PaddingLeft = 0;
            this.cboBuySell.PadValue = 0;
            this.cboBuySell.Size = new System.Drawing.Size(108, 20);
            this.cboBuySell.Style = OwnDrawControl.ControlStyleEnum.Cotangent_Style;
            this.cboBuySell.TabIndex = 41;
            this.cboBuySell.TextPadValue = 3;
            this.cboBuySell.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // cboCommodityName
            // 
            this.cboCommodityName.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboCommodityName.FormattingEnabled = true;
            this.cboCommodityName.IntegralHeight = false;
            this.cboCommodityName.IsDefineItemForeColor = false;
            this.cboCommodityName.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityName.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityName.Location = new System.Drawing.Point(82, 44);
            this.cboCommodityName.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityName.Name = "cboCommodityName";
            this.cboCommodityName.PaddingLeft = 3;
            this.cboCommodityName.PadValue = 0;
            this.cboCommodityName.Size = new System.Drawing.Size(108, 20);
            this.cboCommodityName.Style = OwnDrawControl.ControlStyleEnum.Cotangent_Style;
            this.cboCommodityName.TabIndex = 40;
            this.cboCommodityName.TextPadValue = 3;
            this.cboCommodityName.TextChanged += new System.EventHandler(this.cboCommodityName_TextChanged);
            // 
            // cboCommodityID
            // 
            this.cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityID.Location = new System.Drawing.Point(82, 15);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(108, 20);
            this.cboCommodityID.Style = OwnDrawControl.ControlStyleEnum.Cotangent_Style;
            this.cboCommodityID.TabIndex = 39;
            this.cboCommodityID.TextPadValue = 3;
            this.cboCommodityID.TextChanged += new System.EventHandler(this.cboCommodityID_TextChanged);
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbInfo.Location = new System.Drawing.Point(0, 299);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(0, 12);
            this.lbInfo.TabIndex = 59;
            // 
            // OrderSubElf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbCommodityID);
            this.Controls.Add(this.lbMaxNum);
            this.Controls.Add(this.numNum);
            this.Controls.Add(this.lbBuySell);
            this.Controls.Add(this.lbCommodityName);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.cboBuySell);
            this.Controls.Add(this.lbPrice);
            this.Controls.Add(this.cboCommodityName);
            this.Controls.Add(this.lbNum);
            this.Controls.Add(this.cboCommodityID);
            this.Name = "OrderSubElf";
            this.Size = new System.Drawing.Size(280, 311);
            this.Load += new System.EventHandler(this.OrderSubElf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.Label lbMaxNum;
        private NumericUpDownEx numNum;
        private System.Windows.Forms.Label lbBuySell;
        private System.Windows.Forms.Label lbCommodityName;
        private NumericUpDownEx numPrice;
        private ComboBoxEx cboBuySell;
        private System.Windows.Forms.Label lbPrice;
        private ComboBoxEx cboCommodityName;
        private System.Windows.Forms.Label lbNum;
        private ComboBoxEx cboCommodityID;
        private System.Windows.Forms.Label lbInfo;
        private ZenvovelButton btnReset;
        private ZenvovelButton btnOK;
    }
}
