/*
 * Fetches the user's orders from the SaleTrader channel incrementally and keeps them in the
 * OrderData entry of the in-memory user data, with a cache file on disk. Each query sends the
 * stored OrderUpdateTime, merges the returned records by order number and saves the new update
 * time. The first query of an instance first loads the cache file, which can replace both the
 * update time and the stored list. ListenStart runs a background loop that, once a minute, writes
 * the list to a buffer file when a query has brought records and the list holds more than 500
 * orders. The isNeedWriteLocal flag links the two: the query path sets it and that loop clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SYSCommon;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SYSCommon.VO.CommonVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.VO;
using Crypt.Util;
using SaleService.Enum;
using System.IO;
using System.Reflection;

namespace SaleService.Service
{
    /// <summary>
    /// 委托查询服务
    /// </summary>
    public class OrderQueryService
    {
        /// <summary>
        /// Per instance, the cache file is read on the first QueryOrderInfo call that gets past the
        /// user checks, and not again for this instance.
        /// </summary>
        private bool isFirstQuery = true;

        /// <summary>
        /// Set by HandleOrderInfo when a query returns any records, and cleared by Listen just
        /// before it writes the cache file.
        /// </summary>
        private bool isNeedWriteLocal;
        /// <summary>
        /// 同步查询委托
        /// </summary>
        public List<OrderResultCollectionVO> QueryOrderSync()
        {
            // Exceptions become null, the same value QueryOrderInfo returns for a missing user, a
            // failed response or no records.
            try
            {
                return QueryOrderInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询委托失败：{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询委托
        /// </summary>
        /// <param name="callback"></param>
        public void QueryOrderAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询委托失败，参数callback为空");
            }

            // No request data is needed for a query, so only the callback goes into the state
            // object.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryOrderInfoState), waitCallStateVO);
        }

        private void QueryOrderInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;

                List<OrderResultCollectionVO> resultList = QueryOrderInfo();

                // The callback receives whatever QueryOrderInfo returns, null included; an
                // exception skips the callback and is only logged.
                waitCallStateVO.CallBack(resultList);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private List<OrderResultCollectionVO> QueryOrderInfo()
        {
            #region 获取用户信息、更新时间、数据集列表

            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            //判断是否登录，用户信息不为空
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("委托查询出错，用户信息为空");
                return null;
            }

            //获取委托查询数据集列表
            UserDataVO userDataVO = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userDataVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("委托查询出错，内存中没有用户数据");
                return null;
            }

            // The cache is read before the request is built because it can overwrite
            // OrderUpdateTime, which the request sends below.
            if (isFirstQuery)
            {
                //读取本地缓存
                ReadOrderBufferInfo();

                isFirstQuery = false;
            }

            #endregion

            #region 封装委托查询请求VO与返回VO

            //请求包
            OrderQueryRequestVO orderQueryReqVO = new OrderQueryRequestVO();
            orderQueryReqVO.UserID = userInfoVO.UserID;
            // The request carries the update time saved from the previous reply or from the cache
            // file.
            orderQueryReqVO.UpdateTime = userDataVO.OrderUpdateTime;
            orderQueryReqVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            //请求返回委托查询数据集
            OrderQueryResponseVO orderQueryRepVO = (OrderQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(orderQueryReqVO);

            #endregion

            if (orderQueryRepVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("委托查询出错,返回包为空");
                return null;
            }
            if (orderQueryRepVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader",orderQueryRepVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("委托查询出错:{0}", orderQueryRepVO.Result.RetMessage.ToString()));
                return null;
            }
            // The update time is saved only when the reply carries a result collection, so a reply
            // without one leaves the next query sending the same time.
            if (orderQueryRepVO.ResultList != null && orderQueryRepVO.ResultList.ResultCollection != null)
            {
                //更新本地时间
                userDataVO.OrderUpdateTime = orderQueryRepVO.Result.UpdateTime;
                // The reply's collection is merged into the stored list and, in the merge branch,
                // emptied; what is returned is the stored list, not the reply's own list.
                return HandleOrderInfo(userDataVO, orderQueryRepVO.ResultList.ResultCollection);
            }
            return null;
        }

        /// <summary>
        /// 委托查询：处理委托列表
        /// </summary>
        /// <param name="userData"></param>
        /// <param name="repOrderInfoList"></param>
        /// <returns></returns>
        private List<OrderResultCollectionVO> HandleOrderInfo(UserDataVO userData, List<OrderResultCollectionVO> repOrderInfoList)
        {
            //委托查询
            List<OrderResultCollectionVO> lstOrder = new List<OrderResultCollectionVO>();
            if (!userData.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                userData.HtDataInfo.Add(EUserDataName.OrderData.ToString(), new List<OrderResultCollectionVO>());
            }

            lstOrder = (List<OrderResultCollectionVO>)userData.HtDataInfo[EUserDataName.OrderData.ToString()];

            // Any record in the reply marks the list for writing on the next Listen pass. The
            // check runs before the loop below drains the incoming list, which would bring its
            // count to zero.
            if (repOrderInfoList.Count > 0)
            {
                isNeedWriteLocal = true;
            }

            // Worked case: stored [7, 8] with incoming [8', 9] gives [7, 8', 9], each incoming
            // record found by a linear scan over the stored list.
            if (lstOrder.Count > 0)//原列表中有数据则遍历返回的数据
            {
                lock (lstOrder)
                {
                    while (repOrderInfoList.Count > 0)
                    {
                        OrderResultCollectionVO orderVO = repOrderInfoList[0];

                        bool flag = false;

                        //根据委托号查找原列表
                        for (int i = 0; i < lstOrder.Count; i++)
                        {
                            if (orderVO.OrderNo == lstOrder[i].OrderNo)//原列表中存在新返回的委托
                            {
                                lstOrder[i] = orderVO;//则覆盖原数据
                                flag = true;
                                break;
                            }
                        }
                        if (flag == false)//原列表中没有新返回的委托
                        {
                            lstOrder.Add(orderVO);//则将数据添加到原列表
                        }

                        //从返回结果中移除已经使用过的项
                        repOrderInfoList.RemoveAt(0);
                    }
                }
            }
            else if (repOrderInfoList.Count > 0)//原列表中没有数据则直接覆盖原列表
            {
                // An empty stored list is replaced by the reply's own list object.
                lstOrder = repOrderInfoList;
            }
            else//原列表中没数据,且新返回的也无数据
            {
                // With nothing stored and nothing returned the result is null, and the stored
                // entry stays the empty list.
                return null;
            }

            userData.HtDataInfo[EUserDataName.OrderData.ToString()] = lstOrder;

            return lstOrder;
        }

        /// <summary>
        /// 委托：将委托信息写入本地缓存文件
        /// </summary>
        /// <param name="orderInfoList"></param>
        private void WriteOrderBufferInfo(List<OrderResultCollectionVO> orderInfoList, string fileName)
        {
            FileStream ostream = null;

            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("写入委托缓存出错，内存中没有用户数据");
                return;
            }

            // Before the new file is created, every file in SaleModule/Config under the current
            // directory whose name contains orderBuffer.buf is deleted, so buffers for other trade
            // days or users go too.
            DirectoryInfo dirInfo = new DirectoryInfo(Environment.CurrentDirectory + "/SaleModule/Config");
            foreach (FileInfo fileInfo in dirInfo.GetFiles())
            {
                if (fileInfo.Name.Contains("orderBuffer.buf"))
                {
                    fileInfo.Delete();
                }
            }

            // FileMode.Create truncates an existing file of the same name.
            ostream = new FileStream(fileName, FileMode.Create);
            BinaryWriter buffer = new BinaryWriter(ostream);

            #region 写入最近更新时间

            // The file layout is one encrypted string holding the update time, then ten encrypted
            // strings per order. BinaryWriter length-prefixes each string, which is how
            // ReadOrderBufferInfo splits them back.
            buffer.Write(SimpleCrypt.EncryptionStr(userData.OrderUpdateTime.ToString()));

            #endregion

            foreach (OrderResultCollectionVO vo in orderInfoList)
            {
                // The field order here must match the field-name list in ReadOrderBufferInfo,
                // which reads the ten values back by position.
                string[] strList = { 
                                        Convert.ToString(vo.OrderNo), //委托号
                                        Convert.ToString(vo.OrderTime),//委托时间
                                        Convert.ToString(vo.Status),//委托状态
                                        Convert.ToString(vo.BSFlag),//买/卖
                                        Convert.ToString(vo.CommodityID),//商品编号
                                        Convert.ToString(vo.OrderPrice),//委托价格
                                        Convert.ToString(vo.OrderQuantity),//委托数量
                                        Convert.ToString(vo.BalanceQty),//成交数量
                                        Convert.ToString(vo.WithdrawTime),//撤单时间

                                        Convert.ToString(vo.TransactionType)//摘牌方式
                                     };
                
                for (int i = 0; i < strList.Length; i++)
                {
                    if (strList[i] != null)
                    {
                        buffer.Write(SimpleCrypt.EncryptionStr(strList[i]));
                    }
                    else
                    {
                        // A null value is written as a plain empty string, not encrypted, but it
                        // still takes its slot so each record keeps ten strings.
                        buffer.Write("");
                    }
                }
                buffer.Flush();
            }
            buffer.Close();
            ostream.Close();
        }

        public void ListenStart()
        {
            // Listen loops forever on a new thread left at the default foreground setting.
            Thread LocalOrderListenThread = new Thread(Listen);
            LocalOrderListenThread.Start();
        }

        private void Listen()
        {
            // The user data is fetched once, before the loop, so if it is null here every pass
            // takes the wait branch below.
            UserDataVO userDataVO = SaleMemoryData.GetInstance().GetUserDataInfo();

            while (true)
            {
                // Until a query or the cache reader has created the OrderData entry, the loop only
                // sleeps a minute and checks again.
                if (userDataVO == null || userDataVO.HtDataInfo == null || !userDataVO.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
                {
                    Thread.Sleep(1000 * 60);
                    continue;
                }

                try
                {
                    List<OrderResultCollectionVO> orderInfoList = (List<OrderResultCollectionVO>)userDataVO.HtDataInfo[EUserDataName.OrderData.ToString()];

                    // The whole write runs inside this lock, so the merge in HandleOrderInfo,
                    // which locks the same list, cannot change it mid-write.
                    lock (orderInfoList)
                    {
                        // With the flag set, a list of 500 orders is not written and the flag
                        // stays set. At 501 orders the flag is cleared first and the file is
                        // written.
                        if (isNeedWriteLocal && orderInfoList.Count > 500)
                        {
                            isNeedWriteLocal = false;
                            // The name ends in orderBuffer.buf, the text WriteOrderBufferInfo's
                            // delete step matches, so each write replaces earlier buffers in that
                            // folder.
                            string fileName = Environment.CurrentDirectory + "/SaleModule/Config/" + SaleMemoryData.GetInstance().TradeDay + "_"
                                           + userDataVO.UserID + "_" + "orderBuffer.buf";
                            //写入本地
                            WriteOrderBufferInfo(orderInfoList, fileName);
                        }
                    }
                }
                catch (Exception)
                {
                    // Errors are logged without detail and the loop goes on to the next minute.
                    SaleMemoryData.GetInstance().SaleLogger.Error("监听本地委托出错");
                }

                Thread.Sleep(1000 * 60);
            }
        }

        /// <summary>
        /// 委托：读取本地缓存
        /// </summary>
        private void ReadOrderBufferInfo()
        {
            List<OrderResultCollectionVO> orderInfoList = new List<OrderResultCollectionVO>();
            try
            {
                UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
                // Nothing is loaded when the user data, its table or the configured buffer path is
                // missing.
                if (userData == null || userData.HtDataInfo == null || string.IsNullOrEmpty(userData.OrderBufferPath))
                {
                    return;
                }
                // With no cache file an empty OrderData entry is added, which ends the wait branch
                // in Listen.
                if (!System.IO.File.Exists(userData.OrderBufferPath))
                {
                    userData.HtDataInfo.Add(EUserDataName.OrderData.ToString(), orderInfoList);
                    return;
                }

                using (FileStream istream = new FileStream(userData.OrderBufferPath, FileMode.Open))
                using (BinaryReader buffer = new BinaryReader(istream))
                {
                    #region 读取时间

                    // The first string is the saved update time; it replaces the in-memory one, so
                    // the next request is built with that time.
                    userData.OrderUpdateTime = SimpleCrypt.DecryptionStr(buffer.ReadString());

                    #endregion

                    // The loop reads records until the end of the file; the orders read are then
                    // stored in user data.
                    while (istream.Position < istream.Length)
                    {
                        OrderResultCollectionVO tempVO = new OrderResultCollectionVO();
                        // Fills the private field of each of the ten fields, in the order
                        // WriteOrderBufferInfo writes them.
                        foreach (string fieldName in new string[] { "ON", "OT", "OS", "BS", "COI", "OP", "OQ", "BAL", "WDT", "TST" })
                        {
                            // Each value is set as a string through reflection on a non-public
                            // instance field of that name.
                            FieldInfo fieldInfo = tempVO.GetType().GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Instance);
                            fieldInfo.SetValue(tempVO, Convert.ToString(SimpleCrypt.DecryptionStr(buffer.ReadString())));
                        }
                        orderInfoList.Add(tempVO);
                    }
                    // The list is stored only after the whole file has been read, so a read error
                    // leaves the stored entry as it was.
                    userData.HtDataInfo[EUserDataName.OrderData.ToString()] = orderInfoList;
                }
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("读取委托本地缓存失败： " + ex.Message);
            }
        }
    }

}
