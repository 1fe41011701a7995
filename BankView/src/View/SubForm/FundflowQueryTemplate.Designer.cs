namespace BankView.View.SubForm
{
    partial class FundflowQueryTemplate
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.dgvFundflowQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.SuspendLayout();
            // 
            // dgvFundflowQuery
            // 
            this.dgvFundflowQuery.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvFundflowQuery.DataSource = null;
            this.dgvFundflowQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFundflowQuery.Location = new System.Drawing.Point(0, 0);
            this.dgvFundflowQuery.Name = "dgvFundflowQuery";
            this.dgvFundflowQuery.NumPerPage = 10;
            this.dgvFundflowQuery.Size = new System.Drawing.Size(943, 586);
            this.dgvFundflowQuery.TabIndex = 0;
            // 
            // FundflowQueryTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvFundflowQuery);
            this.Name = "FundflowQueryTemplate";
            this.Size = new System.Drawing.Size(943, 586);
            this.Load += new System.EventHandler(this.FundflowQueryTemplate_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvFundflowQuery;
    }
}
