/*
 * Hosts the delivery address tiles in a scrolling flow panel and drives the delete and query
 * services for them. Delete and query are both started asynchronously with a WaitCallback. Each
 * callback moves onto the form's synchronization context with Send, and only then touches
 * controls. A successful delete starts a fresh query, and each non-empty query result clears the
 * panel and rebuilds one DeliveryAddressItem per record plus a trailing add tile.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillService;
using BillService.Service;
using BillService.VO;
using BillView.Library;
using BillView.MyControl;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon;
using SYSCommon.Library;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillView.MyControl
{
    public partial class DeliveryAddressManageQuery : UserControl
    {
        /// <summary>
        /// Supplies the synchronization context used by both callbacks and is passed to every tile.
        /// </summary>
        private BillForm billForm;
        /// <summary>
        /// One service of each kind is created per control and reused for every request.
        /// </summary>
        private readonly DeliveryAddressDeleteService deleteAddressService;
        private readonly DeliveryAddressQueryService queryAddressService;

        public DeliveryAddressManageQuery(BillForm billForm)
        {
            InitializeComponent();

            this.billForm = billForm;
            deleteAddressService = new DeliveryAddressDeleteService();
            queryAddressService = new DeliveryAddressQueryService();
        }

        /// <summary>
        /// Applies theme colors and scrollbar styling to the panel; it loads no addresses.
        /// </summary>
        internal void InitMainContent()
        {
            pnlAddressMain.BackColor = SysColors.BackColor;
            pnlAddressMain.ForeColor = SysColors.ForeColor;
            DataGridViewHandle.SetScrollVStyle(pnlAddressMain);
        }

        /// <summary>
        /// 删除地址
        /// 2014-4-14
        /// </summary>
        /// <param name="addressID"></param>
        internal void DeleteAddressItem(string addressID)
        {
            // A null or empty ID sends nothing and shows no message.
            if (string.IsNullOrEmpty(addressID))
            {
                return;
            }
            DeliveryAddressDeleteConditionVO deleteAddress = new DeliveryAddressDeleteConditionVO();
            deleteAddress.AddressID = addressID;
            // DeleteAddressResult later reads the callback's state as a
            // DeliveryAddressDefResponseVO.
            WaitCallback callback = DeleteAddressCallback;
            deleteAddressService.DeliveryAddressDeleteByAsync(deleteAddress, callback);
        }

        private void DeleteAddressCallback(object state)
        {
            SendOrPostCallback cb = DeleteAddressResult;
            // Send runs DeleteAddressResult on the form's synchronization context and waits for
            // it, so message boxes and control changes happen there rather than on the callback's
            // thread.
            billForm.synchronizationContest.Send(cb, state);
        }

        private void DeleteAddressResult(object state)
        {
            DeliveryAddressDefResponseVO response = state as DeliveryAddressDefResponseVO;
            // A missing or differently typed response is logged and shown, and the list is left as
            // it is.
            if (response == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("删除地址返回包为空");
                MyMessageBox.Show("删除地址返回包为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                return;
            }
            // A negative RetCode is treated as failure; zero and above count as success.
            if (response.Result.RetCode < 0)
            {
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("删除地址出错:{0}({1})", response.Result.RetMessage.ToString(), response.Result.RetCode.ToString()));
                MyMessageBox.Show(string.Format("删除地址出错:{0}({1})", response.Result.RetMessage.ToString(), response.Result.RetCode.ToString()), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                return;
            }
            //刷新界面 查询地址
            QueryAddress();
            // The refresh query is only started above, so this message can appear before the new
            // list is built.
            MyMessageBox.Show("删除地址成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
        }

        /// <summary>
        /// 查询地址
        /// 2014-4-14
        /// </summary>
        internal void QueryAddress()
        {
            DeliveryAddressQueryConditionVO conditionVO=new DeliveryAddressQueryConditionVO();
            // QueryDefault is set to 2 for every list refresh, and no other condition is set.
            conditionVO.QueryDefault = 2;
            WaitCallback callback = QueryAddressCallback;
            queryAddressService.QueryDeliveryAddressByAsync(conditionVO, callback);
        }

        /// <summary>
        /// 查询地址回调函数
        /// 2014-4-14
        /// </summary>
        /// <param name="state"></param>
        private void QueryAddressCallback(object state)
        {
            SendOrPostCallback cb = QueryAddressResult;
            // Moves the result onto the form's context in the same way as DeleteAddressCallback.
            billForm.synchronizationContest.Send(cb, state);
        }

        /// <summary>
        /// 查询地址返回结果
        /// 2014-4-14
        /// </summary>
        /// <param name="state"></param>
        private void QueryAddressResult(object state)
        {
            List<DeliveryAddressQueryCollectionVO> addressList = state as List<DeliveryAddressQueryCollectionVO>;
            // A null or empty result is logged as an error and leaves only the add tile, so the
            // user can still create a first address.
            if (addressList == null || addressList.Count <= 0)
            {
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询地址信息出错:返回的列表为空或者列表无数据", new object[] { }));
                pnlAddressMain.Controls.Clear();
                DeliveryAddressItem item = new DeliveryAddressItem(billForm, this);//空的添加按钮
                item.Margin = new Padding(10);
                pnlAddressMain.Controls.Add(item);
                return;
            }
            // Existing tiles are removed before the rebuild. Example: three records give four
            // tiles, the three addresses in list order followed by the add tile, each with a 10 px
            // margin.
            pnlAddressMain.Controls.Clear();
            foreach (var q in addressList)
            {
                DeliveryAddressItem item = new DeliveryAddressItem(billForm, this, q);
                item.Margin = new Padding(10);
                pnlAddressMain.Controls.Add(item);
            }
            DeliveryAddressItem addItem = new DeliveryAddressItem(billForm, this);//空的添加按钮
            addItem.Margin = new Padding(10);
            pnlAddressMain.Controls.Add(addItem);
        }

        /// <summary>
        /// 屏蔽背景擦除消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Returning before base.WndProc skips default background erasing for this message;
            // every other message goes through normally.
            if (m.Msg == 0x014)     // 禁掉处理背景消息
                return;
            base.WndProc(ref m);
        }
    }
}
