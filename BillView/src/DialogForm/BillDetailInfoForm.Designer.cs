namespace BillView.DialogForm
{
    partial class BillDetailInfoForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlBillDetailInfo;
        private System.Windows.Forms.Label labLastAlertTimeValue;
        private System.Windows.Forms.Label labLastAlertTime;
        private System.Windows.Forms.Label labQtyValue;
        private System.Windows.Forms.Label labQty;
        private System.Windows.Forms.Label labCommodityNameValue;
        private System.Windows.Forms.Label labCommodityName;
        private System.Windows.Forms.Label labCreateTimeValue;
        private System.Windows.Forms.Label labCreateTime;
        private System.Windows.Forms.Label labWarehouseIDValue;
        private System.Windows.Forms.Label labWarehouseID;
        private System.Windows.Forms.Label labOldVoucherIDValue;
        private System.Windows.Forms.Label labOldVoucherID;
        private System.Windows.Forms.Label labBillDetailInfo;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReturn;
        private System.Windows.Forms.Label lab11Value;
        private System.Windows.Forms.Label lab11;
        private System.Windows.Forms.Label labQualityIndex;
        private System.Windows.Forms.Label lab12Value;
        private System.Windows.Forms.Label lab12;
        private System.Windows.Forms.Label labBaseProperty;
        private System.Windows.Forms.Label labLoadingKeyValue;
        private System.Windows.Forms.Label labLoadingKey;
        private System.Windows.Forms.Label labBillLoadingValue;
        private System.Windows.Forms.Label labBillLoading;
        private System.Windows.Forms.Label lablabBillLoadingID;
        private System.Windows.Forms.Label labBillLoadingID;
        private long warehouseVoucherID;

        private string warehouseID;

        private string createTime;

        private string commodityName;

        private long commodityQty;

        private string lastAlertTime;
        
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
            this.pnlBillDetailInfo = new System.Windows.Forms.Panel();
            this.lablabBillLoadingID = new System.Windows.Forms.Label();
            this.labBillLoadingID = new System.Windows.Forms.Label();
            this.labBillLoadingValue = new System.Windows.Forms.Label();
            this.labBillLoading = new System.Windows.Forms.Label();
            this.labLoadingKeyValue = new System.Windows.Forms.Label();
            this.labLoadingKey = new System.Windows.Forms.Label();
            this.btnReturn = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lab11Value = new System.Windows.Forms.Label();
            this.lab11 = new System.Windows.Forms.Label();
            this.labQualityIndex = new System.Windows.Forms.Label();
            this.lab12Value = new System.Windows.Forms.Label();
            this.lab12 = new System.Windows.Forms.Label();
            this.labBaseProperty = new System.Windows.Forms.Label();
            this.labLastAlertTimeValue = new System.Windows.Forms.Label();
            this.labLastAlertTime = new System.Windows.Forms.Label();
            this.labQtyValue = new System.Windows.Forms.Label();
            this.labQty = new System.Windows.Forms.Label();
            this.labCommodityNameValue = new System.Windows.Forms.Label();
            this.labCommodityName = new System.Windows.Forms.Label();
            this.labCreateTimeValue = new System.Windows.Forms.Label();
            this.labCreateTime = new System.Windows.Forms.Label();
            this.labWarehouseIDValue = new System.Windows.Forms.Label();
            this.labWarehouseID = new System.Windows.Forms.Label();
            this.labOldVoucherIDValue = new System.Windows.Forms.Label();
            this.labOldVoucherID = new System.Windows.Forms.Label();
            this.labBillDetailInfo = new System.Windows.Forms.Label();
            this.pnlBillDetailInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBillDetailInfo
            // 
            this.pnlBillDetailInfo.Controls.Add(this.lablabBillLoadingID);
            this.pnlBillDetailInfo.Controls.Add(this.labBillLoadingID);
            this.pnlBillDetailInfo.Controls.Add(this.labBillLoadingValue);
            this.pnlBillDetailInfo.Controls.Add(this.labBillLoading);
            this.pnlBillDetailInfo.Controls.Add(this.labLoadingKeyValue);
            this.pnlBillDetailInfo.Controls.Add(this.labLoadingKey);
            this.pnlBillDetailInfo.Controls.Add(this.btnReturn);
            this.pnlBillDetailInfo.Controls.Add(this.lab11Value);
            this.pnlBillDetailInfo.Controls.Add(this.lab11);
            this.pnlBillDetailInfo.Controls.Add(this.labQualityIndex);
            this.pnlBillDetailInfo.Controls.Add(this.lab12Value);
            this.pnlBillDetailInfo.Controls.Add(this.lab12);
            this.pnlBillDetailInfo.Controls.Add(this.labBaseProperty);
            this.pnlBillDetailInfo.Controls.Add(this.labLastAlertTimeValue);
            this.pnlBillDetailInfo.Controls.Add(this.labLastAlertTime);
            this.pnlBillDetailInfo.Controls.Add(this.labQtyValue);
            this.pnlBillDetailInfo.Controls.Add(this.labQty);
            this.pnlBillDetailInfo.Controls.Add(this.labCommodityNameValue);
            this.pnlBillDetailInfo.Controls.Add(this.labCommodityName);
            this.pnlBillDetailInfo.Controls.Add(this.labCreateTimeValue);
            this.pnlBillDetailInfo.Controls.Add(this.labCreateTime);
            this.pnlBillDetailInfo.Controls.Add(this.labWarehouseIDValue);
            this.pnlBillDetailInfo.Controls.Add(this.labWarehouseID);
            this.pnlBillDetailInfo.Controls.Add(this.labOldVoucherIDValue);
            this.pnlBillDetailInfo.Controls.Add(this.labOldVoucherID);
            this.pnlBillDetailInfo.Controls.Add(this.labBillDetailInfo);
            this.pnlBillDetailInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBillDetailInfo.Location = new System.Drawing.Point(0, 26);
            this.pnlBillDetailInfo.Name = "pnlBillDetailInfo";
            this.pnlBillDetailInfo.Size = new System.Drawing.Size(604, 353);
            this.pnlBillDetailInfo.TabIndex = 9;
            // 
            // lablabBillLoadingID
            // 
            this.lablabBillLoadingID.AutoSize = true;
            this.lablabBillLoadingID.Location = new System.Drawing.Point(489, 263);
            this.lablabBillLoadingID.Name = "lablabBillLoadingID";
            this.lablabBillLoadingID.Size = new System.Drawing.Size(41, 12);
            this.lablabBillLoadingID.TabIndex = 25;
            this.lablabBillLoadingID.Text = "testuser";
            // 
            // labBillLoadingID
            // 
            this.labBillLoadingID.AutoSize = true;
            this.labBillLoadingID.Location = new System.Drawing.Point(379, 263);
            this.labBillLoadingID.Name = "labBillLoadingID";
            this.labBillLoadingID.Size = new System.Drawing.Size(95, 12);
            this.labBillLoadingID.TabIndex = 24;
            this.labBillLoadingID.Text = "提货人身份证号:";
            // 
            // labBillLoadingValue
            // 
            this.labBillLoadingValue.AutoSize = true;
            this.labBillLoadingValue.Location = new System.Drawing.Point(312, 263);
            this.labBillLoadingValue.Name = "labBillLoadingValue";
            this.labBillLoadingValue.Size = new System.Drawing.Size(41, 12);
            this.labBillLoadingValue.TabIndex = 23;
            this.labBillLoadingValue.Text = "testuser";
            // 
            // labBillLoading
            // 
            this.labBillLoading.AutoSize = true;
            this.labBillLoading.Location = new System.Drawing.Point(253, 263);
            this.labBillLoading.Name = "labBillLoading";
            this.labBillLoading.Size = new System.Drawing.Size(53, 12);
            this.labBillLoading.TabIndex = 22;
            this.labBillLoading.Text = "提货人：";
            // 
            // labLoadingKeyValue
            // 
            this.labLoadingKeyValue.AutoSize = true;
            this.labLoadingKeyValue.Location = new System.Drawing.Point(146, 263);
            this.labLoadingKeyValue.Name = "labLoadingKeyValue";
            this.labLoadingKeyValue.Size = new System.Drawing.Size(47, 12);
            this.labLoadingKeyValue.TabIndex = 21;
            this.labLoadingKeyValue.Text = "9015672";
            // 
            // labLoadingKey
            // 
            this.labLoadingKey.AutoSize = true;
            this.labLoadingKey.Location = new System.Drawing.Point(76, 263);
            this.labLoadingKey.Name = "labLoadingKey";
            this.labLoadingKey.Size = new System.Drawing.Size(65, 12);
            this.labLoadingKey.TabIndex = 20;
            this.labLoadingKey.Text = "提货密钥：";
            // 
            // btnReturn
            // 
            this.btnReturn.Angle = 0;
            this.btnReturn.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnReturn.BrushColorTop = System.Drawing.Color.Blue;
            this.btnReturn.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnReturn.FilletRadius = 2;
            this.btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReturn.IsSpecialBackColor = false;
            this.btnReturn.Location = new System.Drawing.Point(259, 303);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 23);
            this.btnReturn.Style = OwnDrawControl.ControlStyleEnum.OwnDraw01;
            this.btnReturn.TabIndex = 19;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lab11Value
            // 
            this.lab11Value.AutoSize = true;
            this.lab11Value.Location = new System.Drawing.Point(156, 224);
            this.lab11Value.Name = "lab11Value";
            this.lab11Value.Size = new System.Drawing.Size(11, 12);
            this.lab11Value.TabIndex = 18;
            this.lab11Value.Text = "2";
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.Location = new System.Drawing.Point(115, 224);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(23, 12);
            this.lab11.TabIndex = 17;
            this.lab11.Text = "11:";
            // 
            // labQualityIndex
            // 
            this.labQualityIndex.AutoSize = true;
            this.labQualityIndex.Location = new System.Drawing.Point(52, 196);
            this.labQualityIndex.Name = "labQualityIndex";
            this.labQualityIndex.Size = new System.Drawing.Size(65, 12);
            this.labQualityIndex.TabIndex = 16;
            this.labQualityIndex.Text = "质量指标；";
            // 
            // lab12Value
            // 
            this.lab12Value.AutoSize = true;
            this.lab12Value.Location = new System.Drawing.Point(159, 156);
            this.lab12Value.Name = "lab12Value";
            this.lab12Value.Size = new System.Drawing.Size(11, 12);
            this.lab12Value.TabIndex = 15;
            this.lab12Value.Text = "1";
            // 
            // lab12
            // 
            this.lab12.AutoSize = true;
            this.lab12.Location = new System.Drawing.Point(118, 156);
            this.lab12.Name = "lab12";
            this.lab12.Size = new System.Drawing.Size(23, 12);
            this.lab12.TabIndex = 14;
            this.lab12.Text = "12:";
            // 
            // labBaseProperty
            // 
            this.labBaseProperty.AutoSize = true;
            this.labBaseProperty.Location = new System.Drawing.Point(52, 133);
            this.labBaseProperty.Name = "labBaseProperty";
            this.labBaseProperty.Size = new System.Drawing.Size(65, 12);
            this.labBaseProperty.TabIndex = 13;
            this.labBaseProperty.Text = "基本属性：";
            // 
            // labLastAlertTimeValue
            // 
            this.labLastAlertTimeValue.AutoSize = true;
            this.labLastAlertTimeValue.Location = new System.Drawing.Point(490, 98);
            this.labLastAlertTimeValue.Name = "labLastAlertTimeValue";
            this.labLastAlertTimeValue.Size = new System.Drawing.Size(65, 12);
            this.labLastAlertTimeValue.TabIndex = 12;
            this.labLastAlertTimeValue.Text = "2016-03-18";
            // 
            // labLastAlertTime
            // 
            this.labLastAlertTime.AutoSize = true;
            this.labLastAlertTime.Location = new System.Drawing.Point(395, 98);
            this.labLastAlertTime.Name = "labLastAlertTime";
            this.labLastAlertTime.Size = new System.Drawing.Size(89, 12);
            this.labLastAlertTime.TabIndex = 11;
            this.labLastAlertTime.Text = "最后变更时间：";
            // 
            // labQtyValue
            // 
            this.labQtyValue.AutoSize = true;
            this.labQtyValue.Location = new System.Drawing.Point(318, 98);
            this.labQtyValue.Name = "labQtyValue";
            this.labQtyValue.Size = new System.Drawing.Size(29, 12);
            this.labQtyValue.TabIndex = 10;
            this.labQtyValue.Text = "8.00";
            // 
            // labQty
            // 
            this.labQty.AutoSize = true;
            this.labQty.Location = new System.Drawing.Point(277, 98);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(41, 12);
            this.labQty.TabIndex = 9;
            this.labQty.Text = "数量：";
            // 
            // labCommodityNameValue
            // 
            this.labCommodityNameValue.AutoSize = true;
            this.labCommodityNameValue.Location = new System.Drawing.Point(152, 98);
            this.labCommodityNameValue.Name = "labCommodityNameValue";
            this.labCommodityNameValue.Size = new System.Drawing.Size(41, 12);
            this.labCommodityNameValue.TabIndex = 8;
            this.labCommodityNameValue.Text = "诺基亚";
            // 
            // labCommodityName
            // 
            this.labCommodityName.AutoSize = true;
            this.labCommodityName.Location = new System.Drawing.Point(105, 98);
            this.labCommodityName.Name = "labCommodityName";
            this.labCommodityName.Size = new System.Drawing.Size(41, 12);
            this.labCommodityName.TabIndex = 7;
            this.labCommodityName.Text = "品名：";
            // 
            // labCreateTimeValue
            // 
            this.labCreateTimeValue.AutoSize = true;
            this.labCreateTimeValue.Location = new System.Drawing.Point(489, 70);
            this.labCreateTimeValue.Name = "labCreateTimeValue";
            this.labCreateTimeValue.Size = new System.Drawing.Size(65, 12);
            this.labCreateTimeValue.TabIndex = 6;
            this.labCreateTimeValue.Text = "2016-03-17";
            // 
            // labCreateTime
            // 
            this.labCreateTime.AutoSize = true;
            this.labCreateTime.Location = new System.Drawing.Point(418, 70);
            this.labCreateTime.Name = "labCreateTime";
            this.labCreateTime.Size = new System.Drawing.Size(65, 12);
            this.labCreateTime.TabIndex = 5;
            this.labCreateTime.Text = "创建时间：";
            // 
            // labWarehouseIDValue
            // 
            this.labWarehouseIDValue.AutoSize = true;
            this.labWarehouseIDValue.Location = new System.Drawing.Point(318, 70);
            this.labWarehouseIDValue.Name = "labWarehouseIDValue";
            this.labWarehouseIDValue.Size = new System.Drawing.Size(35, 12);
            this.labWarehouseIDValue.TabIndex = 4;
            this.labWarehouseIDValue.Text = "wh001";
            // 
            // labWarehouseID
            // 
            this.labWarehouseID.AutoSize = true;
            this.labWarehouseID.Location = new System.Drawing.Point(253, 70);
            this.labWarehouseID.Name = "labWarehouseID";
            this.labWarehouseID.Size = new System.Drawing.Size(65, 12);
            this.labWarehouseID.TabIndex = 3;
            this.labWarehouseID.Text = "仓库编号：";
            // 
            // labOldVoucherIDValue
            // 
            this.labOldVoucherIDValue.AutoSize = true;
            this.labOldVoucherIDValue.Location = new System.Drawing.Point(154, 70);
            this.labOldVoucherIDValue.Name = "labOldVoucherIDValue";
            this.labOldVoucherIDValue.Size = new System.Drawing.Size(23, 12);
            this.labOldVoucherIDValue.TabIndex = 2;
            this.labOldVoucherIDValue.Text = "003";
            // 
            // labOldVoucherID
            // 
            this.labOldVoucherID.AutoSize = true;
            this.labOldVoucherID.Location = new System.Drawing.Point(47, 70);
            this.labOldVoucherID.Name = "labOldVoucherID";
            this.labOldVoucherID.Size = new System.Drawing.Size(101, 12);
            this.labOldVoucherID.TabIndex = 1;
            this.labOldVoucherID.Text = "出库原始凭证号：";
            // 
            // labBillDetailInfo
            // 
            this.labBillDetailInfo.AutoSize = true;
            this.labBillDetailInfo.Location = new System.Drawing.Point(28, 36);
            this.labBillDetailInfo.Name = "labBillDetailInfo";
            this.labBillDetailInfo.Size = new System.Drawing.Size(89, 12);
            this.labBillDetailInfo.TabIndex = 0;
            this.labBillDetailInfo.Text = "仓单详细信息：";
            // 
            // BillDetailInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(604, 379);
            this.Controls.Add(this.pnlBillDetailInfo);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "BillDetailInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "仓单详细信息";
            this.Load += new System.EventHandler(this.BillDetailInfoForm_Load);
            this.Controls.SetChildIndex(this.pnlBillDetailInfo, 0);
            this.pnlBillDetailInfo.ResumeLayout(false);
            this.pnlBillDetailInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
