/*
 * Fetches trade details for the current user from the DirectsellTrader channel, either blocking or
 * on a thread-pool thread that passes the result to a callback, and merges them into a per-user
 * list cached in UserDataVO.HtDataInfo under the TradeData key. On the first query for a user, a
 * buffer file named per trade day and per user is read back into that list, and its last TradeNo
 * becomes LastTradeID, which is sent so the server returns only later trades. HandleTradeInfo
 * drops reply records already cached by TradeNo and appends the rest. It writes them to the same
 * buffer file once the cache passes 500 records or the file is already in use. Each stored value
 * is a string passed through SimpleCrypt.
 */
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService.Enum;
using DirectsellService.VO;
using DirectsellService.VO.DirectsellTradeVO;
using SYSCommon.VO.CommonVO;
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using Crypt.Util;

namespace DirectsellService.Service.DirectsellTradeService
{
    public class TradeDetailQueryService
    {
        /// <summary>
        /// 同步查询成交明细
        /// </summary>
        /// <returns></returns>	
        public List<TradeDetailResultCollectionVO> QueryTradeSync(TradeDetailQueryConditionVO tradeDetailQueryConditionVO)
        {
            // A null condition is logged and yields null, the same result as every failure below,
            // so the return value alone does not tell the cases apart.
            if (tradeDetailQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("同步查询成交明细出错,参数为空");
                return null;
            }
            try
            {
                return QueryTradeInfo(tradeDetailQueryConditionVO);
            }
            catch (Exception error)
            {
                string strError = string.Format("同步查询成交明细出错：{0}", error.Message.ToString());
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(strError);
                return null;
            }
        }
        /// <summary>
        /// 异步查询成交明细
        /// </summary>
        /// <returns></returns>
        public void QueryTradeAsync(WaitCallback callBack, TradeDetailQueryConditionVO tradeDetailQueryConditionVO)
        {
            // Both arguments are checked before queuing; if either is null nothing is queued and
            // the callback is never invoked.
            if (tradeDetailQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询成交明细出错，参数tradeDetailQueryConditionVO值为空");
                return;
            }
            if (callBack == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询成交明细出错，参数callBack值为空");
                return;
            }
            // The condition and callback reach the worker thread inside a WaitCallStateVO, which
            // QueryTradeInfoState unpacks.
            WaitCallStateVO stateVO = new WaitCallStateVO();
            stateVO.CallBack = callBack;
            stateVO.RequestCondition = tradeDetailQueryConditionVO;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryTradeInfoState), stateVO);
        }
        /// <summary>
        /// Runs on a thread-pool thread. The callback receives the merged list, or null when
        /// QueryTradeInfo fails softly; if an exception is thrown it is only logged and the
        /// callback is not called, so a caller waiting on it gets no signal.
        /// </summary>
        private void QueryTradeInfoState(object o)
        {
            try
            {
                WaitCallStateVO stateVO = (WaitCallStateVO)o;
                TradeDetailQueryConditionVO tradeDetailQueryConditionVO = (TradeDetailQueryConditionVO)stateVO.RequestCondition;
                List<TradeDetailResultCollectionVO> repTradeInfoList = QueryTradeInfo(tradeDetailQueryConditionVO);
                stateVO.CallBack.Invoke(repTradeInfoList);
            }
            catch (Exception error)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(error.Message.ToString());
            }
        }
        /// <summary>
        /// Builds the request from the logged-in user and the cached user data, sends it, and hands
        /// the reply's records to HandleTradeInfo; returns null when user info, user data or a
        /// valid reply is missing.
        /// </summary>
        private List<TradeDetailResultCollectionVO> QueryTradeInfo(TradeDetailQueryConditionVO tradeDetailQueryConditionVO)
        {
            SYSCommon.VO.CommonVO.UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("成交查询出错，用户信息为空");
                return null;
            }
            UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("成交查询出错，没有在内存中找到用户数据");
                return null;
            }

            List<TradeDetailResultCollectionVO>  tradeBufferList = new List<TradeDetailResultCollectionVO>();
            TradeDetailQueryRequestVO reqTradeInfo = new TradeDetailQueryRequestVO();
            // IsFirstCheckUser marks the first query for this user data. On that path the buffer
            // file seeds the cache and the caller's RecordCount is not used: with buffered records
            // the request asks for trades after the last buffered TradeNo, and with none
            // LastTradeID is reset to 0 and RecordCount is set to -1.
            if (userData.IsFirstCheckUser)
            {
                ReadTradeBuff(userData, tradeBufferList);
                // Cleared right after reading, so later queries skip the file and take RecordCount
                // from the caller.
                userData.IsFirstCheckUser = false;
                if (tradeBufferList != null && tradeBufferList.Count > 0)
                {
                    // Add relies on no TradeData entry existing yet; HandleTradeInfo later finds
                    // and extends this same list.
                    userData.HtDataInfo.Add(EUserDataName.TradeData.ToString(), tradeBufferList);
                }
                else
                {
                    userData.LastTradeID = 0;
                    reqTradeInfo.RecordCount = -1;
                }
            }
            else
            {
                reqTradeInfo.RecordCount = tradeDetailQueryConditionVO.RecordCount;
            }

            reqTradeInfo.UserID = userInfo.UserID;
            // LastTradeID comes from the buffer file on the first query and from HandleTradeInfo
            // after each reply.
            reqTradeInfo.LastTradeID = userData.LastTradeID;
            reqTradeInfo.SessionID = userInfo.UserLogoedInfo.SessionID;

            // Blocking request/response exchange on the channel registered as DirectsellTrader;
            // the cast expects the reply type that matches this request.
            TradeDetailQueryResponseVO repTradeInfo = (TradeDetailQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(reqTradeInfo);
            if (repTradeInfo == null || repTradeInfo.Result == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("成交查询出错，返回包为空");
                return null;
            }
            // A negative RetCode is a server error: the Result goes to SetRetMessage, the message
            // is logged, and null is returned without touching the cache.
            if (repTradeInfo.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(repTradeInfo.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("成交查询出错:{0}", repTradeInfo.Result.RetMessage.ToString()));
                return null;
            }

            return HandleTradeInfo(userData, repTradeInfo.ResultList.ResultCollection);
        }
        private void ReadTradeBuff(UserDataVO userData, List<TradeDetailResultCollectionVO> tradeBufferList)
        {
            // The path joins the working directory, DirectsellModule/Config and a name of the form
            // {TradeDay}_{CurUserID}_tradeBuffer.buf, so each trade day and user has its own file;
            // HandleTradeInfo builds the identical path.
            string strBufferFileName = string.Format("{0}/DirectsellModule/Config/{1}_{2}_{3}", Environment.CurrentDirectory, DirectsellMemoryData.GetInstance().TradeDay, SYSCommon.CommonMemoryData.GetInstance().CurUserID, "tradeBuffer.buf");
            FileInfo fileBufferInfo = new FileInfo(strBufferFileName);
            if (fileBufferInfo.Exists)
            {
                ReadInfo(tradeBufferList, strBufferFileName);
                if (tradeBufferList != null && tradeBufferList.Count > 0)
                {
                    // A non-empty file means trades were already persisted, so IsWriteTradeFile is
                    // set and HandleTradeInfo will append only new records.
                    userData.IsWriteTradeFile = true;
                    // The last record read is taken as the newest, which relies on the file
                    // holding trades in the order they were written.
                    userData.LastTradeID = tradeBufferList[tradeBufferList.Count - 1].TradeNo;
                }
                else
                {
                    userData.LastTradeID = 0;
                }
            }
            //删除原来存储成交明细缓存,删除该客户的缓存重新生成和服务器上一样的序列
            string[] fileBufferNames = Directory.GetFiles(Directory.GetCurrentDirectory() + "\\",
                "*" + SYSCommon.CommonMemoryData.GetInstance().CurUserID + "_tradeBuffer.buf", SearchOption.TopDirectoryOnly);
            // Each top-level file in the working directory whose name ends with this user's ID
            // plus _tradeBuffer.buf is deleted unless its name equals the text after the last
            // backslash in strBufferFileName.
            foreach (string tempBufferFileName in fileBufferNames)
            {
                FileInfo tempFileInfo = new FileInfo(tempBufferFileName);
                if (tempFileInfo.Name != strBufferFileName.Substring(strBufferFileName.LastIndexOf("\\") + 1))
                {
                    tempFileInfo.Delete();
                }
            }
        }
        /// <summary>
        /// Reads records until a read fails. The end of the stream surfaces as an exception that
        /// the catch swallows, which is the loop's only exit; records added before the failure stay
        /// in the list.
        /// </summary>
        private void ReadInfo(List<TradeDetailResultCollectionVO> tradeBufferList, string strBufferFileName)
        {
            FileStream fs = new FileStream(strBufferFileName, FileMode.Open);
            BinaryReader reader = new BinaryReader(fs);
            try
            {
                while (true)
                {
                    TradeDetailResultCollectionVO tempTradeInfo = new TradeDetailResultCollectionVO();
                    BindingFlags bindFlags = BindingFlags.NonPublic | BindingFlags.Instance;
                    // Each record consumes one string per non-public instance field of type
                    // String, in the order GetFields returns them; fields of other types keep
                    // their defaults, so the field layout of TradeDetailResultCollectionVO decides
                    // how the file is parsed.
                    FieldInfo[] fieldNames = tempTradeInfo.GetType().GetFields(bindFlags);
                    foreach (FieldInfo fieldTemp in fieldNames)
                    {
                        if (fieldTemp.FieldType.Name.Equals("String"))
                        {
                            // Each value is decrypted with SimpleCrypt.DecryptionStr, the
                            // counterpart of the EncryptionStr call in WriteTradeBufferInfo.
                            fieldTemp.SetValue(tempTradeInfo, SimpleCrypt.DecryptionStr(reader.ReadString()));
                        }

                    }
                    tradeBufferList.Add(tempTradeInfo);
                    tempTradeInfo = null;
                }
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                // Closed in finally so the file is released even though reading always ends in an
                // exception.
                reader.Close();
                fs.Close();
            }
        }
        /// <summary>
        /// Merges a reply into the cached TradeData list and returns that same list, changing the
        /// reply list in place. Example: cache holds TradeNo 1, 2, 3 and the reply 3, 4, 5; 3 is
        /// removed, 4 and 5 are appended, LastTradeID becomes 4 and the result holds 1 to 5.
        /// </summary>
        public List<TradeDetailResultCollectionVO> HandleTradeInfo(UserDataVO userData, List<TradeDetailResultCollectionVO> repTradeInfoList)
        {
            List<TradeDetailResultCollectionVO> tradeBufferList = new List<TradeDetailResultCollectionVO>();
            // The cache entry is created on demand, so the list returned is always the one stored
            // in HtDataInfo.
            if (userData.HtDataInfo.ContainsKey(EUserDataName.TradeData.ToString()))
            {
                tradeBufferList = (List<TradeDetailResultCollectionVO>)userData.HtDataInfo[EUserDataName.TradeData.ToString()];
            }
            else
            {
                userData.HtDataInfo.Add(EUserDataName.TradeData.ToString(), new List<TradeDetailResultCollectionVO>());
                tradeBufferList = (List<TradeDetailResultCollectionVO>)userData.HtDataInfo[EUserDataName.TradeData.ToString()];
            }
            if (tradeBufferList.Count > 0 && repTradeInfoList.Count > 0)
            {
                Dictionary<long, TradeDetailResultCollectionVO> dicBuff = new Dictionary<long, TradeDetailResultCollectionVO>();
                foreach (TradeDetailResultCollectionVO tradevo in tradeBufferList)
                {
                    // Dictionary.Add throws on a repeated TradeNo, so the cache must hold each
                    // trade only once.
                    dicBuff.Add(tradevo.TradeNo, tradevo);
                }

                for (int j = 0; j < repTradeInfoList.Count; j++)
                {
                    if (dicBuff.ContainsKey(repTradeInfoList[j].TradeNo))
                    {
                        // j is stepped back after RemoveAt so the element shifted into slot j is
                        // checked too.
                        repTradeInfoList.RemoveAt(j);
                        j--;
                    }
                }
            }


            string strBufferFileName = string.Format("{0}/DirectsellModule/Config/{1}_{2}_{3}", Environment.CurrentDirectory, DirectsellMemoryData.GetInstance().TradeDay, SYSCommon.CommonMemoryData.GetInstance().CurUserID, "tradeBuffer.buf");

            if (repTradeInfoList.Count > 0)
            {
                tradeBufferList.AddRange(repTradeInfoList);
                // LastTradeID takes the TradeNo of the reply's first remaining element, not the
                // largest, so it follows the order the server sends.
                userData.LastTradeID = repTradeInfoList[0].TradeNo;
            }

            // Once the file is in use, only the newly added records are appended. Before that,
            // nothing is written until the cache exceeds 500 records; at 501 the whole list is
            // written and the flag is set, so later calls append only.
            if (userData.IsWriteTradeFile)
            {
                WriteTradeBufferInfo(repTradeInfoList, strBufferFileName);
            }
            else if (tradeBufferList.Count > 500 && !userData.IsWriteTradeFile)
            {
                WriteTradeBufferInfo(tradeBufferList, strBufferFileName);
                userData.IsWriteTradeFile = true;
            }

            // Stores the same list object again, keeping the key present.
            userData.HtDataInfo[EUserDataName.TradeData.ToString()] = tradeBufferList;

            return tradeBufferList;
        }
        /// <summary>
        /// Appends to an existing file or creates it. Each record is written as 20 strings in fixed
        /// order, each encrypted with SimpleCrypt and length-prefixed by BinaryWriter; a null value
        /// such as TradeTime or TransferHoldID is written as an unencrypted empty string.
        /// </summary>
        private void WriteTradeBufferInfo(List<TradeDetailResultCollectionVO> tradeInfoList, string fileName)
        {
            FileStream fs = null;
            if (File.Exists(fileName))
            {
                fs = new FileStream(fileName, FileMode.Append);
            }
            else
            {
                fs = new FileStream(fileName, FileMode.Create);
            }

            BinaryWriter writer = new BinaryWriter(fs);
            foreach (TradeDetailResultCollectionVO tradeInfo in tradeInfoList)
            {
                string[] buffTemp = new string[] 
                {
                    tradeInfo.TradeNo.ToString(),
                    tradeInfo.OrderNo.ToString(),
                    tradeInfo.TradeTime,
                    tradeInfo.BuySell.ToString(),
                    tradeInfo.CommodityID.ToString(),
                    tradeInfo.OrderTransfer.ToString(),
                    tradeInfo.TradePrice.ToString(),
                    tradeInfo.TradeQty.ToString(),
                    tradeInfo.TradeAmount.ToString(),
                    tradeInfo.TransferHoldPrice.ToString(),
                    tradeInfo.TransferPL.ToString(),
                    tradeInfo.TransferAddedTax.ToString(),
                    tradeInfo.TradeFee.ToString(),
                    tradeInfo.AddCommFee.ToString(),
                    tradeInfo.TransferHoldID,
                    tradeInfo.TransferTradeDay.ToString(),
                    tradeInfo.TradeType.ToString(),
                    tradeInfo.PendingUserID.ToString(),
                    tradeInfo.OrderType.ToString(),
                    tradeInfo.PendingOrderNo.ToString()
                };
                for (int j = 0; j < buffTemp.Length; j++)
                {
                    if (buffTemp[j] != null)
                    {
                        writer.Write(SimpleCrypt.EncryptionStr(buffTemp[j]));
                    }
                    else
                    {
                        writer.Write(string.Empty);
                    }
                }
                // Flushed after each record so finished records reach the file stream before the
                // next one is built.
                writer.Flush();
            }
            writer.Close();
            fs.Close();
        }
    }
}
