namespace SaleTradeView.OperateDialogForm
{
    partial class PickupGoodsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlMain = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.pnlContent = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.pnlAddressList = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.pnlSelectedAddress3 = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.lblDeliveryAddress3 = new System.Windows.Forms.TextBox();
            this.txtDeliveryAmount3 = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblChangeAddress3 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.pnlSelectedAddress2 = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.lblDeliveryAddress2 = new System.Windows.Forms.TextBox();
            this.txtDeliveryAmount2 = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblChangeAddress2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.pnlSelectedAddress1 = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.lblDeliveryAddress1 = new System.Windows.Forms.TextBox();
            this.txtDeliveryAmount1 = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblChangeAddress1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlAddAddress = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.btnAddAddress = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.pnlDelivery = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.tbRemarksDe = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblDeliveryAvaliable = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblTotalNumber = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlSelfPickup = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.lbUnitSP = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tbRemarkes = new System.Windows.Forms.TextBox();
            this.lbRemarkes = new System.Windows.Forms.Label();
            this.tbPickAmount = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblPickAmount = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPickNumber = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblAvailable = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpPickDate = new OwnDrawControl.Zenvovel.Control.MyDateTimePicker.MyDateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.myPanel3 = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.txtPickerID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPicker = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlWarehouse = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.cbSupplyID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lblWarehouseAddress = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbWarehouse = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.myPanel2 = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.chkDelivery = new OwnDrawControl.MyCheckBox();
            this.chkSelfPick = new OwnDrawControl.MyCheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlTicket = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.txtTicketNo = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTicketName = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.myPanel1 = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.lblCommdity = new System.Windows.Forms.Label();
            this.chkNotTicket = new OwnDrawControl.MyCheckBox();
            this.chkTicket = new OwnDrawControl.MyCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlPickup = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.btnPickup = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbUnitDE = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlAddressList.SuspendLayout();
            this.pnlSelectedAddress3.SuspendLayout();
            this.pnlSelectedAddress2.SuspendLayout();
            this.pnlSelectedAddress1.SuspendLayout();
            this.pnlAddAddress.SuspendLayout();
            this.pnlDelivery.SuspendLayout();
            this.pnlSelfPickup.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.pnlWarehouse.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.pnlTicket.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.pnlPickup.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Alpha = 255;
            this.pnlMain.BorderColor = System.Drawing.Color.Empty;
            this.pnlMain.BorderWidth = 1;
            this.pnlMain.Controls.Add(this.pnlContent);
            this.pnlMain.Controls.Add(this.pnlPickup);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMain.Location = new System.Drawing.Point(1, 24);
            this.pnlMain.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(398, 600);
            this.pnlMain.TabIndex = 9;
            // 
            // pnlContent
            // 
            this.pnlContent.Alpha = 255;
            this.pnlContent.AutoScroll = true;
            this.pnlContent.BorderColor = System.Drawing.Color.Empty;
            this.pnlContent.BorderWidth = 1;
            this.pnlContent.Controls.Add(this.pnlAddressList);
            this.pnlContent.Controls.Add(this.pnlDelivery);
            this.pnlContent.Controls.Add(this.pnlSelfPickup);
            this.pnlContent.Controls.Add(this.myPanel3);
            this.pnlContent.Controls.Add(this.pnlWarehouse);
            this.pnlContent.Controls.Add(this.myPanel2);
            this.pnlContent.Controls.Add(this.pnlTicket);
            this.pnlContent.Controls.Add(this.myPanel1);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(398, 548);
            this.pnlContent.TabIndex = 3;
            // 
            // pnlAddressList
            // 
            this.pnlAddressList.Alpha = 255;
            this.pnlAddressList.AutoSize = true;
            this.pnlAddressList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlAddressList.BorderColor = System.Drawing.Color.Empty;
            this.pnlAddressList.BorderWidth = 1;
            this.pnlAddressList.Controls.Add(this.pnlSelectedAddress3);
            this.pnlAddressList.Controls.Add(this.pnlSelectedAddress2);
            this.pnlAddressList.Controls.Add(this.pnlSelectedAddress1);
            this.pnlAddressList.Controls.Add(this.pnlAddAddress);
            this.pnlAddressList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddressList.Location = new System.Drawing.Point(0, 759);
            this.pnlAddressList.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlAddressList.Name = "pnlAddressList";
            this.pnlAddressList.Size = new System.Drawing.Size(381, 395);
            this.pnlAddressList.TabIndex = 13;
            this.pnlAddressList.Visible = false;
            // 
            // pnlSelectedAddress3
            // 
            this.pnlSelectedAddress3.Alpha = 255;
            this.pnlSelectedAddress3.AutoSize = true;
            this.pnlSelectedAddress3.BorderColor = System.Drawing.Color.Empty;
            this.pnlSelectedAddress3.BorderWidth = 1;
            this.pnlSelectedAddress3.Controls.Add(this.lblDeliveryAddress3);
            this.pnlSelectedAddress3.Controls.Add(this.txtDeliveryAmount3);
            this.pnlSelectedAddress3.Controls.Add(this.lblChangeAddress3);
            this.pnlSelectedAddress3.Controls.Add(this.label26);
            this.pnlSelectedAddress3.Controls.Add(this.label27);
            this.pnlSelectedAddress3.Controls.Add(this.label28);
            this.pnlSelectedAddress3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectedAddress3.Location = new System.Drawing.Point(0, 230);
            this.pnlSelectedAddress3.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlSelectedAddress3.Name = "pnlSelectedAddress3";
            this.pnlSelectedAddress3.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.pnlSelectedAddress3.Size = new System.Drawing.Size(381, 115);
            this.pnlSelectedAddress3.TabIndex = 21;
            this.pnlSelectedAddress3.Visible = false;
            // 
            // lblDeliveryAddress3
            // 
            this.lblDeliveryAddress3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeliveryAddress3.Location = new System.Drawing.Point(109, 44);
            this.lblDeliveryAddress3.Multiline = true;
            this.lblDeliveryAddress3.Name = "lblDeliveryAddress3";
            this.lblDeliveryAddress3.ReadOnly = true;
            this.lblDeliveryAddress3.Size = new System.Drawing.Size(246, 42);
            this.lblDeliveryAddress3.TabIndex = 13;
            // 
            // txtDeliveryAmount3
            // 
            this.txtDeliveryAmount3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtDeliveryAmount3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryAmount3.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtDeliveryAmount3.Location = new System.Drawing.Point(109, 91);
            this.txtDeliveryAmount3.Multiline = true;
            this.txtDeliveryAmount3.Name = "txtDeliveryAmount3";
            this.txtDeliveryAmount3.Size = new System.Drawing.Size(246, 21);
            this.txtDeliveryAmount3.TabIndex = 9;
            this.txtDeliveryAmount3.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtDeliveryAmount3.WordWrap = false;
            this.txtDeliveryAmount3.TextChanged += new System.EventHandler(this.txtPickNumber_TextChanged);
            this.txtDeliveryAmount3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPickNumber_KeyPress);
            // 
            // lblChangeAddress3
            // 
            this.lblChangeAddress3.AutoSize = true;
            this.lblChangeAddress3.Location = new System.Drawing.Point(281, 19);
            this.lblChangeAddress3.Name = "lblChangeAddress3";
            this.lblChangeAddress3.Size = new System.Drawing.Size(77, 12);
            this.lblChangeAddress3.TabIndex = 3;
            this.lblChangeAddress3.Text = "更改配送地址";
            this.lblChangeAddress3.Click += new System.EventHandler(this.lblChangeAddress3_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(39, 95);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 2;
            this.label26.Text = "配送数量";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(39, 58);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 12);
            this.label27.TabIndex = 1;
            this.label27.Text = "收货地址 ";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(39, 19);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "配送地址三";
            // 
            // pnlSelectedAddress2
            // 
            this.pnlSelectedAddress2.Alpha = 255;
            this.pnlSelectedAddress2.AutoSize = true;
            this.pnlSelectedAddress2.BorderColor = System.Drawing.Color.Empty;
            this.pnlSelectedAddress2.BorderWidth = 1;
            this.pnlSelectedAddress2.Controls.Add(this.lblDeliveryAddress2);
            this.pnlSelectedAddress2.Controls.Add(this.txtDeliveryAmount2);
            this.pnlSelectedAddress2.Controls.Add(this.lblChangeAddress2);
            this.pnlSelectedAddress2.Controls.Add(this.label20);
            this.pnlSelectedAddress2.Controls.Add(this.label22);
            this.pnlSelectedAddress2.Controls.Add(this.label23);
            this.pnlSelectedAddress2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectedAddress2.Location = new System.Drawing.Point(0, 115);
            this.pnlSelectedAddress2.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlSelectedAddress2.Name = "pnlSelectedAddress2";
            this.pnlSelectedAddress2.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.pnlSelectedAddress2.Size = new System.Drawing.Size(381, 115);
            this.pnlSelectedAddress2.TabIndex = 18;
            this.pnlSelectedAddress2.Visible = false;
            // 
            // lblDeliveryAddress2
            // 
            this.lblDeliveryAddress2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeliveryAddress2.Location = new System.Drawing.Point(109, 44);
            this.lblDeliveryAddress2.Multiline = true;
            this.lblDeliveryAddress2.Name = "lblDeliveryAddress2";
            this.lblDeliveryAddress2.ReadOnly = true;
            this.lblDeliveryAddress2.Size = new System.Drawing.Size(246, 42);
            this.lblDeliveryAddress2.TabIndex = 13;
            // 
            // txtDeliveryAmount2
            // 
            this.txtDeliveryAmount2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtDeliveryAmount2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryAmount2.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtDeliveryAmount2.Location = new System.Drawing.Point(109, 91);
            this.txtDeliveryAmount2.Multiline = true;
            this.txtDeliveryAmount2.Name = "txtDeliveryAmount2";
            this.txtDeliveryAmount2.Size = new System.Drawing.Size(246, 21);
            this.txtDeliveryAmount2.TabIndex = 9;
            this.txtDeliveryAmount2.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtDeliveryAmount2.WordWrap = false;
            this.txtDeliveryAmount2.TextChanged += new System.EventHandler(this.txtPickNumber_TextChanged);
            this.txtDeliveryAmount2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPickNumber_KeyPress);
            // 
            // lblChangeAddress2
            // 
            this.lblChangeAddress2.AutoSize = true;
            this.lblChangeAddress2.Location = new System.Drawing.Point(281, 19);
            this.lblChangeAddress2.Name = "lblChangeAddress2";
            this.lblChangeAddress2.Size = new System.Drawing.Size(77, 12);
            this.lblChangeAddress2.TabIndex = 3;
            this.lblChangeAddress2.Text = "更改配送地址";
            this.lblChangeAddress2.Click += new System.EventHandler(this.lblChangeAddress2_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(39, 95);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "配送数量";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(39, 58);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "收货地址 ";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(39, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "配送地址二";
            // 
            // pnlSelectedAddress1
            // 
            this.pnlSelectedAddress1.Alpha = 255;
            this.pnlSelectedAddress1.AutoSize = true;
            this.pnlSelectedAddress1.BorderColor = System.Drawing.Color.Empty;
            this.pnlSelectedAddress1.BorderWidth = 1;
            this.pnlSelectedAddress1.Controls.Add(this.lblDeliveryAddress1);
            this.pnlSelectedAddress1.Controls.Add(this.txtDeliveryAmount1);
            this.pnlSelectedAddress1.Controls.Add(this.lblChangeAddress1);
            this.pnlSelectedAddress1.Controls.Add(this.label14);
            this.pnlSelectedAddress1.Controls.Add(this.label11);
            this.pnlSelectedAddress1.Controls.Add(this.label3);
            this.pnlSelectedAddress1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectedAddress1.Location = new System.Drawing.Point(0, 0);
            this.pnlSelectedAddress1.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlSelectedAddress1.Name = "pnlSelectedAddress1";
            this.pnlSelectedAddress1.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.pnlSelectedAddress1.Size = new System.Drawing.Size(381, 115);
            this.pnlSelectedAddress1.TabIndex = 1;
            // 
            // lblDeliveryAddress1
            // 
            this.lblDeliveryAddress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeliveryAddress1.Location = new System.Drawing.Point(109, 44);
            this.lblDeliveryAddress1.Multiline = true;
            this.lblDeliveryAddress1.Name = "lblDeliveryAddress1";
            this.lblDeliveryAddress1.ReadOnly = true;
            this.lblDeliveryAddress1.Size = new System.Drawing.Size(246, 42);
            this.lblDeliveryAddress1.TabIndex = 12;
            // 
            // txtDeliveryAmount1
            // 
            this.txtDeliveryAmount1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtDeliveryAmount1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeliveryAmount1.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtDeliveryAmount1.Location = new System.Drawing.Point(109, 91);
            this.txtDeliveryAmount1.Multiline = true;
            this.txtDeliveryAmount1.Name = "txtDeliveryAmount1";
            this.txtDeliveryAmount1.Size = new System.Drawing.Size(246, 21);
            this.txtDeliveryAmount1.TabIndex = 9;
            this.txtDeliveryAmount1.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtDeliveryAmount1.WordWrap = false;
            this.txtDeliveryAmount1.TextChanged += new System.EventHandler(this.txtPickNumber_TextChanged);
            this.txtDeliveryAmount1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPickNumber_KeyPress);
            // 
            // lblChangeAddress1
            // 
            this.lblChangeAddress1.AutoSize = true;
            this.lblChangeAddress1.Location = new System.Drawing.Point(281, 19);
            this.lblChangeAddress1.Name = "lblChangeAddress1";
            this.lblChangeAddress1.Size = new System.Drawing.Size(77, 12);
            this.lblChangeAddress1.TabIndex = 3;
            this.lblChangeAddress1.Text = "更改配送地址";
            this.lblChangeAddress1.Click += new System.EventHandler(this.lblChangeAddress1_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(39, 95);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "配送数量";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(39, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "收货地址 ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "配送地址一";
            // 
            // pnlAddAddress
            // 
            this.pnlAddAddress.Alpha = 255;
            this.pnlAddAddress.BorderColor = System.Drawing.Color.Empty;
            this.pnlAddAddress.BorderWidth = 1;
            this.pnlAddAddress.Controls.Add(this.btnAddAddress);
            this.pnlAddAddress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAddAddress.Location = new System.Drawing.Point(0, 345);
            this.pnlAddAddress.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlAddAddress.Name = "pnlAddAddress";
            this.pnlAddAddress.Size = new System.Drawing.Size(381, 50);
            this.pnlAddAddress.TabIndex = 13;
            // 
            // btnAddAddress
            // 
            this.btnAddAddress.Angle = 0;
            this.btnAddAddress.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnAddAddress.BrushColorTop = System.Drawing.Color.Blue;
            this.btnAddAddress.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnAddAddress.IsSpecialBackColor = false;
            this.btnAddAddress.Location = new System.Drawing.Point(94, 7);
            this.btnAddAddress.Name = "btnAddAddress";
            this.btnAddAddress.Size = new System.Drawing.Size(192, 37);
            this.btnAddAddress.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnAddAddress.TabIndex = 0;
            this.btnAddAddress.Text = "添加收货地址 + ";
            this.btnAddAddress.UseVisualStyleBackColor = true;
            this.btnAddAddress.Click += new System.EventHandler(this.btnAddAddress_Click);
            // 
            // pnlDelivery
            // 
            this.pnlDelivery.Alpha = 255;
            this.pnlDelivery.AutoSize = true;
            this.pnlDelivery.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlDelivery.BorderColor = System.Drawing.Color.Empty;
            this.pnlDelivery.BorderWidth = 1;
            this.pnlDelivery.Controls.Add(this.lbUnitDE);
            this.pnlDelivery.Controls.Add(this.tbRemarksDe);
            this.pnlDelivery.Controls.Add(this.label30);
            this.pnlDelivery.Controls.Add(this.label18);
            this.pnlDelivery.Controls.Add(this.lblDeliveryAvaliable);
            this.pnlDelivery.Controls.Add(this.label21);
            this.pnlDelivery.Controls.Add(this.lblTotalAmount);
            this.pnlDelivery.Controls.Add(this.label19);
            this.pnlDelivery.Controls.Add(this.lblTotalNumber);
            this.pnlDelivery.Controls.Add(this.label17);
            this.pnlDelivery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDelivery.Location = new System.Drawing.Point(0, 603);
            this.pnlDelivery.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlDelivery.Name = "pnlDelivery";
            this.pnlDelivery.Size = new System.Drawing.Size(381, 156);
            this.pnlDelivery.TabIndex = 11;
            this.pnlDelivery.Visible = false;
            // 
            // tbRemarksDe
            // 
            this.tbRemarksDe.Location = new System.Drawing.Point(112, 111);
            this.tbRemarksDe.MaxLength = 20;
            this.tbRemarksDe.Multiline = true;
            this.tbRemarksDe.Name = "tbRemarksDe";
            this.tbRemarksDe.Size = new System.Drawing.Size(246, 42);
            this.tbRemarksDe.TabIndex = 15;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(39, 123);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 13;
            this.label18.Text = "配送备注";
            // 
            // lblDeliveryAvaliable
            // 
            this.lblDeliveryAvaliable.AutoSize = true;
            this.lblDeliveryAvaliable.Location = new System.Drawing.Point(126, 87);
            this.lblDeliveryAvaliable.Name = "lblDeliveryAvaliable";
            this.lblDeliveryAvaliable.Size = new System.Drawing.Size(11, 12);
            this.lblDeliveryAvaliable.TabIndex = 12;
            this.lblDeliveryAvaliable.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(39, 87);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 11;
            this.label21.Text = "可配送数量";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(126, 49);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(11, 12);
            this.lblTotalAmount.TabIndex = 10;
            this.lblTotalAmount.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(39, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 9;
            this.label19.Text = "总配送数量";
            // 
            // lblTotalNumber
            // 
            this.lblTotalNumber.AutoSize = true;
            this.lblTotalNumber.Location = new System.Drawing.Point(126, 49);
            this.lblTotalNumber.Name = "lblTotalNumber";
            this.lblTotalNumber.Size = new System.Drawing.Size(11, 12);
            this.lblTotalNumber.TabIndex = 8;
            this.lblTotalNumber.Text = "0";
            this.lblTotalNumber.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(39, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 7;
            this.label17.Text = "总配送件数";
            this.label17.Visible = false;
            // 
            // pnlSelfPickup
            // 
            this.pnlSelfPickup.Alpha = 255;
            this.pnlSelfPickup.AutoSize = true;
            this.pnlSelfPickup.BorderColor = System.Drawing.Color.Empty;
            this.pnlSelfPickup.BorderWidth = 1;
            this.pnlSelfPickup.Controls.Add(this.lbUnitSP);
            this.pnlSelfPickup.Controls.Add(this.label29);
            this.pnlSelfPickup.Controls.Add(this.tbRemarkes);
            this.pnlSelfPickup.Controls.Add(this.lbRemarkes);
            this.pnlSelfPickup.Controls.Add(this.tbPickAmount);
            this.pnlSelfPickup.Controls.Add(this.lblPickAmount);
            this.pnlSelfPickup.Controls.Add(this.label15);
            this.pnlSelfPickup.Controls.Add(this.txtPickNumber);
            this.pnlSelfPickup.Controls.Add(this.label13);
            this.pnlSelfPickup.Controls.Add(this.lblAvailable);
            this.pnlSelfPickup.Controls.Add(this.label12);
            this.pnlSelfPickup.Controls.Add(this.dtpPickDate);
            this.pnlSelfPickup.Controls.Add(this.label10);
            this.pnlSelfPickup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelfPickup.Location = new System.Drawing.Point(0, 391);
            this.pnlSelfPickup.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlSelfPickup.Name = "pnlSelfPickup";
            this.pnlSelfPickup.Size = new System.Drawing.Size(381, 212);
            this.pnlSelfPickup.TabIndex = 15;
            this.pnlSelfPickup.Visible = false;
            // 
            // lbUnitSP
            // 
            this.lbUnitSP.AutoSize = true;
            this.lbUnitSP.Location = new System.Drawing.Point(109, 62);
            this.lbUnitSP.Name = "lbUnitSP";
            this.lbUnitSP.Size = new System.Drawing.Size(11, 12);
            this.lbUnitSP.TabIndex = 15;
            this.lbUnitSP.Text = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(39, 62);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 14;
            this.label29.Text = "提货单位";
            // 
            // tbRemarkes
            // 
            this.tbRemarkes.Location = new System.Drawing.Point(109, 167);
            this.tbRemarkes.MaxLength = 20;
            this.tbRemarkes.Multiline = true;
            this.tbRemarkes.Name = "tbRemarkes";
            this.tbRemarkes.Size = new System.Drawing.Size(246, 42);
            this.tbRemarkes.TabIndex = 13;
            // 
            // lbRemarkes
            // 
            this.lbRemarkes.AutoSize = true;
            this.lbRemarkes.Location = new System.Drawing.Point(39, 179);
            this.lbRemarkes.Name = "lbRemarkes";
            this.lbRemarkes.Size = new System.Drawing.Size(53, 12);
            this.lbRemarkes.TabIndex = 12;
            this.lbRemarkes.Text = "提货备注";
            // 
            // tbPickAmount
            // 
            this.tbPickAmount.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tbPickAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPickAmount.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.tbPickAmount.Location = new System.Drawing.Point(109, 135);
            this.tbPickAmount.Multiline = true;
            this.tbPickAmount.Name = "tbPickAmount";
            this.tbPickAmount.Size = new System.Drawing.Size(246, 21);
            this.tbPickAmount.TabIndex = 11;
            this.tbPickAmount.TextMargin = new System.Windows.Forms.Padding(1);
            this.tbPickAmount.WordWrap = false;
            // 
            // lblPickAmount
            // 
            this.lblPickAmount.AutoSize = true;
            this.lblPickAmount.Location = new System.Drawing.Point(109, 180);
            this.lblPickAmount.Name = "lblPickAmount";
            this.lblPickAmount.Size = new System.Drawing.Size(11, 12);
            this.lblPickAmount.TabIndex = 10;
            this.lblPickAmount.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(39, 139);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 9;
            this.label15.Text = "提货数量";
            // 
            // txtPickNumber
            // 
            this.txtPickNumber.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtPickNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPickNumber.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtPickNumber.Location = new System.Drawing.Point(109, 135);
            this.txtPickNumber.Multiline = true;
            this.txtPickNumber.Name = "txtPickNumber";
            this.txtPickNumber.Size = new System.Drawing.Size(246, 21);
            this.txtPickNumber.TabIndex = 8;
            this.txtPickNumber.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtPickNumber.Visible = false;
            this.txtPickNumber.WordWrap = false;
            this.txtPickNumber.TextChanged += new System.EventHandler(this.txtPickNumber_TextChanged);
            this.txtPickNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPickNumber_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(39, 139);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 7;
            this.label13.Text = "提货件数";
            this.label13.Visible = false;
            // 
            // lblAvailable
            // 
            this.lblAvailable.AutoSize = true;
            this.lblAvailable.Location = new System.Drawing.Point(109, 98);
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Size = new System.Drawing.Size(11, 12);
            this.lblAvailable.TabIndex = 6;
            this.lblAvailable.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(39, 98);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "可提数量";
            // 
            // dtpPickDate
            // 
            this.dtpPickDate.CustomFormat = "yyyy/MM/dd";
            this.dtpPickDate.Location = new System.Drawing.Point(109, 21);
            this.dtpPickDate.Name = "dtpPickDate";
            this.dtpPickDate.Size = new System.Drawing.Size(246, 21);
            this.dtpPickDate.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(39, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "提货日期";
            // 
            // myPanel3
            // 
            this.myPanel3.Alpha = 255;
            this.myPanel3.AutoSize = true;
            this.myPanel3.BorderColor = System.Drawing.Color.Empty;
            this.myPanel3.BorderWidth = 1;
            this.myPanel3.Controls.Add(this.txtPickerID);
            this.myPanel3.Controls.Add(this.label8);
            this.myPanel3.Controls.Add(this.txtPicker);
            this.myPanel3.Controls.Add(this.label9);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 310);
            this.myPanel3.MouseMoveColor = System.Drawing.Color.Empty;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(381, 81);
            this.myPanel3.TabIndex = 12;
            // 
            // txtPickerID
            // 
            this.txtPickerID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtPickerID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPickerID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtPickerID.Location = new System.Drawing.Point(109, 57);
            this.txtPickerID.Multiline = true;
            this.txtPickerID.Name = "txtPickerID";
            this.txtPickerID.Size = new System.Drawing.Size(246, 21);
            this.txtPickerID.TabIndex = 7;
            this.txtPickerID.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtPickerID.WordWrap = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "身份证号";
            // 
            // txtPicker
            // 
            this.txtPicker.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtPicker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPicker.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtPicker.Location = new System.Drawing.Point(109, 18);
            this.txtPicker.Multiline = true;
            this.txtPicker.Name = "txtPicker";
            this.txtPicker.Size = new System.Drawing.Size(246, 21);
            this.txtPicker.TabIndex = 5;
            this.txtPicker.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtPicker.WordWrap = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(39, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "提货人";
            // 
            // pnlWarehouse
            // 
            this.pnlWarehouse.Alpha = 255;
            this.pnlWarehouse.AutoSize = true;
            this.pnlWarehouse.BorderColor = System.Drawing.Color.Empty;
            this.pnlWarehouse.BorderWidth = 1;
            this.pnlWarehouse.Controls.Add(this.cbSupplyID);
            this.pnlWarehouse.Controls.Add(this.lblWarehouseAddress);
            this.pnlWarehouse.Controls.Add(this.label24);
            this.pnlWarehouse.Controls.Add(this.label16);
            this.pnlWarehouse.Controls.Add(this.cbWarehouse);
            this.pnlWarehouse.Controls.Add(this.label7);
            this.pnlWarehouse.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWarehouse.Location = new System.Drawing.Point(0, 202);
            this.pnlWarehouse.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlWarehouse.Name = "pnlWarehouse";
            this.pnlWarehouse.Size = new System.Drawing.Size(381, 108);
            this.pnlWarehouse.TabIndex = 9;
            this.pnlWarehouse.Visible = false;
            // 
            // cbSupplyID
            // 
            this.cbSupplyID.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbSupplyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSupplyID.FormattingEnabled = true;
            this.cbSupplyID.IntegralHeight = false;
            this.cbSupplyID.IsDefineItemForeColor = false;
            this.cbSupplyID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cbSupplyID.ItemForeColor = System.Drawing.Color.White;
            this.cbSupplyID.Location = new System.Drawing.Point(109, 85);
            this.cbSupplyID.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cbSupplyID.Name = "cbSupplyID";
            this.cbSupplyID.PaddingLeft = 3;
            this.cbSupplyID.PadValue = 0;
            this.cbSupplyID.Size = new System.Drawing.Size(246, 20);
            this.cbSupplyID.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cbSupplyID.TabIndex = 8;
            this.cbSupplyID.TextPadValue = 2;
            this.cbSupplyID.SelectedIndexChanged += new System.EventHandler(this.cbSupplyID_SelectedIndexChanged);
            // 
            // lblWarehouseAddress
            // 
            this.lblWarehouseAddress.AutoSize = true;
            this.lblWarehouseAddress.Location = new System.Drawing.Point(109, 53);
            this.lblWarehouseAddress.Name = "lblWarehouseAddress";
            this.lblWarehouseAddress.Size = new System.Drawing.Size(41, 12);
            this.lblWarehouseAddress.TabIndex = 10;
            this.lblWarehouseAddress.Text = "------";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(39, 53);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 9;
            this.label24.Text = "仓库地址";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(39, 89);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 7;
            this.label16.Text = "供货人";
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.IntegralHeight = false;
            this.cbWarehouse.IsDefineItemForeColor = false;
            this.cbWarehouse.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cbWarehouse.ItemForeColor = System.Drawing.Color.White;
            this.cbWarehouse.Location = new System.Drawing.Point(109, 18);
            this.cbWarehouse.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.PaddingLeft = 3;
            this.cbWarehouse.PadValue = 0;
            this.cbWarehouse.Size = new System.Drawing.Size(246, 20);
            this.cbWarehouse.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cbWarehouse.TabIndex = 1;
            this.cbWarehouse.TextPadValue = 2;
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "仓库名称";
            // 
            // myPanel2
            // 
            this.myPanel2.Alpha = 255;
            this.myPanel2.AutoSize = true;
            this.myPanel2.BorderColor = System.Drawing.Color.Empty;
            this.myPanel2.BorderWidth = 1;
            this.myPanel2.Controls.Add(this.chkDelivery);
            this.myPanel2.Controls.Add(this.chkSelfPick);
            this.myPanel2.Controls.Add(this.label6);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 161);
            this.myPanel2.MouseMoveColor = System.Drawing.Color.Empty;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(381, 41);
            this.myPanel2.TabIndex = 6;
            // 
            // chkDelivery
            // 
            this.chkDelivery.AutoSize = true;
            this.chkDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkDelivery.Checked = true;
            this.chkDelivery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDelivery.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkDelivery.Location = new System.Drawing.Point(225, 17);
            this.chkDelivery.Name = "chkDelivery";
            this.chkDelivery.Size = new System.Drawing.Size(51, 21);
            this.chkDelivery.TabIndex = 6;
            this.chkDelivery.Text = "配送";
            this.chkDelivery.UseVisualStyleBackColor = false;
            this.chkDelivery.CheckedChanged += new System.EventHandler(this.chkDelivery_CheckedChanged);
            // 
            // chkSelfPick
            // 
            this.chkSelfPick.AutoSize = true;
            this.chkSelfPick.BackColor = System.Drawing.Color.Transparent;
            this.chkSelfPick.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkSelfPick.Location = new System.Drawing.Point(109, 17);
            this.chkSelfPick.Name = "chkSelfPick";
            this.chkSelfPick.Size = new System.Drawing.Size(51, 21);
            this.chkSelfPick.TabIndex = 5;
            this.chkSelfPick.Text = "自提";
            this.chkSelfPick.UseVisualStyleBackColor = false;
            this.chkSelfPick.CheckedChanged += new System.EventHandler(this.chkSelfPick_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(39, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "提货方式";
            // 
            // pnlTicket
            // 
            this.pnlTicket.Alpha = 255;
            this.pnlTicket.AutoSize = true;
            this.pnlTicket.BorderColor = System.Drawing.Color.Empty;
            this.pnlTicket.BorderWidth = 1;
            this.pnlTicket.Controls.Add(this.txtTicketNo);
            this.pnlTicket.Controls.Add(this.label5);
            this.pnlTicket.Controls.Add(this.txtTicketName);
            this.pnlTicket.Controls.Add(this.label4);
            this.pnlTicket.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTicket.Location = new System.Drawing.Point(0, 82);
            this.pnlTicket.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlTicket.Name = "pnlTicket";
            this.pnlTicket.Size = new System.Drawing.Size(381, 79);
            this.pnlTicket.TabIndex = 3;
            this.pnlTicket.Visible = false;
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtTicketNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTicketNo.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtTicketNo.Location = new System.Drawing.Point(109, 55);
            this.txtTicketNo.Multiline = true;
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.Size = new System.Drawing.Size(246, 21);
            this.txtTicketNo.TabIndex = 3;
            this.txtTicketNo.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtTicketNo.WordWrap = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(39, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "识别号";
            // 
            // txtTicketName
            // 
            this.txtTicketName.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtTicketName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTicketName.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtTicketName.Location = new System.Drawing.Point(109, 16);
            this.txtTicketName.Multiline = true;
            this.txtTicketName.Name = "txtTicketName";
            this.txtTicketName.Size = new System.Drawing.Size(246, 21);
            this.txtTicketName.TabIndex = 1;
            this.txtTicketName.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtTicketName.WordWrap = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "开票名称";
            // 
            // myPanel1
            // 
            this.myPanel1.Alpha = 255;
            this.myPanel1.AutoSize = true;
            this.myPanel1.BorderColor = System.Drawing.Color.Empty;
            this.myPanel1.BorderWidth = 1;
            this.myPanel1.Controls.Add(this.lblCommdity);
            this.myPanel1.Controls.Add(this.chkNotTicket);
            this.myPanel1.Controls.Add(this.chkTicket);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseMoveColor = System.Drawing.Color.Empty;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(381, 82);
            this.myPanel1.TabIndex = 0;
            // 
            // lblCommdity
            // 
            this.lblCommdity.AutoSize = true;
            this.lblCommdity.Location = new System.Drawing.Point(109, 18);
            this.lblCommdity.Name = "lblCommdity";
            this.lblCommdity.Size = new System.Drawing.Size(107, 12);
            this.lblCommdity.TabIndex = 4;
            this.lblCommdity.Text = "拉菲1180（10001）";
            // 
            // chkNotTicket
            // 
            this.chkNotTicket.AutoSize = true;
            this.chkNotTicket.BackColor = System.Drawing.Color.Transparent;
            this.chkNotTicket.Checked = true;
            this.chkNotTicket.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNotTicket.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkNotTicket.Location = new System.Drawing.Point(225, 58);
            this.chkNotTicket.Name = "chkNotTicket";
            this.chkNotTicket.Size = new System.Drawing.Size(39, 21);
            this.chkNotTicket.TabIndex = 3;
            this.chkNotTicket.Text = "否";
            this.chkNotTicket.UseVisualStyleBackColor = false;
            this.chkNotTicket.CheckedChanged += new System.EventHandler(this.chkNotTicket_CheckedChanged);
            // 
            // chkTicket
            // 
            this.chkTicket.AutoSize = true;
            this.chkTicket.BackColor = System.Drawing.Color.Transparent;
            this.chkTicket.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkTicket.Location = new System.Drawing.Point(109, 58);
            this.chkTicket.Name = "chkTicket";
            this.chkTicket.Size = new System.Drawing.Size(39, 21);
            this.chkTicket.TabIndex = 2;
            this.chkTicket.Text = "是";
            this.chkTicket.UseVisualStyleBackColor = false;
            this.chkTicket.CheckedChanged += new System.EventHandler(this.chkTicket_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "是否开票";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "自主提货";
            // 
            // pnlPickup
            // 
            this.pnlPickup.Alpha = 255;
            this.pnlPickup.BorderColor = System.Drawing.Color.Empty;
            this.pnlPickup.BorderWidth = 1;
            this.pnlPickup.Controls.Add(this.btnPickup);
            this.pnlPickup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPickup.Location = new System.Drawing.Point(0, 548);
            this.pnlPickup.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlPickup.Name = "pnlPickup";
            this.pnlPickup.Size = new System.Drawing.Size(398, 52);
            this.pnlPickup.TabIndex = 0;
            // 
            // btnPickup
            // 
            this.btnPickup.Angle = 0;
            this.btnPickup.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnPickup.BrushColorTop = System.Drawing.Color.Blue;
            this.btnPickup.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnPickup.IsSpecialBackColor = false;
            this.btnPickup.Location = new System.Drawing.Point(162, 15);
            this.btnPickup.Name = "btnPickup";
            this.btnPickup.Size = new System.Drawing.Size(75, 23);
            this.btnPickup.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnPickup.TabIndex = 12;
            this.btnPickup.Text = "确认提货";
            this.btnPickup.UseVisualStyleBackColor = true;
            this.btnPickup.Click += new System.EventHandler(this.btnPickup_Click);
            // 
            // lbUnitDE
            // 
            this.lbUnitDE.AutoSize = true;
            this.lbUnitDE.Location = new System.Drawing.Point(126, 18);
            this.lbUnitDE.Name = "lbUnitDE";
            this.lbUnitDE.Size = new System.Drawing.Size(11, 12);
            this.lbUnitDE.TabIndex = 17;
            this.lbUnitDE.Text = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(39, 18);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 16;
            this.label30.Text = "提货单位";
            // 
            // PickupGoodsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 625);
            this.Controls.Add(this.pnlMain);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "PickupGoodsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PickupGoodsForm";
            this.Load += new System.EventHandler(this.PickupGoodsForm_Load);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pnlMain.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlAddressList.ResumeLayout(false);
            this.pnlAddressList.PerformLayout();
            this.pnlSelectedAddress3.ResumeLayout(false);
            this.pnlSelectedAddress3.PerformLayout();
            this.pnlSelectedAddress2.ResumeLayout(false);
            this.pnlSelectedAddress2.PerformLayout();
            this.pnlSelectedAddress1.ResumeLayout(false);
            this.pnlSelectedAddress1.PerformLayout();
            this.pnlAddAddress.ResumeLayout(false);
            this.pnlDelivery.ResumeLayout(false);
            this.pnlDelivery.PerformLayout();
            this.pnlSelfPickup.ResumeLayout(false);
            this.pnlSelfPickup.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.pnlWarehouse.ResumeLayout(false);
            this.pnlWarehouse.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.pnlTicket.ResumeLayout(false);
            this.pnlTicket.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.pnlPickup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlMain;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlContent;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel myPanel2;
        private OwnDrawControl.MyCheckBox chkDelivery;
        private OwnDrawControl.MyCheckBox chkSelfPick;
        private System.Windows.Forms.Label label6;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlTicket;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtTicketNo;
        private System.Windows.Forms.Label label5;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtTicketName;
        private System.Windows.Forms.Label label4;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel myPanel1;
        private System.Windows.Forms.Label lblCommdity;
        private OwnDrawControl.MyCheckBox chkNotTicket;
        private OwnDrawControl.MyCheckBox chkTicket;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlPickup;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlDelivery;
        private System.Windows.Forms.Label lblDeliveryAvaliable;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblTotalNumber;
        private System.Windows.Forms.Label label17;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlSelfPickup;
        private System.Windows.Forms.Label lblPickAmount;
        private System.Windows.Forms.Label label15;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtPickNumber;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblAvailable;
        private System.Windows.Forms.Label label12;
        private OwnDrawControl.Zenvovel.Control.MyDateTimePicker.MyDateTimePicker dtpPickDate;
        private System.Windows.Forms.Label label10;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel myPanel3;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtPickerID;
        private System.Windows.Forms.Label label8;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtPicker;
        private System.Windows.Forms.Label label9;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlWarehouse;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cbWarehouse;
        private System.Windows.Forms.Label label7;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnPickup;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlAddressList;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlAddAddress;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnAddAddress;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlSelectedAddress1;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtDeliveryAmount1;
        private System.Windows.Forms.Label lblChangeAddress1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label3;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlSelectedAddress3;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtDeliveryAmount3;
        private System.Windows.Forms.Label lblChangeAddress3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlSelectedAddress2;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtDeliveryAmount2;
        private System.Windows.Forms.Label lblChangeAddress2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cbSupplyID;
        private System.Windows.Forms.Label lblWarehouseAddress;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox lblDeliveryAddress1;
        private System.Windows.Forms.TextBox lblDeliveryAddress3;
        private System.Windows.Forms.TextBox lblDeliveryAddress2;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbPickAmount;
        private System.Windows.Forms.TextBox tbRemarkes;
        private System.Windows.Forms.Label lbRemarkes;
        private System.Windows.Forms.TextBox tbRemarksDe;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbUnitSP;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lbUnitDE;
        private System.Windows.Forms.Label label30;
    }
}
