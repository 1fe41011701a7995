/*
 * Keeps the user's order list in memory up to date by polling the trading server with the last
 * known update time. The list is also saved to an encrypted buffer file in the module's Config
 * folder. Queries run synchronously or on a thread-pool thread and merge the returned orders, by
 * order number, into the list stored under the OrderData key of the user data. The first query of
 * an instance loads that list and the update time from the file at OrderBufferPath before asking
 * the server. A background thread started by ListenStart checks once a minute and rewrites the
 * file when new orders have arrived and more than 500 are held.
 */
namespace DirectsellService.Service.DirectsellTradeService
{
    #region 命名空间

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Threading;

    using Crypt.Util;

    using CommunicateInterface.Zenvovel.VO.XmlVO;

    using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
    using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
    using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

    using DirectsellService.VO;
    using DirectsellService.Enum;

    using SYSCommon;
    using SYSCommon.VO.CommonVO;

    using UtilCommon;

    #endregion

    /// <summary>
    /// 挂单查询服务
    /// </summary>
    public class OrderQueryService
    {
        #region 属性

        //是否第一次查询挂单信息
        private bool isFirstQuery = true;

        //是否需要写本地数据文件
        private bool isNeedWriteLocal = false;

        #endregion

        #region 方法

        #region 业务处理方法

        #region 同步查询挂单信息

        /// <summary>
        /// 同步查询挂单信息
        /// </summary>
        /// <returns></returns>
        public List<OrderResultCollectionVO> QueryOrderSync()
        {
            // Exceptions are logged and turned into null. Null is also returned for every other
            // failure and for a successful query with nothing to store.
            try
            {
                return this.QueryOrderInfo();
            }
            catch (Exception ex)
            {
                //异常信息记录到日志中
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("同步查询挂单失败：{0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步查询

        /// <summary>
        /// 异步查询挂单信息
        /// </summary>
        /// <param name="callback"></param>
        public void QueryOrderAsync(WaitCallback callback)
        {
            // A null callback is logged and dropped, so no work is queued.
            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询挂单失败，参数callback为空");
                return;
            }

            //回调信息封装对象
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.CallBack = callback;

            //请求挂单信息By异步
            ThreadPool.QueueUserWorkItem(this.QueryOrderInfoState, waitCallState);
        }

        #endregion

        /// <summary>
        /// 请求挂单信息By异步回调方法
        /// </summary>
        /// <param name="o"></param>
        private void QueryOrderInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallState = (WaitCallStateVO)o;
                List<OrderResultCollectionVO> rlts = this.QueryOrderInfo();
                // The callback receives the whole merged local list, not just the changes, or
                // null. If the query throws, the error is logged below and the callback is not
                // invoked.
                waitCallState.CallBack.Invoke(rlts);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询挂单
        /// </summary>
        /// <returns></returns>
        private List<OrderResultCollectionVO> QueryOrderInfo()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单查询出错，用户信息为空");
                return null;
            }

            UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单查询出错，内存中没有用户数据");
                return null;
            }

            // Only the first query on an instance reads the buffer file, so the update time it
            // restores is what the first request sends. The flag is cleared even when reading
            // fails, because read errors are caught inside ReadOrderBufferInfo.
            if (this.isFirstQuery)
            {
                this.ReadOrderBufferInfo();
                this.isFirstQuery = false;
            }

            //查询请求
            OrderQueryRequestVO request = new OrderQueryRequestVO();
            request.UserID = userInfo.UserID;
            // OrderUpdateTime is sent with each request and is replaced by the server's UpdateTime
            // from each successful reply that carries a result list, so each query starts from the
            // point where the last one stopped.
            request.UpdateTime = userData.OrderUpdateTime;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;

            //返回信息包
            OrderQueryResponseVO response =
                (OrderQueryResponseVO)
                DirectsellMemoryData.GetInstance().
                DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(request);

