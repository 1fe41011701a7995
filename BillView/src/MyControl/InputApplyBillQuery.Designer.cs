using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BillView.MyControl
{
    using OwnDrawControl.Zenvovel.Control.MyButton;
    using OwnDrawControl.Zenvovel.Control.MyDataGridView;
    using OwnDrawControl.Zenvovel.Control.MyTextBox;

    partial class InputApplyBillQuery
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputApplyBillQuery));
            btnQuery = new ZenvovelButton();
            txtBillID = new MyTextBox();
            labBillID = new Label();
            dgvInputApplyBill = new MyDataGridViewPage();
            contextMenuStripInputApplyBill = new System.Windows.Forms.ContextMenuStrip(components);
            btnReset = new ZenvovelButton();
            SuspendLayout();
            // 
            // btnQuery
            // 
            btnQuery.Angle = 0;
            btnQuery.BrushColorBottom = System.Drawing.Color.Empty;
            btnQuery.BrushColorTop = System.Drawing.Color.Blue;
            btnQuery.FilletBackColor = System.Drawing.SystemColors.Control;
            btnQuery.FilletRadius = 2;
            btnQuery.IsSpecialBackColor = false;
            btnQuery.Location = new System.Drawing.Point(201, 20);
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new System.Drawing.Size(75, 23);
            btnQuery.Style = OwnDrawControl.ControlStyleEnum.whiteStyle;
            btnQuery.TabIndex = 6;
            btnQuery.Text = "立即搜索";
            btnQuery.UseVisualStyleBackColor = false;
            btnQuery.Click += new System.EventHandler(btnQuery_Click);
            // 
            // txtBillID
            // 
            txtBillID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            txtBillID.BorderStyle = BorderStyle.FixedSingle;
            txtBillID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.IntType;
            txtBillID.Location = new System.Drawing.Point(63, 20);
            txtBillID.Name = "txtBillID";
            txtBillID.Size = new System.Drawing.Size(118, 21);
            txtBillID.TabIndex = 5;
            txtBillID.KeyPress += new KeyPressEventHandler(txtBillID_KeyPress);
            // 
            // labBillID
            // 
            labBillID.AutoSize = true;
            labBillID.Location = new System.Drawing.Point(5, 20);
            labBillID.Name = "labBillID";
            labBillID.Size = new System.Drawing.Size(53, 12);
            labBillID.TabIndex = 4;
            labBillID.Text = "仓单号：";
            labBillID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvInputApplyBill
            // 
            dgvInputApplyBill.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right));
            dgvInputApplyBill.BtnMouseOverColor = System.Drawing.Color.Black;
            dgvInputApplyBill.DataSource = null;
            dgvInputApplyBill.Location = new System.Drawing.Point(0, 57);
            dgvInputApplyBill.Margin = new Padding(0, 3, 0, 0);
            dgvInputApplyBill.Name = "dgvInputApplyBill";
            dgvInputApplyBill.NumPerPage = 10;
            dgvInputApplyBill.Size = new System.Drawing.Size(626, 260);
            dgvInputApplyBill.TabIndex = 7;
            // 
            // contextMenuStripInputApplyBill
            // 
            contextMenuStripInputApplyBill.Name = "contextMenuStripInputApplyBill";
            contextMenuStripInputApplyBill.Size = new System.Drawing.Size(61, 4);
            // 
            // btnReset
            // 
            btnReset.Angle = 0;
            btnReset.BackColor = System.Drawing.SystemColors.AppWorkspace;
            btnReset.BackgroundImageLayout = ImageLayout.Stretch;
            btnReset.BrushColorBottom = System.Drawing.Color.Empty;
            btnReset.BrushColorTop = System.Drawing.Color.Blue;
            btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
            btnReset.FilletRadius = 2;
            btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnReset.FlatAppearance.BorderSize = 0;
            btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            btnReset.FlatStyle = FlatStyle.Flat;
            btnReset.ForeColor = System.Drawing.Color.White;
            btnReset.IsSpecialBackColor = false;
            btnReset.Location = new System.Drawing.Point(282, 20);
            btnReset.Margin = new Padding(3, 4, 3, 4);
            btnReset.Name = "btnReset";
            btnReset.Size = new System.Drawing.Size(58, 23);
            btnReset.Style = OwnDrawControl.ControlStyleEnum.whiteStyle;
            btnReset.TabIndex = 141;
            btnReset.Text = "重置";
            btnReset.UseVisualStyleBackColor = false;
            btnReset.Click += new System.EventHandler(btnReset_Click);
            // 
            // InputApplyBillQuery
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(btnReset);
            Controls.Add(dgvInputApplyBill);
            Controls.Add(btnQuery);
            Controls.Add(txtBillID);
            Controls.Add(labBillID);
            Name = "InputApplyBillQuery";
            Size = new System.Drawing.Size(626, 329);
            Load += new System.EventHandler(InputApplyBillQuery_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private BillForm billForm;
        private UtilFile.INI.IniFile inputApplyBillQueryIniFile;
        private System.Data.DataSet InputApplyBillDataSet;
        private ZenvovelButton btnQuery;
        private MyTextBox txtBillID;
        private Label labBillID;
        private MyDataGridViewPage dgvInputApplyBill;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripInputApplyBill;
        private Dictionary<string, BillView.VO.ColItemInfoVO> dictInputApplyBillQueryColumnInfo = new Dictionary<string, BillView.VO.ColItemInfoVO>();
        private BillService.Service.InputApplyBillQueryService InputApplyBillQueryService = new BillService.Service.InputApplyBillQueryService();
        private string sortDirectInputApplyBill = "ASC";          //排序列
        private string sortFieldInputApplyBill = "BII";           //排序字段
        private int ColumnClickIndex = -1; //上次点击的列表头
        private ZenvovelButton btnReset;
        private DateTime buttonInputApplyBillLastTime = DateTime.MinValue;

        
    }
}
