/*
 * Builds a small order-entry window. InitializeComponent creates every control, places most of
 * them inside one group box that fills the 192×280 client area, and starts some controls hidden
 * (the close-mode radio group, the specified-price label and spinner, the market label and combo).
 * The constructor calls it once, and Dispose releases the designer container. Of the event
 * handlers, only comboBox1_DrawItem has a body.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyComboBox;

namespace OwnDrawControl
{
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public Form1()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


		private void comboBox1_MouseHover(object sender, System.EventArgs e)
		{
		}

		private void comboBox1_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
		}

		private void comboBox1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			// Outlines a rectangle from the origin sized from the sender control, ignoring
			// e.Bounds and e.Index, so every item draws the same rectangle.
			e.Graphics.DrawRectangle(new Pen(Brushes.Black), new Rectangle(0, 0, ((Control)sender).Height, ((Control)sender).Width));
		}

		private void groupBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void groupBoxOrder_Enter(object sender, System.EventArgs e)
		{
		}

		private System.Windows.Forms.GroupBox groupBoxOrder;
		private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx comboTranc;
		private System.Windows.Forms.TextBox tbTranc;
		private System.Windows.Forms.Label labelLargestTN;
		private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx comboCommodity;
		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton buttonAddPre;
		/// <summary>
		/// buttonOrder is the only public control field, so code outside the form can reach it
		/// directly.
		/// </summary>
		public OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton buttonOrder;
		private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numericQty;
		private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numericPrice;
		private System.Windows.Forms.Label labQty;
		private System.Windows.Forms.Label labPrice;
		private System.Windows.Forms.Label labComCode;
		private System.Windows.Forms.GroupBox groupBoxB_S;
		private System.Windows.Forms.RadioButton radioS;
		private System.Windows.Forms.RadioButton radioB;
		private System.Windows.Forms.GroupBox gbCloseMode;
		private System.Windows.Forms.RadioButton rbCloseH;
		private System.Windows.Forms.RadioButton rbCloseT;
		private System.Windows.Forms.GroupBox groupBoxO_L;
		private System.Windows.Forms.RadioButton radioL;
		private System.Windows.Forms.RadioButton radioO;
		private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numericLPrice;
		private System.Windows.Forms.Label labelLPrice;
		private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx comboMarKet;
		private System.Windows.Forms.Label labTrancCode;
		private System.Windows.Forms.Label labelMarKet;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Child components are disposed only on an explicit Dispose call, not during
            // finalization, when other managed objects may already be gone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
			base.Dispose( disposing );
		}

		/// <summary>
		/// Layout stays suspended until every child is added and positioned. The BeginInit/EndInit
		/// calls let each spinner's Maximum and Increment settle before its value is checked
		/// against the range.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBoxOrder = new System.Windows.Forms.GroupBox();
            this.tbTranc = new System.Windows.Forms.TextBox();
            this.labelLargestTN = new System.Windows.Forms.Label();
            this.labQty = new System.Windows.Forms.Label();
            this.labPrice = new System.Windows.Forms.Label();
            this.labComCode = new System.Windows.Forms.Label();
            this.groupBoxB_S = new System.Windows.Forms.GroupBox();
            this.radioS = new System.Windows.Forms.RadioButton();
            this.radioB = new System.Windows.Forms.RadioButton();
            this.gbCloseMode = new System.Windows.Forms.GroupBox();
            this.rbCloseH = new System.Windows.Forms.RadioButton();
            this.rbCloseT = new System.Windows.Forms.RadioButton();
            this.groupBoxO_L = new System.Windows.Forms.GroupBox();
            this.radioL = new System.Windows.Forms.RadioButton();
            this.radioO = new System.Windows.Forms.RadioButton();
            this.labelLPrice = new System.Windows.Forms.Label();
            this.labTrancCode = new System.Windows.Forms.Label();
            this.labelMarKet = new System.Windows.Forms.Label();
            this.comboTranc = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.comboCommodity = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.buttonAddPre = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.buttonOrder = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.numericQty = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.numericPrice = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.numericLPrice = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.comboMarKet = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.groupBoxOrder.SuspendLayout();
            this.groupBoxB_S.SuspendLayout();
            this.gbCloseMode.SuspendLayout();
            this.groupBoxO_L.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxOrder
            // 
            this.groupBoxOrder.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBoxOrder.Controls.Add(this.comboTranc);
            this.groupBoxOrder.Controls.Add(this.tbTranc);
            this.groupBoxOrder.Controls.Add(this.labelLargestTN);
            this.groupBoxOrder.Controls.Add(this.comboCommodity);
            this.groupBoxOrder.Controls.Add(this.buttonAddPre);
            this.groupBoxOrder.Controls.Add(this.buttonOrder);
            this.groupBoxOrder.Controls.Add(this.numericQty);
            this.groupBoxOrder.Controls.Add(this.numericPrice);
            this.groupBoxOrder.Controls.Add(this.labQty);
            this.groupBoxOrder.Controls.Add(this.labPrice);
            this.groupBoxOrder.Controls.Add(this.labComCode);
            this.groupBoxOrder.Controls.Add(this.groupBoxB_S);
            this.groupBoxOrder.Controls.Add(this.gbCloseMode);
            this.groupBoxOrder.Controls.Add(this.groupBoxO_L);
            this.groupBoxOrder.Controls.Add(this.numericLPrice);
            this.groupBoxOrder.Controls.Add(this.labelLPrice);
            this.groupBoxOrder.Controls.Add(this.comboMarKet);
            this.groupBoxOrder.Controls.Add(this.labTrancCode);
            this.groupBoxOrder.Controls.Add(this.labelMarKet);
            this.groupBoxOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxOrder.Location = new System.Drawing.Point(0, 0);
            this.groupBoxOrder.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxOrder.Name = "groupBoxOrder";
            this.groupBoxOrder.Size = new System.Drawing.Size(192, 280);
            this.groupBoxOrder.TabIndex = 6;
            this.groupBoxOrder.TabStop = false;
            this.groupBoxOrder.Text = "委托";
            this.groupBoxOrder.Enter += new System.EventHandler(this.groupBoxOrder_Enter);
            // 
            // tbTranc
            // 
            this.tbTranc.BackColor = System.Drawing.Color.White;
            this.tbTranc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTranc.Location = new System.Drawing.Point(74, 31);
            this.tbTranc.Multiline = true;
            this.tbTranc.Name = "tbTranc";
            this.tbTranc.ReadOnly = true;
            this.tbTranc.Size = new System.Drawing.Size(42, 20);
            this.tbTranc.TabIndex = 34;
            this.tbTranc.TabStop = false;
            // 
            // labelLargestTN
            // 
            this.labelLargestTN.AutoSize = true;
            this.labelLargestTN.BackColor = System.Drawing.Color.Transparent;
            this.labelLargestTN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLargestTN.Location = new System.Drawing.Point(7, 157);
            this.labelLargestTN.Name = "labelLargestTN";
            this.labelLargestTN.Size = new System.Drawing.Size(77, 12);
            this.labelLargestTN.TabIndex = 30;
            this.labelLargestTN.Text = "最大可交易量";
            // 
            // labQty
            // 
            this.labQty.AutoSize = true;
            this.labQty.BackColor = System.Drawing.Color.Transparent;
            this.labQty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labQty.Location = new System.Drawing.Point(8, 180);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(65, 12);
            this.labQty.TabIndex = 9;
            this.labQty.Text = "委托数量：";
            this.labQty.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labPrice
            // 
            this.labPrice.AutoSize = true;
            this.labPrice.BackColor = System.Drawing.Color.Transparent;
            this.labPrice.Font = new System.Drawing.Font("宋体", 9F);
            this.labPrice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labPrice.Location = new System.Drawing.Point(8, 133);
            this.labPrice.Name = "labPrice";
            this.labPrice.Size = new System.Drawing.Size(65, 12);
            this.labPrice.TabIndex = 8;
            this.labPrice.Text = "委托价格：";
            this.labPrice.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labComCode
            // 
            this.labComCode.AutoSize = true;
            this.labComCode.BackColor = System.Drawing.Color.Transparent;
            this.labComCode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labComCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labComCode.Location = new System.Drawing.Point(6, 57);
            this.labComCode.Margin = new System.Windows.Forms.Padding(0);
            this.labComCode.Name = "labComCode";
            this.labComCode.Size = new System.Drawing.Size(65, 12);
            this.labComCode.TabIndex = 4;
            this.labComCode.Text = "商品代码：";
            this.labComCode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // groupBoxB_S
            // 
            this.groupBoxB_S.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxB_S.Controls.Add(this.radioS);
            this.groupBoxB_S.Controls.Add(this.radioB);
            this.groupBoxB_S.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxB_S.Location = new System.Drawing.Point(15, 70);
            this.groupBoxB_S.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxB_S.Name = "groupBoxB_S";
            this.groupBoxB_S.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxB_S.Size = new System.Drawing.Size(126, 32);
            this.groupBoxB_S.TabIndex = 2;
            this.groupBoxB_S.TabStop = false;
            // 
            // radioS
            // 
            this.radioS.AutoSize = true;
            this.radioS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioS.ForeColor = System.Drawing.Color.Green;
            this.radioS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioS.Location = new System.Drawing.Point(72, 12);
            this.radioS.Name = "radioS";
            this.radioS.Size = new System.Drawing.Size(46, 16);
            this.radioS.TabIndex = 3;
            this.radioS.Text = "卖出";
            // 
            // radioB
            // 
            this.radioB.AutoSize = true;
            this.radioB.Checked = true;
            this.radioB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioB.ForeColor = System.Drawing.Color.Red;
            this.radioB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioB.Location = new System.Drawing.Point(9, 12);
            this.radioB.Name = "radioB";
            this.radioB.Size = new System.Drawing.Size(46, 16);
            this.radioB.TabIndex = 2;
            this.radioB.TabStop = true;
            this.radioB.Text = "买入";
            this.radioB.UseVisualStyleBackColor = false;
            // 
            // gbCloseMode
            // 
            this.gbCloseMode.BackColor = System.Drawing.Color.Transparent;
            this.gbCloseMode.Controls.Add(this.rbCloseH);
            this.gbCloseMode.Controls.Add(this.rbCloseT);
            this.gbCloseMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gbCloseMode.Location = new System.Drawing.Point(7, 193);
            this.gbCloseMode.Margin = new System.Windows.Forms.Padding(0);
            this.gbCloseMode.Name = "gbCloseMode";
            this.gbCloseMode.Padding = new System.Windows.Forms.Padding(0);
            this.gbCloseMode.Size = new System.Drawing.Size(147, 32);
            this.gbCloseMode.TabIndex = 8;
            this.gbCloseMode.TabStop = false;
            this.gbCloseMode.Visible = false;
            // 
            // rbCloseH
            // 
            this.rbCloseH.AutoSize = true;
            this.rbCloseH.Checked = true;
            this.rbCloseH.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbCloseH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbCloseH.Location = new System.Drawing.Point(74, 11);
            this.rbCloseH.Name = "rbCloseH";
            this.rbCloseH.Size = new System.Drawing.Size(70, 16);
            this.rbCloseH.TabIndex = 5;
            this.rbCloseH.TabStop = true;
            this.rbCloseH.Text = "转历史订";
            // 
            // rbCloseT
            // 
            this.rbCloseT.AutoSize = true;
            this.rbCloseT.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbCloseT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbCloseT.Location = new System.Drawing.Point(3, 11);
            this.rbCloseT.Name = "rbCloseT";
            this.rbCloseT.Size = new System.Drawing.Size(58, 16);
            this.rbCloseT.TabIndex = 4;
            this.rbCloseT.Text = "转今订";
            // 
            // groupBoxO_L
            // 
            this.groupBoxO_L.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxO_L.Controls.Add(this.radioL);
            this.groupBoxO_L.Controls.Add(this.radioO);
            this.groupBoxO_L.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxO_L.Location = new System.Drawing.Point(15, 96);
            this.groupBoxO_L.Name = "groupBoxO_L";
            this.groupBoxO_L.Size = new System.Drawing.Size(126, 32);
            this.groupBoxO_L.TabIndex = 3;
            this.groupBoxO_L.TabStop = false;
            // 
            // radioL
            // 
            this.radioL.AutoSize = true;
            this.radioL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioL.Location = new System.Drawing.Point(72, 12);
            this.radioL.Name = "radioL";
            this.radioL.Size = new System.Drawing.Size(46, 16);
            this.radioL.TabIndex = 5;
            this.radioL.Text = "转让";
            // 
            // radioO
            // 
            this.radioO.AutoSize = true;
            this.radioO.Checked = true;
            this.radioO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioO.Location = new System.Drawing.Point(8, 12);
            this.radioO.Name = "radioO";
            this.radioO.Size = new System.Drawing.Size(46, 16);
            this.radioO.TabIndex = 4;
            this.radioO.TabStop = true;
            this.radioO.Text = "订立";
            // 
            // labelLPrice
            // 
            this.labelLPrice.AutoSize = true;
            this.labelLPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLPrice.Location = new System.Drawing.Point(9, 206);
            this.labelLPrice.Name = "labelLPrice";
            this.labelLPrice.Size = new System.Drawing.Size(65, 12);
            this.labelLPrice.TabIndex = 33;
            this.labelLPrice.Text = "指定价格：";
            this.labelLPrice.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelLPrice.Visible = false;
            // 
            // labTrancCode
            // 
            this.labTrancCode.AutoSize = true;
            this.labTrancCode.BackColor = System.Drawing.Color.Transparent;
            this.labTrancCode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labTrancCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labTrancCode.Location = new System.Drawing.Point(6, 34);
            this.labTrancCode.Margin = new System.Windows.Forms.Padding(0);
            this.labTrancCode.Name = "labTrancCode";
            this.labTrancCode.Size = new System.Drawing.Size(65, 12);
            this.labTrancCode.TabIndex = 2;
            this.labTrancCode.Text = "交易代码：";
            this.labTrancCode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelMarKet
            // 
            this.labelMarKet.AutoSize = true;
            this.labelMarKet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMarKet.Location = new System.Drawing.Point(12, 34);
            this.labelMarKet.Name = "labelMarKet";
            this.labelMarKet.Size = new System.Drawing.Size(65, 12);
            this.labelMarKet.TabIndex = 31;
            this.labelMarKet.Text = "市场标志：";
            this.labelMarKet.Visible = false;
            // 
            // comboTranc
            // 
            this.comboTranc.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.comboTranc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboTranc.Location = new System.Drawing.Point(115, 31);
            this.comboTranc.MaxLength = 2;
            this.comboTranc.Name = "comboTranc";
            this.comboTranc.Size = new System.Drawing.Size(37, 20);
            this.comboTranc.TabIndex = 0;
            this.comboTranc.TabStop = false;
            // 
            // comboCommodity
            // 
            this.comboCommodity.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.comboCommodity.BackColor = System.Drawing.Color.White;
            this.comboCommodity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboCommodity.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboCommodity.Location = new System.Drawing.Point(74, 53);
            this.comboCommodity.MaxLength = 6;
            this.comboCommodity.Name = "comboCommodity";
            this.comboCommodity.Size = new System.Drawing.Size(78, 20);
            this.comboCommodity.TabIndex = 1;
            // 
            // buttonAddPre
            // 
            this.buttonAddPre.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.buttonAddPre.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAddPre.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAddPre.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAddPre.Location = new System.Drawing.Point(86, 228);
            this.buttonAddPre.Name = "buttonAddPre";
            this.buttonAddPre.Size = new System.Drawing.Size(65, 21);
            this.buttonAddPre.TabIndex = 10;
            this.buttonAddPre.Text = "预埋委托";
            this.buttonAddPre.UseVisualStyleBackColor = false;
            // 
            // buttonOrder
            // 
            this.buttonOrder.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.buttonOrder.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonOrder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonOrder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOrder.Location = new System.Drawing.Point(11, 228);
            this.buttonOrder.Name = "buttonOrder";
            this.buttonOrder.Size = new System.Drawing.Size(65, 21);
            this.buttonOrder.TabIndex = 9;
            this.buttonOrder.Text = "立即提交";
            this.buttonOrder.UseVisualStyleBackColor = false;
            // 
            // numericQty
            // 
            this.numericQty.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.numericQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericQty.Location = new System.Drawing.Point(74, 176);
            this.numericQty.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericQty.Name = "numericQty";
            this.numericQty.Size = new System.Drawing.Size(78, 21);
            this.numericQty.TabIndex = 7;
            // 
            // numericPrice
            // 
            this.numericPrice.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.numericPrice.BackColor = System.Drawing.SystemColors.Window;
            this.numericPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericPrice.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericPrice.Location = new System.Drawing.Point(74, 130);
            this.numericPrice.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericPrice.Name = "numericPrice";
            this.numericPrice.Size = new System.Drawing.Size(78, 21);
            this.numericPrice.TabIndex = 6;
            // 
            // numericLPrice
            // 
            this.numericLPrice.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.numericLPrice.Location = new System.Drawing.Point(74, 202);
            this.numericLPrice.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericLPrice.Name = "numericLPrice";
            this.numericLPrice.Size = new System.Drawing.Size(78, 21);
            this.numericLPrice.TabIndex = 8;
            this.numericLPrice.Visible = false;
            // 
            // comboMarKet
            // 
            this.comboMarKet.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.comboMarKet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMarKet.Location = new System.Drawing.Point(74, 31);
            this.comboMarKet.Name = "comboMarKet";
            this.comboMarKet.Size = new System.Drawing.Size(78, 20);
            this.comboMarKet.TabIndex = 30;
            this.comboMarKet.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(192, 280);
            this.Controls.Add(this.groupBoxOrder);
            this.Name = "Form1";
            this.Tag = "";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBoxOrder.ResumeLayout(false);
            this.groupBoxOrder.PerformLayout();
            this.groupBoxB_S.ResumeLayout(false);
            this.groupBoxB_S.PerformLayout();
            this.gbCloseMode.ResumeLayout(false);
            this.gbCloseMode.PerformLayout();
            this.groupBoxO_L.ResumeLayout(false);
            this.groupBoxO_L.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLPrice)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