            // A null reply or a negative RetCode leaves both the update time and the local list
            // unchanged and falls through to return null. A negative code also stores the Result
            // with SetRetMessage.
            if (response == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单查询出错,返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(response.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("挂单查询出错:{0}", response.Result.RetMessage.ToString()));
            }
            else
            {
                if (response.ResultList != null)
                {
                    List<OrderResultCollectionVO> orderInfoList = response.ResultList.ResultCollection;
                    if (orderInfoList != null)
                    {
                        // The update time is stored before merging, so it advances even when the
                        // returned list is empty.
                        userData.OrderUpdateTime = response.Result.UpdateTime;

                        //处理挂单信息
                        return this.HandleOrderInfo(userData, orderInfoList);
                    }

                    // A successful reply whose result collection is null returns null without
                    // touching the update time.
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// 处理挂单信息
        /// </summary>
        /// <param name="repOrderInfoList"></param>
        /// <returns></returns>
        private List<OrderResultCollectionVO> HandleOrderInfo(
            UserDataVO userData, List<OrderResultCollectionVO> repOrderInfoList)
        {
            List<OrderResultCollectionVO> orderInfoList = new List<OrderResultCollectionVO>();
            if (!userData.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                userData.HtDataInfo.Add(EUserDataName.OrderData.ToString(), new List<OrderResultCollectionVO>());
            }

            orderInfoList = (List<OrderResultCollectionVO>)userData.HtDataInfo[EUserDataName.OrderData.ToString()];

            //回来的数据添加到本地数据中
            if (repOrderInfoList.Count > 0)
            {
                // Any non-empty reply marks the buffer file as out of date; Listen clears the flag
                // when it writes the file.
                this.isNeedWriteLocal = true;
            }

            if (orderInfoList.Count > 0)
            {
                //回来的数据不为零，更新数组
                lock (orderInfoList)
                {
                    // Each returned record replaces the local record with the same OrderNo or is
                    // appended, and the reply list is emptied as it goes. Example: local orders
                    // [5, 6] and reply [6, 7] leave the local list as [5, new 6, 7]. The lock is
                    // the same one Listen takes before writing the file.
                    while (repOrderInfoList.Count > 0)
                    {
                        OrderResultCollectionVO repOrder = repOrderInfoList[0];
                        bool isExistOrder = false;
                        for (int i = 0; i < orderInfoList.Count; i++)
                        {
                            if (repOrder.OrderNo == orderInfoList[i].OrderNo)
                            {
                                orderInfoList[i] = repOrder;
                                isExistOrder = true;
                                break;
                            }
                        }

                        //回来的数据的挂单是否存在在本地数组里，不存在则添加到数组中
                        if (!isExistOrder)
                        {
                            orderInfoList.Add(repOrder);
                        }

                        repOrderInfoList.RemoveAt(0);
                    }
                }
            }
            else
            {
                //本地数据为空，回来的数据不为空，则写入本地数据
                if (repOrderInfoList.Count > 0)
                {
                    // With no local orders, the reply list object itself becomes the stored list.
                    orderInfoList = repOrderInfoList;
                }
                else
                {
                    // If both lists are empty, nothing is stored back and the query returns null
                    // even though it succeeded.
                    return null;
                }
            }

            userData.HtDataInfo[EUserDataName.OrderData.ToString()] = orderInfoList;

            return orderInfoList;
        }

        /// <summary>
        /// 写挂单缓存信息
        /// </summary>
        /// <param name="orderInfoList"></param>
        /// <param name="fileName"></param>
        private void WriteOrderBufferInfo(List<OrderResultCollectionVO> orderInfoList, string fileName)
        {
            FileStream fileStream = null;
            UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("写入挂单缓存出错，内存中没有用户数据");
                return;
            }

            // Every file in the Config folder whose name contains "orderBuffer.buf" is deleted
            // first, including files named for other trade days or users. GetFiles throws if the
            // folder does not exist.
            DirectoryInfo Dir = new DirectoryInfo(string.Format(@"{0}/DirectsellModule/Config", Environment.CurrentDirectory));
            //先删除所有旧的缓存文件
            foreach (FileInfo file in Dir.GetFiles())
            {
                if (file.Name.Contains("orderBuffer.buf") == true)
                {
                    file.Delete();
                }
            }

            fileStream = new FileStream(fileName, FileMode.Create);
            BinaryWriter binaryWriter = new BinaryWriter(fileStream);

            // The file starts with the encrypted update time, which ReadOrderBufferInfo reads back
            // first.
            binaryWriter.Write(SimpleCrypt.EncryptionStr(userData.OrderUpdateTime.ToString()));

            foreach (OrderResultCollectionVO rlt in orderInfoList)
            {
                // Each order is written as these 17 strings in this fixed order, and each non-null
                // value is passed through SimpleCrypt.EncryptionStr.
                string[] vals =
                    new string[]
                        {
                            Convert.ToString(rlt.OrderNo), Convert.ToString(rlt.OrderTime), Convert.ToString(rlt.Status),
                            Convert.ToString(rlt.BuySell), Convert.ToString(rlt.OrderTransfer), Convert.ToString(rlt.TransferMode),
                            Convert.ToString(rlt.TimeTransferFlag), Convert.ToString(rlt.TransferPrice), rlt.TransferHoldID,
                            Convert.ToString(rlt.CommodityID), Convert.ToString(rlt.OrderPrice), Convert.ToString(rlt.OrderQuantity),
                            Convert.ToString(rlt.FrozenFund), Convert.ToString(rlt.BalanceQty), Convert.ToString(rlt.TransferFlag),
                            Convert.ToString(rlt.BillOrderType), Convert.ToString(rlt.WithdrawTime)
                        };
                for (int i = 0; i < vals.Length; i++)
                {
                    if (vals[i] != null)
                    {
                        binaryWriter.Write(SimpleCrypt.EncryptionStr(vals[i].ToString()));
                    }
                    else
                    {
                        // A null value is written as a plain empty string, without encryption.
                        binaryWriter.Write(string.Empty);
                    }
                }

                // Flushing after each order pushes that record to the file before the next one is
                // built.
                binaryWriter.Flush();
            }

            binaryWriter.Close();
            fileStream.Close();
        }

        /// <summary>
        /// The background thread does not keep the process alive. Each call starts another
        /// listening thread.
        /// </summary>
        public void ListenStart()
        {
            Thread thread = new Thread(this.Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Listen()
        {
            // The user data is fetched once, before the loop, and the same object is checked on
            // every pass.
            UserDataVO userInfo = DirectsellMemoryData.GetInstance().GetUserDataInfo();

            while (true)
            {
                // Until the user data holds an OrderData list, the loop just waits another minute.
                if (userInfo == null || userInfo.HtDataInfo == null
                    || !userInfo.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
                {
                    Thread.Sleep(1000 * 60);
                    continue;
                }

                try
                {
                    List<OrderResultCollectionVO> orderInfoList =
                        (List<OrderResultCollectionVO>)userInfo.HtDataInfo[EUserDataName.OrderData.ToString()];

                    // The lock keeps a merge in HandleOrderInfo from changing the list while it is
                    // being written to the file.
                    lock (orderInfoList)
                    {
                        // The file is rewritten only when new orders have arrived since the last
                        // write and more than 500 are held. Example: 501 orders with the flag set
                        // trigger a write, while 500 do not.
                        if (this.isNeedWriteLocal && orderInfoList.Count > 500)
                        {
                            this.isNeedWriteLocal = false;

                            // The path has the form
                            // {CurrentDirectory}/DirectsellModule/Config/{TradeDay}_{UserID}_orderBuffer.buf,
                            // which the deletion step in WriteOrderBufferInfo also matches.
                            string fileName =
                                string.Format(
                                    @"{0}/DirectsellModule/Config/{1}_{2}_{3}",
                                    Environment.CurrentDirectory,
                                    DirectsellMemoryData.GetInstance().TradeDay,
                                    userInfo.UserID,
                                    "orderBuffer.buf");

                            this.WriteOrderBufferInfo(orderInfoList, fileName);
                        }
                    }
                }
                catch (Exception)
                {
                    // A failed pass is logged with a fixed message, and the loop continues after
                    // the usual one-minute wait.
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error("监听本地挂单出错");
                }

                Thread.Sleep(1000 * 60);
            }
        }

        /// <summary>
        /// 读取挂单缓存
        /// </summary>
        private void ReadOrderBufferInfo()
        {
            List<OrderResultCollectionVO> orderInfoList = new List<OrderResultCollectionVO>();

            try
            {
                UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
                // Without user data, its table or a buffer path, nothing is loaded and the
                // OrderData entry is left as it is.
                if (userData == null || userData.HtDataInfo == null || string.IsNullOrEmpty(userData.OrderBufferPath))
                {
                    return;
                }

                if (!File.Exists(userData.OrderBufferPath))
                {
                    // A missing file registers an empty list under OrderData, so later merges
                    // start from it.
                    userData.HtDataInfo.Add(EUserDataName.OrderData.ToString(), orderInfoList);
                    return;
                }

                using (
                    FileStream fileStream = new FileStream(userData.OrderBufferPath, FileMode.Open)
                    )
                {
                    using (BinaryReader binaryReader = new BinaryReader(fileStream))
                    {
                        // The first string is the encrypted update time; it replaces the value in
                        // memory, so the first request continues from the saved point.
                        userData.OrderUpdateTime = SimpleCrypt.DecryptionStr(binaryReader.ReadString());
                        // The list is attached before it is filled, so records read before an
                        // error are kept.
                        userData.HtDataInfo[EUserDataName.OrderData.ToString()] = orderInfoList;

                        // The loop has no exit condition; it ends when a read throws, such as
                        // BinaryReader's end-of-stream exception at the end of the file, which the
                        // catch below logs.
                        while (true)
                        {
                            OrderResultCollectionVO tempData = new OrderResultCollectionVO();
                            const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;
                            // Each record is rebuilt by reflection. Every non-public instance
                            // field of type String is filled with one decrypted string from the
                            // file, in the order GetFields returns the fields; fields of other
                            // types keep their defaults.
                            FieldInfo[] fieldInfoes = tempData.GetType().GetFields(Flags);
                            foreach (FieldInfo prop in fieldInfoes)
                            {
                                if (prop.FieldType.Name.Equals("String"))
                                {
                                    prop.SetValue(
                                        tempData, SimpleCrypt.DecryptionStr(binaryReader.ReadString()));
                                }
                            }

                            orderInfoList.Add(tempData);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read error, including reaching the end of the file, is logged here, and
                // whatever was already loaded stays in place.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("读取挂单本地缓存失败： " + ex.Message);
            }
        }

        #endregion

        #endregion
    }
}
