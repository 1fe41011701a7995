namespace BillView.DialogForm
{
    partial class SelectNumForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectNumForm));
            this.pnlSelectNum = new System.Windows.Forms.Panel();
            this.btnDeleteOne = new OwnDrawControl.Zenvovel.Control.MyButton.MyButtonEx();
            this.btnAddOne = new OwnDrawControl.Zenvovel.Control.MyButton.MyButtonEx();
            this.lstAllEableSelectNum = new OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox();
            this.labAllEableSelectNum = new System.Windows.Forms.Label();
            this.labMySelectNum = new System.Windows.Forms.Label();
            this.lstMySelectNum = new OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox();
            this.btnAdd = new OwnDrawControl.Zenvovel.Control.MyButton.MyButtonEx();
            this.btnDelete = new OwnDrawControl.Zenvovel.Control.MyButton.MyButtonEx();
            this.txtSelectNo = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.btnSelectNo = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.cbNoInterval = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbWarehouseIDValue = new System.Windows.Forms.Label();
            this.lbSelectNo = new System.Windows.Forms.Label();
            this.lbNoInterval = new System.Windows.Forms.Label();
            this.lbWarehouseID = new System.Windows.Forms.Label();
            this.labSelect = new System.Windows.Forms.Label();
            this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSubmit = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.pnlSelectNum.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSelectNum
            // 
            this.pnlSelectNum.Controls.Add(this.btnDeleteOne);
            this.pnlSelectNum.Controls.Add(this.btnAddOne);
            this.pnlSelectNum.Controls.Add(this.lstAllEableSelectNum);
            this.pnlSelectNum.Controls.Add(this.labAllEableSelectNum);
            this.pnlSelectNum.Controls.Add(this.labMySelectNum);
            this.pnlSelectNum.Controls.Add(this.lstMySelectNum);
            this.pnlSelectNum.Controls.Add(this.btnAdd);
            this.pnlSelectNum.Controls.Add(this.btnDelete);
            this.pnlSelectNum.Controls.Add(this.txtSelectNo);
            this.pnlSelectNum.Controls.Add(this.btnSelectNo);
            this.pnlSelectNum.Controls.Add(this.cbNoInterval);
            this.pnlSelectNum.Controls.Add(this.lbWarehouseIDValue);
            this.pnlSelectNum.Controls.Add(this.lbSelectNo);
            this.pnlSelectNum.Controls.Add(this.lbNoInterval);
            this.pnlSelectNum.Controls.Add(this.lbWarehouseID);
            this.pnlSelectNum.Controls.Add(this.labSelect);
            this.pnlSelectNum.Controls.Add(this.btnCancel);
            this.pnlSelectNum.Controls.Add(this.btnSubmit);
            this.pnlSelectNum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSelectNum.Location = new System.Drawing.Point(1, 26);
            this.pnlSelectNum.Name = "pnlSelectNum";
            this.pnlSelectNum.Size = new System.Drawing.Size(451, 429);
            this.pnlSelectNum.TabIndex = 9;
            // 
            // btnDeleteOne
            // 
            this.btnDeleteOne.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteOne.BackgroundImage")));
            this.btnDeleteOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteOne.FlatAppearance.BorderSize = 0;
            this.btnDeleteOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteOne.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeleteOne.Location = new System.Drawing.Point(203, 266);
            this.btnDeleteOne.Name = "btnDeleteOne";
            this.btnDeleteOne.Size = new System.Drawing.Size(48, 25);
            this.btnDeleteOne.TabIndex = 56;
            this.btnDeleteOne.Click += new System.EventHandler(this.btnDeleteOne_Click);
            // 
            // btnAddOne
            // 
            this.btnAddOne.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddOne.BackgroundImage")));
            this.btnAddOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddOne.FlatAppearance.BorderSize = 0;
            this.btnAddOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddOne.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddOne.Location = new System.Drawing.Point(203, 200);
            this.btnAddOne.Name = "btnAddOne";
            this.btnAddOne.Size = new System.Drawing.Size(48, 25);
            this.btnAddOne.TabIndex = 55;
            this.btnAddOne.Click += new System.EventHandler(this.btnAddOne_Click);
            // 
            // lstAllEableSelectNum
            // 
            this.lstAllEableSelectNum.BindingCob = null;
            this.lstAllEableSelectNum.BorderColor = System.Drawing.Color.Black;
            this.lstAllEableSelectNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstAllEableSelectNum.ItemHeight = 12;
            this.lstAllEableSelectNum.Location = new System.Drawing.Point(76, 196);
            this.lstAllEableSelectNum.Name = "lstAllEableSelectNum";
            this.lstAllEableSelectNum.Size = new System.Drawing.Size(116, 132);
            this.lstAllEableSelectNum.TabIndex = 49;
            this.lstAllEableSelectNum.TabStop = false;
            // 
            // labAllEableSelectNum
            // 
            this.labAllEableSelectNum.AutoSize = true;
            this.labAllEableSelectNum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labAllEableSelectNum.Location = new System.Drawing.Point(74, 163);
            this.labAllEableSelectNum.Name = "labAllEableSelectNum";
            this.labAllEableSelectNum.Size = new System.Drawing.Size(77, 12);
            this.labAllEableSelectNum.TabIndex = 50;
            this.labAllEableSelectNum.Text = "可用选号列表";
            // 
            // labMySelectNum
            // 
            this.labMySelectNum.AutoSize = true;
            this.labMySelectNum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labMySelectNum.Location = new System.Drawing.Point(260, 163);
            this.labMySelectNum.Name = "labMySelectNum";
            this.labMySelectNum.Size = new System.Drawing.Size(65, 12);
            this.labMySelectNum.TabIndex = 51;
            this.labMySelectNum.Text = "已选号列表";
            // 
            // lstMySelectNum
            // 
            this.lstMySelectNum.BindingCob = null;
            this.lstMySelectNum.BorderColor = System.Drawing.Color.Black;
            this.lstMySelectNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstMySelectNum.ItemHeight = 12;
            this.lstMySelectNum.Location = new System.Drawing.Point(262, 196);
            this.lstMySelectNum.Name = "lstMySelectNum";
            this.lstMySelectNum.Size = new System.Drawing.Size(116, 132);
            this.lstMySelectNum.TabIndex = 52;
            this.lstMySelectNum.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAdd.Location = new System.Drawing.Point(203, 233);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 25);
            this.btnAdd.TabIndex = 53;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete.Location = new System.Drawing.Point(203, 299);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(48, 25);
            this.btnDelete.TabIndex = 54;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtSelectNo
            // 
            this.txtSelectNo.BackColor = System.Drawing.Color.Gray;
            this.txtSelectNo.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtSelectNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSelectNo.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.txtSelectNo.Location = new System.Drawing.Point(151, 110);
            this.txtSelectNo.Name = "txtSelectNo";
            this.txtSelectNo.Size = new System.Drawing.Size(163, 21);
            this.txtSelectNo.TabIndex = 48;
            // 
            // btnSelectNo
            // 
            this.btnSelectNo.Angle = 0;
            this.btnSelectNo.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSelectNo.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSelectNo.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSelectNo.FilletRadius = 2;
            this.btnSelectNo.FlatAppearance.BorderSize = 0;
            this.btnSelectNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectNo.IsSpecialBackColor = false;
            this.btnSelectNo.Location = new System.Drawing.Point(321, 108);
            this.btnSelectNo.Name = "btnSelectNo";
            this.btnSelectNo.Size = new System.Drawing.Size(55, 21);
            this.btnSelectNo.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnSelectNo.TabIndex = 47;
            this.btnSelectNo.Text = "添加";
            this.btnSelectNo.UseVisualStyleBackColor = true;
            this.btnSelectNo.Click += new System.EventHandler(this.btnSelectNo_Click);
            // 
            // cbNoInterval
            // 
            this.cbNoInterval.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbNoInterval.BackColor = System.Drawing.Color.Gray;
            this.cbNoInterval.FormattingEnabled = true;
            this.cbNoInterval.IntegralHeight = false;
            this.cbNoInterval.IsDefineItemForeColor = false;
            this.cbNoInterval.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cbNoInterval.ItemForeColor = System.Drawing.Color.White;
            this.cbNoInterval.Location = new System.Drawing.Point(149, 76);
            this.cbNoInterval.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbNoInterval.Name = "cbNoInterval";
            this.cbNoInterval.PaddingLeft = 3;
            this.cbNoInterval.PadValue = 0;
            this.cbNoInterval.Size = new System.Drawing.Size(166, 20);
            this.cbNoInterval.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.cbNoInterval.TabIndex = 45;
            this.cbNoInterval.TextPadValue = 3;
            this.cbNoInterval.SelectedIndexChanged += new System.EventHandler(this.cbNoInterval_SelectedIndexChanged);
            // 
            // lbWarehouseIDValue
            // 
            this.lbWarehouseIDValue.AutoSize = true;
            this.lbWarehouseIDValue.Location = new System.Drawing.Point(150, 44);
            this.lbWarehouseIDValue.Name = "lbWarehouseIDValue";
            this.lbWarehouseIDValue.Size = new System.Drawing.Size(11, 12);
            this.lbWarehouseIDValue.TabIndex = 44;
            this.lbWarehouseIDValue.Text = "-";
            // 
            // lbSelectNo
            // 
            this.lbSelectNo.AutoSize = true;
            this.lbSelectNo.Location = new System.Drawing.Point(77, 113);
            this.lbSelectNo.Name = "lbSelectNo";
            this.lbSelectNo.Size = new System.Drawing.Size(53, 12);
            this.lbSelectNo.TabIndex = 46;
            this.lbSelectNo.Text = "手动选号";
            // 
            // lbNoInterval
            // 
            this.lbNoInterval.AutoSize = true;
            this.lbNoInterval.Location = new System.Drawing.Point(77, 80);
            this.lbNoInterval.Name = "lbNoInterval";
            this.lbNoInterval.Size = new System.Drawing.Size(53, 12);
            this.lbNoInterval.TabIndex = 43;
            this.lbNoInterval.Text = "选号区间";
            // 
            // lbWarehouseID
            // 
            this.lbWarehouseID.AutoSize = true;
            this.lbWarehouseID.Location = new System.Drawing.Point(77, 44);
            this.lbWarehouseID.Name = "lbWarehouseID";
            this.lbWarehouseID.Size = new System.Drawing.Size(41, 12);
            this.lbWarehouseID.TabIndex = 42;
            this.lbWarehouseID.Text = "仓单号";
            // 
            // labSelect
            // 
            this.labSelect.AutoSize = true;
            this.labSelect.Location = new System.Drawing.Point(26, 115);
            this.labSelect.Name = "labSelect";
            this.labSelect.Size = new System.Drawing.Size(0, 12);
            this.labSelect.TabIndex = 37;
            this.labSelect.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Angle = 0;
            this.btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnCancel.BrushColorTop = System.Drawing.Color.Blue;
            this.btnCancel.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FilletRadius = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new System.Drawing.Point(245, 368);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 21);
            this.btnCancel.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Angle = 0;
            this.btnSubmit.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSubmit.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSubmit.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSubmit.FilletRadius = 0;
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSubmit.IsSpecialBackColor = false;
            this.btnSubmit.Location = new System.Drawing.Point(152, 368);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(55, 21);
            this.btnSubmit.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnSubmit.TabIndex = 34;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // SelectNumForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(453, 456);
            this.Controls.Add(this.pnlSelectNum);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.KeyPreview = true;
            this.Name = "SelectNumForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选号";
            this.Load += new System.EventHandler(this.SelectNumForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SelectNumForm_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectNumForm_KeyDown);
            this.Controls.SetChildIndex(this.pnlSelectNum, 0);
            this.pnlSelectNum.ResumeLayout(false);
            this.pnlSelectNum.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlSelectNum;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSubmit;
        private System.Windows.Forms.Label labSelect;
        private OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox lstAllEableSelectNum;
        private System.Windows.Forms.Label labAllEableSelectNum;
        private System.Windows.Forms.Label labMySelectNum;
        private OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox lstMySelectNum;
        private OwnDrawControl.Zenvovel.Control.MyButton.MyButtonEx btnAdd;
        private OwnDrawControl.Zenvovel.Control.MyButton.MyButtonEx btnDelete;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtSelectNo;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSelectNo;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cbNoInterval;
        private System.Windows.Forms.Label lbWarehouseIDValue;
        private System.Windows.Forms.Label lbSelectNo;
        private System.Windows.Forms.Label lbNoInterval;
        private System.Windows.Forms.Label lbWarehouseID;
        private OwnDrawControl.Zenvovel.Control.MyButton.MyButtonEx btnAddOne;
        private OwnDrawControl.Zenvovel.Control.MyButton.MyButtonEx btnDeleteOne;
    }
}
