/*
 * Base class for order panels. It keeps the tradable commodities keyed by ID, sends orders
 * asynchronously through OrderService, reports each result, and looks up reference buy and sell
 * quantities. An order result comes back on the service callback and is passed to the UI thread
 * through saleTrade.synchronizationContest. GetOrderData then shows it either as a message box or
 * in lbmain, which tipTimer hides again, and marks the query pages stale. GetQty runs a
 * synchronous quantity query and hands the answer to SetNum, which subclasses override to display
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService;
using SaleService.Service;
using SaleService.VO;
using SaleTradeView.Enum;
using SaleTradeView.Library;
using SYSCommon.Library;

namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// 下单面板的基类：商品信息、下单（OrderService order）、参考数量（query_buyorsell_quantity）
    /// 和下单结果提示
    /// </summary>
    public class OrderAbstract : UserControl
    {
        #region 字段
        internal SaleTrade saleTrade;

        /// <summary>
        /// 下单结果提示，由宿主窗体加到自己的 Controls 中，显示 SaleSetInfo.popStay 秒
        /// </summary>
        internal Label lbmain;

        /// <summary>
        /// 可下单的商品，键为商品代码
        /// </summary>
        internal Dictionary<string, CommodityResultCollectionVO> commodityInfoList = new Dictionary<string, CommodityResultCollectionVO>();

        /// <summary>
        /// 当前商品的最小变动价位（文本形式，用于小数位数）
        /// </summary>
        internal string minPriceMove = "0.01";

        private readonly OrderService orderService = new OrderService();

        private readonly OrderBuySellQtyQueryService buySellQtyQueryService = new OrderBuySellQtyQueryService();

        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the handler can hide lbmain
        /// directly.
        /// </summary>
        private readonly System.Windows.Forms.Timer tipTimer = new System.Windows.Forms.Timer();
        #endregion

        public OrderAbstract()
        {
            lbmain = new Label();
            lbmain.Name = "lbmain";
            lbmain.AutoSize = true;
            lbmain.Visible = false;
            lbmain.Padding = new Padding(8, 4, 8, 4);
            // The timer acts as a one-shot: the first tick stops it and hides the message.
            tipTimer.Tick += (s, e) =>
            {
                tipTimer.Stop();
                lbmain.Visible = false;
            };
        }

        #region 商品
        internal CommodityResultCollectionVO GetCommodityInfoByID(string commodityID)
        {
            CommodityResultCollectionVO info;
            // Returns null for an empty ID or an ID that is not in the dictionary.
            if (string.IsNullOrEmpty(commodityID) || commodityInfoList == null || !commodityInfoList.TryGetValue(commodityID, out info))
            {
                return null;
            }
            return info;
        }

        internal CommodityResultCollectionVO GetCommodityInfoByName(string commodityName)
        {
            if (string.IsNullOrEmpty(commodityName) || commodityInfoList == null)
            {
                return null;
            }
            // Linear search returning the first match in dictionary order. If two commodities
            // share a name, which one is returned is not defined.
            foreach (CommodityResultCollectionVO info in commodityInfoList.Values)
            {
                if (info.CommodityName == commodityName)
                {
                    return info;
                }
            }
            return null;
        }
        #endregion

        #region 下单
        /// <summary>
        /// 异步下单，结果在界面线程交给 GetOrderData
        /// </summary>
        internal void Order(OrderConditionVO orderCondition)
        {
            orderService.OrderByAsync(orderCondition, OrderCallback);
        }

        private void OrderCallback(object o)
        {
            // SynchronizationContext.Send blocks the callback thread until GetOrderData has
            // finished on the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetOrderData), o);
        }

        /// <summary>
        /// 下单结果：提示成功或失败原因；成功后委托、资金、存货页面重新查询
        /// </summary>
        protected virtual void GetOrderData(object o)
        {
            OrderResponseVO response = o as OrderResponseVO;
            // A missing response or result is reported as a network timeout.
            if (response == null || response.Result == null)
            {
                ShowOrderInfo("网络连接超时", SysColors.ErrorColor, SaleSetInfo.orderFailureShowDialog == 0, MessageBoxIcon.Hand);
                return;
            }
            // Only a negative RetCode means failure; zero and positive codes are treated as
            // success.
            if (response.Result.RetCode < 0)
            {
                ShowOrderInfo("下单失败：" + response.Result.RetMessage, SysColors.ErrorColor, SaleSetInfo.orderFailureShowDialog == 0, MessageBoxIcon.Error);
                return;
            }
            ShowOrderInfo("下单成功，委托号：" + response.Result.OrderNO, SysColors.ForeColor, SaleSetInfo.orderSuccessShowDialog == 0, MessageBoxIcon.Asterisk);

            // 下单可能即时成交：委托、成交、存货和资金都要重新查询
            Dictionary<string, DataQueryAbstract> pages = saleTrade.dataOrderQueryWindows;
            // Setting LastFreshTime to DateTime.MinValue makes each page look as if it had never
            // been refreshed. Pages not in dataOrderQueryWindows, because they were never opened,
            // are skipped.
            foreach (ETradeTreeNode node in new[] { ETradeTreeNode.OrderQuery, ETradeTreeNode.UnTradeOrderQuery, ETradeTreeNode.PendingQuery, ETradeTreeNode.Revoked, ETradeTreeNode.HoldSum, ETradeTreeNode.TradeSum, ETradeTreeNode.FirmInfo, ETradeTreeNode.HoldDetail, ETradeTreeNode.TradeDetailQuery, ETradeTreeNode.PendingTradeDetailQuery })
            {
                if (pages.ContainsKey(node.ToString()))
                {
                    pages[node.ToString()].LastFreshTime = DateTime.MinValue;
                }
            }
            string current = saleTrade.GetCurrentNodeName();
            if (pages.ContainsKey(current))
            {
                // Only the page currently shown is refreshed now; the others keep the stale mark
                // for their next refresh.
                pages[current].RefreshData(Config.TabpageRefreshTime, true);
            }
        }

        /// <summary>
        /// 提示下单结果：对话框，或在 lbmain 中停留 popStay 秒
        /// </summary>
        private void ShowOrderInfo(string info, Color foreColor, bool showDialog, MessageBoxIcon icon)
        {
            if (showDialog)
            {
                MyMessageBox.Show(info, "提示", MessageBoxButtons.OK, icon, ResourceFields.IconLabel);
                return;
            }
            lbmain.Text = info;
            lbmain.ForeColor = foreColor;
            lbmain.BackColor = SysColors.ShowDialogContentColor;
            // Without a parent the label gets its text and becomes visible but is not positioned.
            if (lbmain.Parent != null)
            {
                // 显示在下单面板的下方
                Point location = lbmain.Parent.PointToClient(PointToScreen(new Point(0, Height - lbmain.Height)));
                lbmain.Location = location;
                lbmain.BringToFront();
            }
            lbmain.Visible = true;
            // Stopping first restarts the countdown, so a new message always gets the full stay
            // time.
            tipTimer.Stop();
            // popStay is in seconds, and Timer.Interval must be positive. For example, 2.5 becomes
            // 2500 ms, and 0 becomes 1 ms, which hides the label almost at once.
            tipTimer.Interval = Math.Max(1, (int)(SaleSetInfo.popStay * 1000));
            tipTimer.Start();
        }
        #endregion

        #region 参考数量
        /// <summary>
        /// 线程池中查询可买（按价格和可用资金）或可卖（按存货）数量，结果交给 SetNum
        /// </summary>
        protected void GetQty(object o)
        {
            // Takes object so the method fits a thread-pool callback; any argument that is not an
            // OrderConditionVO does nothing.
            OrderConditionVO orderCondition = o as OrderConditionVO;
            if (orderCondition == null)
            {
                return;
            }
            OrderBuySellQtyQueryConditionVO condition = new OrderBuySellQtyQueryConditionVO();
            condition.CommodityID = orderCondition.CommodityID;
            condition.BuySell = orderCondition.BuySell;
            condition.Price = orderCondition.Price;
            // SetNum runs on the thread that called GetQty, not on the UI thread, so an override
            // that updates controls must switch threads itself.
            SetNum(buySellQtyQueryService.OrderBuySellQtyQuerySync(condition));
        }

        /// <summary>
        /// 显示参考数量
        /// </summary>
        protected virtual void SetNum(object num)
        {
        }
        #endregion

        /// <summary>
        /// 全角数字转半角
        /// </summary>
        protected char ChangeKeyChar(char keyChar)
        {
            // Full-width digits are contiguous like ASCII digits, so the offset maps them one to
            // one: '５' minus '０' is 5, plus '0' gives '5'. Other characters pass through
            // unchanged.
            if (keyChar >= '０' && keyChar <= '９')
            {
                return (char)(keyChar - '０' + '0');
            }
            return keyChar;
        }
    }
}
