using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SaleService;
using SaleService.Service;
using SaleService.Service.SaleOperateService;
using SaleService.VO.SaleOperateVO;
using SYSCommon;
using SYSCommon.Library;
using SaleService.VO.SaleTradeVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using Newtonsoft.Json;
using SaleHQ.DataVO;
using UtilFile.INI;
using UtilCommon;


namespace SaleHQ
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx tabControlHQ;
        private System.Windows.Forms.TabPage tabAllCommodity;
        private System.Windows.Forms.TabPage tabOwnCommodity;
        private PendingPanel pnlOwnCommodity;
        private System.Windows.Forms.Timer timerRefreshAllCom;
        private System.Windows.Forms.Timer timerRefreshPending;
        private ZenvovelComponent.MyControl.LoadingCircle allLoadingCircle;
        private PendingPanel pnlAllCommodity;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Panel pnlSearchBtn;
        private Refresh refresh;
        private AddOwnCommodity addOwnCommodity;
        private System.Windows.Forms.TabPage tabHQ;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerRefreshAllCom = new System.Windows.Forms.Timer(this.components);
            this.tabControlHQ = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            this.tabAllCommodity = new System.Windows.Forms.TabPage();
            this.pnlAllCommodity = new OwnDrawControl.Zenvovel.Control.MyPanel.PendingPanel();
            this.allLoadingCircle = new ZenvovelComponent.MyControl.LoadingCircle();
            this.refresh = new SaleHQ.Refresh();
            this.tabHQ = new System.Windows.Forms.TabPage();
            this.tabOwnCommodity = new System.Windows.Forms.TabPage();
            this.pnlOwnCommodity = new OwnDrawControl.Zenvovel.Control.MyPanel.PendingPanel();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.pnlSearchBtn = new System.Windows.Forms.Panel();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.timerRefreshPending = new System.Windows.Forms.Timer(this.components);
            this.tabControlHQ.SuspendLayout();
            this.tabAllCommodity.SuspendLayout();
            this.tabOwnCommodity.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerRefreshAllCom
            // 
            this.timerRefreshAllCom.Interval = 3000;
            // 
            // tabControlHQ
            // 
            this.tabControlHQ.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tabControlHQ.BackColor = System.Drawing.Color.DimGray;
            this.tabControlHQ.BorderColor = System.Drawing.Color.Red;
            this.tabControlHQ.Controls.Add(this.tabAllCommodity);
            this.tabControlHQ.Controls.Add(this.tabHQ);
            this.tabControlHQ.Controls.Add(this.tabOwnCommodity);
            this.tabControlHQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlHQ.HeaderBackGroundImage = null;
            this.tabControlHQ.IsCloseEnable = true;
            this.tabControlHQ.IsRender = false;
            this.tabControlHQ.ItemSize = new System.Drawing.Size(120, 40);
            this.tabControlHQ.Location = new System.Drawing.Point(0, 0);
            this.tabControlHQ.MinTabCount = 2;
            this.tabControlHQ.Name = "tabControlHQ";
            this.tabControlHQ.Padding = new System.Drawing.Point(25, 0);
            this.tabControlHQ.Radius = 12;
            this.tabControlHQ.SelectedIndex = 0;
            this.tabControlHQ.SelectImage = null;
            this.tabControlHQ.Size = new System.Drawing.Size(953, 524);
            this.tabControlHQ.SlopeDis = ((short)(0));
            this.tabControlHQ.Style = OwnDrawControl.Zenvovel.Control.MyTabControl.StyleEnum.NotGradient;
            this.tabControlHQ.TabHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.tabControlHQ.TabHeaderForeColor = System.Drawing.Color.Black;
            this.tabControlHQ.TabHeaderSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabControlHQ.TabHeaderSelectedForeColor = System.Drawing.Color.Red;
            this.tabControlHQ.TabIndex = 0;
            this.tabControlHQ.TabPagePadding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.tabControlHQ.TabSplit = 0;
            this.tabControlHQ.TabTitleSplitColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // tabAllCommodity
            // 
            this.tabAllCommodity.Controls.Add(this.pnlAllCommodity);
            this.tabAllCommodity.Controls.Add(this.allLoadingCircle);
            this.tabAllCommodity.Controls.Add(this.refresh);
            this.tabAllCommodity.Location = new System.Drawing.Point(5, 40);
            this.tabAllCommodity.Name = "tabAllCommodity";
            this.tabAllCommodity.Size = new System.Drawing.Size(943, 479);
            this.tabAllCommodity.TabIndex = 0;
            this.tabAllCommodity.Text = "全部商品";
            this.tabAllCommodity.UseVisualStyleBackColor = true;
            // 
            // pnlAllCommodity
            // 
            this.pnlAllCommodity.CardSize = new System.Drawing.Size(200, 100);
            this.pnlAllCommodity.CardSplit = 10;
            this.pnlAllCommodity.CurrentPage = 1;
            this.pnlAllCommodity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAllCommodity.Location = new System.Drawing.Point(0, 0);
            this.pnlAllCommodity.MaxCount = 20;
            this.pnlAllCommodity.MaxPage = 1;
            this.pnlAllCommodity.Name = "pnlAllCommodity";
            this.pnlAllCommodity.Size = new System.Drawing.Size(943, 479);
            this.pnlAllCommodity.TabIndex = 2;
            // 
            // allLoadingCircle
            // 
            this.allLoadingCircle.Active = false;
            this.allLoadingCircle.Color = System.Drawing.Color.DarkGray;
            this.allLoadingCircle.InnerCircleRadius = 5;
            this.allLoadingCircle.Location = new System.Drawing.Point(0, 0);
            this.allLoadingCircle.Name = "allLoadingCircle";
            this.allLoadingCircle.NumberSpoke = 12;
            this.allLoadingCircle.OuterCircleRadius = 11;
            this.allLoadingCircle.RotationSpeed = 100;
            this.allLoadingCircle.Size = new System.Drawing.Size(150, 150);
            this.allLoadingCircle.SpokeThickness = 2;
            this.allLoadingCircle.StylePreset = ZenvovelComponent.MyControl.LoadingCircle.EStylePresets.MacOSX;
            this.allLoadingCircle.TabIndex = 3;
            // 
            // refresh
            // 
            this.refresh.Location = new System.Drawing.Point(184, 82);
            this.refresh.Name = "refresh";
            this.refresh.Size = new System.Drawing.Size(320, 96);
            this.refresh.TabIndex = 1;
            // 
            // tabHQ
            // 
            this.tabHQ.Location = new System.Drawing.Point(4, 44);
            this.tabHQ.Name = "tabHQ";
            this.tabHQ.Size = new System.Drawing.Size(192, 52);
            this.tabHQ.TabIndex = 2;
            this.tabHQ.Text = "行情分析";
            this.tabHQ.UseVisualStyleBackColor = true;
            // 
            // tabOwnCommodity
            // 
            this.tabOwnCommodity.Controls.Add(this.pnlOwnCommodity);
            this.tabOwnCommodity.Location = new System.Drawing.Point(4, 44);
            this.tabOwnCommodity.Name = "tabOwnCommodity";
            this.tabOwnCommodity.Size = new System.Drawing.Size(192, 52);
            this.tabOwnCommodity.TabIndex = 1;
            this.tabOwnCommodity.Text = "自选商品";
            this.tabOwnCommodity.UseVisualStyleBackColor = true;
            // 
            // pnlOwnCommodity
            // 
            this.pnlOwnCommodity.CardSize = new System.Drawing.Size(200, 100);
            this.pnlOwnCommodity.CardSplit = 10;
            this.pnlOwnCommodity.CurrentPage = 1;
            this.pnlOwnCommodity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOwnCommodity.Location = new System.Drawing.Point(0, 0);
            this.pnlOwnCommodity.MaxCount = 1;
            this.pnlOwnCommodity.MaxPage = 2;
            this.pnlOwnCommodity.Name = "pnlOwnCommodity";
            this.pnlOwnCommodity.Size = new System.Drawing.Size(192, 52);
            this.pnlOwnCommodity.TabIndex = 0;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.pnlSearchBtn);
            this.pnlSearch.Controls.Add(this.tbSearch);
            this.pnlSearch.Location = new System.Drawing.Point(3, 10);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Padding = new System.Windows.Forms.Padding(2);
            this.pnlSearch.Size = new System.Drawing.Size(180, 28);
            this.pnlSearch.TabIndex = 4;
            // 
            // pnlSearchBtn
            // 
            this.pnlSearchBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSearchBtn.Location = new System.Drawing.Point(155, 4);
            this.pnlSearchBtn.Name = "pnlSearchBtn";
            this.pnlSearchBtn.Size = new System.Drawing.Size(19, 19);
            this.pnlSearchBtn.TabIndex = 6;
            // 
            // tbSearch
            // 
            this.tbSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSearch.CausesValidation = false;
            this.tbSearch.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbSearch.Location = new System.Drawing.Point(1, 2);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(152, 19);
            this.tbSearch.TabIndex = 50;
            this.tbSearch.TabStop = false;
            this.tbSearch.Text = "请输入商品代码/名称";
            // 
            // timerRefreshPending
            // 
            this.timerRefreshPending.Interval = 1000;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(953, 524);
            this.Controls.Add(this.tabControlHQ);
            this.Controls.Add(this.pnlSearch);
            this.Name = "MainForm";
            this.Text = "挂单行情";
            this.tabControlHQ.ResumeLayout(false);
            this.tabAllCommodity.ResumeLayout(false);
            this.tabOwnCommodity.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
