/*
 * Queries the user's total funds in the background and draws them as a tree image with a title
 * above it. Load starts a one-shot timer, and its tick captures the UI synchronization context
 * before firing the asynchronous query. The callback marshals the response back through that
 * context into GetFundsTotalQueryResult, which builds the tree from GetTreeData and lays out the
 * picture and title. SizeChanged recomputes the box sizes and redraws from the cached lastResult,
 * and RefreshTotalFunds repeats the query through the same callback.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using BankProtocol.Zenvovel.VO.BankInfoVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

using BankService.Service;

using SYSCommon.Library;
using SYSCommon.Enum;

using OwnDrawControl.Zenvovel.Control.MyMessageBox;

using BankView.Util;
using BankView.Util.TreeChat;
using BankView.Util.TreeChat.TreeData;

using BankView.Hanlde;

namespace BankView.View.SubForm
{
    /// <summary>
    /// 用户总资金显示界面
    /// </summary>
    public partial class TotalFundsQueryForm : UserControl
    {
        /// <summary>
        /// 图表中盒子的宽度
        /// </summary>
        private int boxWidth=182;

        /// <summary>
        /// 图表中盒子的高
        /// </summary>
        private int boxHeight=100;

        /// <summary>
        /// 图表中盒子的间隔
        /// </summary>
        private int verticalSpace = 100;

        /// <summary>
        /// 最近一次请求的代理结果
        /// </summary>
        private TotalFundsQueryResponseVO lastResult=null;

        /// <summary>
        /// 最大宽度
        /// </summary>
        private int maxWidth;

        /// <summary>
        /// 指示是否是第一次的Size变化
        /// </summary>
        private bool isFirstSizeChanged = true;

        /// <summary>
        /// 请求调用后返回的同步上下文
        /// </summary>
        private SynchronizationContext synchronizationContext;

        public TotalFundsQueryForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 窗体初始化完毕后启动延迟查询用户的总资金信息
        /// </summary>
        private void TotalFundsQueryForm_Load(object sender, EventArgs e)
        {
            // The designer sets a 200 ms interval, so the first query starts shortly after the
            // control has loaded.
            this.delayTimer.Enabled = true;
            this.SetStyle();
        }

        /// <summary>
        /// 延迟取总资金信息
        /// </summary>
        private void delayTimer_Tick(object sender, EventArgs e)
        {
            // Disabling the timer on its first tick makes the delayed query run once.
            this.delayTimer.Enabled = false;
            // The tick runs on the UI thread, so this captures the context the callback needs;
            // RefreshTotalFunds relies on it having been set here.
            this.synchronizationContext = SynchronizationContext.Current;
            new TotalFundsQueryService().TotalFundsQueryByAsync(FundsTotalQueryCallback);
        }

        /// <summary>
        /// 发送异步请求后的回调函数
        /// </summary>
        /// <param name="o">返回来的TotalFundsQueryResponseVO对象</param>
        private void FundsTotalQueryCallback(object o)
        {
            SendOrPostCallback method = new SendOrPostCallback(this.GetFundsTotalQueryResult);
            // Send blocks the calling thread until the redraw has finished on the captured
            // context.
            synchronizationContext.Send(method, o);
        }

        /// <summary>
        /// 重新绘制总资金树形图
        /// </summary>
        /// <param name="o">待处理的对象</param>
        private void GetFundsTotalQueryResult(object o)
        {
            TotalFundsQueryResponseVO totalFundsQueryResult = o as TotalFundsQueryResponseVO;
            // The result is cached so that a later size change can redraw without a new request.
            lastResult = totalFundsQueryResult;
            List<TotalFundsInfo> totalFundsInfos = totalFundsQueryResult.ResultList.TotalFundsInfoList;

            // An empty list still falls through, so after the message the tree shows only the root
            // with a total of "0.00".
            if (totalFundsInfos.Count == 0)
            {
                MyMessageBox.Show("由于通讯原因，用户总资金信息没有正常返回", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
            }

            TreeBuilder treeBuilder = new TreeBuilder(this.GetTreeData(totalFundsInfos));
            treeBuilder.BGColor = SysColors.BackColor;
            treeBuilder.BoxFillColor = SysColors.PanelBackColor;
            treeBuilder.FontColor = SysColors.TabHeaderForeColor;
            treeBuilder.LineColor = SysColors.TotalFundsLineColor;
            // The tree font size is floored at 12.
            treeBuilder.FontSize = (int)SysFont.GetFont(EFontSize.Two, this.CreateGraphics()).Size;
            if (treeBuilder.FontSize <= 12)
            {
                treeBuilder.FontSize = 12;
            }

            // The box width only grows here, to the widest pool name measured at the tree font;
            // SizeChanged is what lowers it again.
            for (int i = 0; i < totalFundsInfos.Count; i++)
            {
                TotalFundsInfo totalFundsInfo = totalFundsInfos[i];
                Graphics g = this.CreateGraphics();
                SizeF sizeF = g.MeasureString(totalFundsInfo.FundsFoolName, new Font("宋体", (float)treeBuilder.FontSize));
                if (sizeF.Width > this.boxWidth)
                {
                    this.boxWidth = Convert.ToInt32(sizeF.Width);
                }
                g.Dispose();
            }

            treeBuilder.BoxWidth = this.boxWidth;
            treeBuilder.BoxHeight = this.boxHeight;
            treeBuilder.VerticalSpace = ControlLayout.ResizelHeight(this.verticalSpace);
            
            //设置图表的位置
            int treeLocationY = MemoryDataHandle.ControlsRectangle["TotalFundsQueryForm"]["picTotalFundsTree"].Y;

            //获取图表图形
            System.Drawing.Image bitamp = Image.FromStream(treeBuilder.GenerateTree(-1, -1, "1", System.Drawing.Imaging.ImageFormat.Bmp));
            this.picTotalFundsTree.Width = this.Width;
            this.picTotalFundsTree.Height = treeBuilder.imgHeight;
            // The picture is as wide as the control, so (Width - Width) * 0.5 is 0 and X equals
            // Location.X.
            this.picTotalFundsTree.Location = new Point((int)(((this.Width - this.picTotalFundsTree.Width) * 0.5) + this.Location.X), treeLocationY);
            this.picTotalFundsTree.Image = bitamp;

            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTitle.Font = SysFont.GetFont(EFontSize.Three, this.CreateGraphics());
            if (this.lblTitle.Font.Size <= 12)
            {
                this.lblTitle.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            // The title is moved up by half the gap between the 45-pixel label height and the font
            // size, e.g. a size-16 font gives (45 - 16) / 2 = 14 with integer division.
            int titleY = MemoryDataHandle.ControlsRectangle["TotalFundsQueryForm"]["lblTitle"].Y -
                (45 - (int)this.lblTitle.Font.Size)/2 ;
            this.lblTitle.Location = new Point((int)(((this.Width - this.lblTitle.Width) * 0.5) + this.Location.X), titleY);
        }

        /// <summary>
        /// 获取TreeDataTable对象
        /// </summary>
        /// <param name="totalFundsInfos">总资金信息</param>
        /// <returns>返回TreeDateTable对象</returns>
        private TreeDataTableDataTable GetTreeData(List<TotalFundsInfo> totalFundsInfos)
        {
            double totalFunds = 0;
            try
            {
                TreeDataTableDataTable treeDataTableDataTable = new TreeDataTableDataTable();

                // With n pools, pool i gets id i + 2 under the root "1", and its two children get
                // ids 2i + 2 + n and 2i + 3 + n; for n = 2 that gives pools 2 and 3, with children
                // 4, 5 and 6, 7, so no ids clash.
                for (int i = 0; i < totalFundsInfos.Count; i++)
                {
                    // Balance must parse as a double, or the exception propagates to the caller.
                    totalFunds += double.Parse(totalFundsInfos[i].Balance);
                    treeDataTableDataTable.AddTreeDataTableRow((i + 2).ToString(), "1", totalFundsInfos[i].FundsFoolName,
                        totalFundsInfos[i].Balance, 1);
                    treeDataTableDataTable.AddTreeDataTableRow((2 * i + 2 + totalFundsInfos.Count).ToString(), (i + 2).ToString(), "可用资金",
                        totalFundsInfos[i].AvailableFunds, 2);
                    treeDataTableDataTable.AddTreeDataTableRow((2 * i + 2 + 1 + totalFundsInfos.Count).ToString(), (i + 2).ToString(), "冻结资金",
                        totalFundsInfos[i].FrozenFunds, 3);
                }

                // The root row is added after the loop because the total is only known once every
                // balance has been summed; its id "1" is the one passed to GenerateTree.
                treeDataTableDataTable.AddTreeDataTableRow("1", "", "总资金", totalFunds.ToString("f2"), 0);

                return treeDataTableDataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 设置界面控件的样式
        /// </summary>
        private void SetStyle()
        {
            ControlStyle.SetLabel(this.lblTitle);
        }

        /// <summary>
        /// 绘制控件的大小自适应
        /// </summary>
        private void TotalFundsQueryForm_SizeChanged(object sender, EventArgs e)
        {
            //防止控件变的太小
            int tempBoxWidth = ControlLayout.ResizeWidth(150);
            int tempBoxHeight = ControlLayout.ResizelHeight(90);
            int tempTreeData = ControlLayout.ResizelHeight(90);

            // The screen width is read once, at the first size change, and kept as the reference
            // width.
            if (this.isFirstSizeChanged)
            {
                Rectangle r = Screen.GetBounds(this);
                this.maxWidth = r.Width;
                this.isFirstSizeChanged = false;
            }
            // The box width scales with the control's share of that width, e.g. a 960-wide control
            // on a 1920-wide screen gives 0.5, so the scaled 150 is halved.
            var percent = (double)this.Width / this.maxWidth;
            this.boxWidth = (int)(tempBoxWidth * percent);
            this.boxHeight = tempBoxHeight;
            this.verticalSpace = tempTreeData;
            // Nothing is redrawn before the first response arrives.
            if (this.lastResult != null)
            {
                this.GetFundsTotalQueryResult(this.lastResult);
            }
        }

        /// <summary>
        /// 通知服务端指令刷新资金信息
        /// </summary>
        public void RefreshTotalFunds()
        {
            // This reuses the callback, so the result is marshalled through the context captured
            // on the first timer tick.
            new TotalFundsQueryService().TotalFundsQueryByAsync(this.FundsTotalQueryCallback);
        }
    }
}
