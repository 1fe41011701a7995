/*
 * Keeps the current user's trade list for the trading day. It fetches only newer trades from the
 * "SaleTrader" channel and caches them both in memory and in an encrypted buffer file. The
 * synchronous and asynchronous entry points both call QueryTradeInfo. On the user's first check,
 * QueryTradeInfo loads the day's buffer file through ReadTradeBuff and ReadInfo, then asks the
 * server for trades after userData.LastTradeID. HandleTradeInfo drops reply trades that are
 * already held, appends the rest to the list stored under the TradeData key, and writes to the
 * buffer file through WriteTradeBufferInfo. State shared in UserDataVO links successive calls:
 * IsFirstCheckUser, LastTradeID, IsWriteTradeFile and the stored list.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Threading;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleService.VO;
using SaleProtocol;
using SaleProtocol.Zenvovel.VO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.Enum;
using Crypt.Util;
namespace SaleService.Service
{
    public class TradeDetailQueryService
    {        
        /// <summary>
        /// Returns null for a null condition, missing user or user data, an empty or failed reply,
        /// or any exception. Otherwise it returns the whole accumulated trade list, not only the
        /// new trades.
        /// </summary>
        public List<TradeDetailResultCollectionVO> QueryTradeSync(TradeDetailQueryConditionVO tradeDetailQueryConditionVO)
        {
            if (tradeDetailQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询成交明细出错,参数为空");
                return null;
            }
            try
            {                
                return QueryTradeInfo(tradeDetailQueryConditionVO);                                    
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询成交明细出错：{0}",ex.Message.ToString()));                               
                return null;
            }
        }
        /// <summary>
        /// Both arguments are checked before queuing. On the pool thread, the callback receives the
        /// accumulated list or null, and it is not called at all if QueryTradeInfo throws.
        /// </summary>
        public void QueryTradeAsync(WaitCallback callBack, TradeDetailQueryConditionVO tradeDetailQueryConditionVO)
        {
            if (tradeDetailQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询成交明细出错，参数tradeDetailQueryConditionVO值为空");
                return;
            }
            if (callBack == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询成交明细出错，参数callBack值为空");
                 return;
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.CallBack = callBack;
            callState.RequestCondition = tradeDetailQueryConditionVO;            
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryTradeInfoState), callState);
        }        
        private void QueryTradeInfoState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                TradeDetailQueryConditionVO itemTradeDetailQueryCondition = (TradeDetailQueryConditionVO)callState.RequestCondition;
                List<TradeDetailResultCollectionVO> tradeDetail = QueryTradeInfo(itemTradeDetailQueryCondition);
                callState.CallBack(tradeDetail);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());               
            }
        }
        private List<TradeDetailResultCollectionVO> QueryTradeInfo(TradeDetailQueryConditionVO tradeDetailQueryConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("成交查询出错，用户信息为空");
                return null;
            }
            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("成交查询出错，没有在内存中找到用户数据");
                return null;
            }
            // tradeBufferList is filled only on the first check. The request object is completed
            // with the IDs and LastTradeID after the branch below.
            List<TradeDetailResultCollectionVO> tradeBufferList = new List<TradeDetailResultCollectionVO>();            
            TradeDetailQueryRequestVO requestVO = new TradeDetailQueryRequestVO();
            // The buffer file is read once per user, and the flag is cleared before the request is
            // sent, so later calls skip the file even if this call fails. If the file yields
            // trades, they become the stored list and ReadTradeBuff has already set LastTradeID
            // from them. Otherwise LastTradeID is reset to 0 and RecordCount is set to -1. When
            // trades were loaded, RecordCount keeps its default and is not taken from the
            // condition.
            if (userData.IsFirstCheckUser)
            {
                ReadTradeBuff(userData, tradeBufferList);
                userData.IsFirstCheckUser = false;
                if (tradeBufferList != null && tradeBufferList.Count > 0)
                {
                    userData.HtDataInfo.Add(EUserDataName.TradeData.ToString(), tradeBufferList);
                }
                else
                {
                    userData.LastTradeID = 0;
                    requestVO.RecordCount = -1;
                }
            }
            else
            {
                // Later calls send the caller's RecordCount.
                requestVO.RecordCount = tradeDetailQueryConditionVO.RecordCount;
            }
            requestVO.UserID = userInfo.UserID;
            // The server is asked for trades after this ID. It is 0 after a missing or empty
            // buffer on the first check, the buffer's last TradeNo after loading it, or the value
            // HandleTradeInfo set on an earlier call.
            requestVO.LastTradeID = userData.LastTradeID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            TradeDetailQueryResponseVO responeseVO = (TradeDetailQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(requestVO);
            if (responeseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("成交查询出错，返回包为空");
                return null;
            }
            // A negative RetCode is recorded through SetRetMessage, and this query returns null
            // instead of the reply.
            if (responeseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", responeseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("成交查询出错:{0}", responeseVO.Result.RetMessage.ToString()));
                return null;
            }
            // HandleTradeInfo may remove entries from the reply's ResultCollection in place.
            return HandleTradeInfo(userData, responeseVO.ResultList.ResultCollection);         
        }
        /// <summary>
        /// If the buffer file holds trades, IsWriteTradeFile is set so later replies are appended
        /// to it, and LastTradeID becomes the TradeNo of the last record read. An existing but
        /// empty file resets LastTradeID to 0, and a missing file leaves it untouched.
        /// </summary>
        private void ReadTradeBuff(UserDataVO userData, List<TradeDetailResultCollectionVO> tradeBufferList)
        {
            // The path combines the working directory, the trading day and the user ID, so each
            // day and user get their own file, for example
            // <dir>/SaleModule/Config/<TradeDay>_<CurUserID>_tradeBuffer.buf.
            string strBufferFileName = string.Format("{0}/SaleModule/Config/{1}_{2}_{3}", Environment.CurrentDirectory, SaleMemoryData.GetInstance().TradeDay, CommonMemoryData.GetInstance().CurUserID, "tradeBuffer.buf");
            System.IO.FileInfo file = new System.IO.FileInfo(strBufferFileName);        
            if (file.Exists)
            {
                ReadInfo(tradeBufferList, strBufferFileName);
                if (tradeBufferList != null && tradeBufferList.Count > 0)
                {
                    userData.IsWriteTradeFile = true;
                    userData.LastTradeID = tradeBufferList[tradeBufferList.Count - 1].TradeNo;
                }
                else
                {
                    userData.LastTradeID = 0;
                }
            }
            // Searches the working directory itself, not SaleModule/Config, for files ending in
            // this user's ID plus "_tradeBuffer.buf". Each match is deleted unless its name equals
            // the text after the last backslash of the buffer path.
            foreach (string filePath in Directory.GetFiles(Directory.GetCurrentDirectory() + "\\", "*" + CommonMemoryData.GetInstance().CurUserID + "_tradeBuffer.buf", SearchOption.TopDirectoryOnly))
            {               
                FileInfo fi = new FileInfo(filePath);
                if (fi.Name != strBufferFileName.Substring(strBufferFileName.LastIndexOf("\\")+1))
                {
                    fi.Delete();
                }
            }           
        }
        /// <summary>
        /// Reads records until a read throws, normally at the end of the stream. The exception is
        /// swallowed, and the records read so far stay in the list. Each record fills the
        /// non-public instance string fields of a new TradeDetailResultCollectionVO, in the order
        /// GetFields returns them, with one decrypted length-prefixed string per field. A record
        /// cut short by the end of the file is never added.
        /// </summary>
        private void ReadInfo(List<TradeDetailResultCollectionVO> tradeBufferList,string strBufferFileName)
        {
            FileStream fileStream = new FileStream(strBufferFileName, FileMode.Open);
            BinaryReader reader = new BinaryReader(fileStream);
            try
            {
                while (true)
                {
                    //2012.9.26加密
                    TradeDetailResultCollectionVO tradeResult = new TradeDetailResultCollectionVO();
                    BindingFlags flag = BindingFlags.Instance | BindingFlags.NonPublic;
                    FieldInfo[] fieldinfos = tradeResult.GetType().GetFields(flag);
                    foreach (FieldInfo fieldinfo in fieldinfos)
                    {
                        // Matching on the type name "String" selects System.String fields only, so
                        // fields of other types keep their defaults. Values are written straight
                        // into the fields and bypass any properties.
                        if (fieldinfo.FieldType.Name.Equals("String"))
                        {
                            fieldinfo.SetValue(tradeResult, SimpleCrypt.DecryptionStr(reader.ReadString()));
                        }
                    }
                    //结束
                    tradeBufferList.Add(tradeResult);
                    tradeResult = null;
                }
            }
            catch (Exception) 
            {
                return;
            }
            finally
            {
                // The finally block also runs on the normal exit through the catch, so the reader
                // and stream are closed in both cases.
                reader.Close();
                fileStream.Close();
            }
        }
        /// <summary>
        /// Merges a server reply into the stored list and returns that list.
        /// </summary>
        public List<TradeDetailResultCollectionVO> HandleTradeInfo(UserDataVO userData, List<TradeDetailResultCollectionVO> repTradeInfoList)
        {
            List<TradeDetailResultCollectionVO> userTradeResult = new List<TradeDetailResultCollectionVO>();
            // The stored list is created empty under the TradeData key the first time it is
            // needed.
            if (userData.HtDataInfo.ContainsKey(EUserDataName.TradeData.ToString()))
            {
                userTradeResult = (List<TradeDetailResultCollectionVO>)userData.HtDataInfo[EUserDataName.TradeData.ToString()];
            }
            else
            {
                userData.HtDataInfo.Add(EUserDataName.TradeData.ToString(), new List<TradeDetailResultCollectionVO>());
                userTradeResult = (List<TradeDetailResultCollectionVO>)userData.HtDataInfo[EUserDataName.TradeData.ToString()];
            }
            // Reply trades whose TradeNo is already stored are removed from repTradeInfoList in
            // place, so the caller's list shrinks. Dictionary.Add throws if the stored list holds
            // the same TradeNo twice.
            if (userTradeResult.Count > 0 && repTradeInfoList.Count > 0)
            {
                Dictionary<long, TradeDetailResultCollectionVO> tempUserTradeResult = new Dictionary<long, TradeDetailResultCollectionVO>();
                foreach (TradeDetailResultCollectionVO item in userTradeResult)
                {                                        
                    tempUserTradeResult.Add(item.TradeNo, item);
                }
                for (int i = 0; i < repTradeInfoList.Count; i++)
                {
                    if (tempUserTradeResult.ContainsKey(repTradeInfoList[i].TradeNo))
                    {                       
                        repTradeInfoList.RemoveAt(i);
                        // Removing index 2 shifts the element at index 3 down to 2, so i is
                        // decremented and the loop's i++ checks index 2 again.
                        i--;
                    }
                }
            }            
            string strBufferFileName = string.Format("{0}/SaleModule/Config/{1}_{2}_{3}", Environment.CurrentDirectory, SaleMemoryData.GetInstance().TradeDay, CommonMemoryData.GetInstance().CurUserID, "tradeBuffer.buf");
            // LastTradeID becomes the TradeNo of the first remaining reply trade, so the server's
            // ordering decides the ID the next request uses. If every trade was a duplicate or the
            // reply was empty, LastTradeID stays unchanged.
            if (repTradeInfoList.Count > 0)
            {
                userTradeResult.AddRange(repTradeInfoList);
                userData.LastTradeID = repTradeInfoList[0].TradeNo;
            }
            // Once the file is in use, only the new trades are appended. Before that, the whole
            // list is written once it exceeds 500 trades: at 501 trades all 501 are written, and
            // later calls only append. With 500 or fewer trades, nothing is written.
            if (userData.IsWriteTradeFile)
            {
                WriteTradeBufferInfo(repTradeInfoList, strBufferFileName);                             
            }
            else if (userTradeResult.Count > 500 && !userData.IsWriteTradeFile)
            {
                WriteTradeBufferInfo(userTradeResult, strBufferFileName);
                userData.IsWriteTradeFile = true;
            }
            // This reassigns the same list instance under the key, and callers receive that shared
            // instance, not a copy.
            userData.HtDataInfo[EUserDataName.TradeData.ToString()] = userTradeResult;
            return userTradeResult;
        }
        /// <summary>
        /// Writes 25 encrypted length-prefixed strings per trade, in the order ReadInfo reads them
        /// back (TradeDetailResultCollectionVO's string fields as declared); a null value becomes
        /// an empty string so field positions stay aligned.
        /// </summary>
        private void WriteTradeBufferInfo(List<TradeDetailResultCollectionVO> tradeInfoList, string fileName)
        {            
            FileStream fileStream = null;
            // An existing file is appended to and a missing one is created, so repeated writes
            // accumulate records in call order.
            if (System.IO.File.Exists(fileName))
            {
                fileStream = new FileStream(fileName, FileMode.Append);
            }
            else
            {
                fileStream = new FileStream(fileName, FileMode.Create);
            }
            BinaryWriter writer = new BinaryWriter(fileStream);
            foreach (TradeDetailResultCollectionVO item in tradeInfoList)
            {
                //2012.9.26加密
                string[] strarr = new string[]{
                    item.TradeNo.ToString(),
                    item.OrderNo.ToString(),
                    item.TradeTime,
                    item.BSFlag.ToString(),
                    item.TransactionType.ToString(),
                    item.CommodityID.ToString(),
                    item.TradePrice.ToString(),
                    item.TradeQty.ToString(),
                    item.TradePayment.ToString(),
                    item.TransferPrice.ToString(),
                    item.Close_PL.ToString(),
                    item.CloseAddedTax.ToString(),
                    item.TradeFee.ToString(),
                    item.AddCommFee.ToString(),          
                    item.StorageFee.ToString(),
                    item.InsuranceFee.ToString(),
                    item.TrusteeFee.ToString(),
                    item.TradeType.ToString(),
                    item.PendingUserID.ToString(),
                    item.OrderType.ToString(),
                    item.PendingOrderNo.ToString(),
                    item.WithholdAddedFee.ToString(),
                    item.WithholdCityFee.ToString(),
                    item.WithholdEducationalFee.ToString(),
                    item.CommissionFee.ToString()};
                for (int i = 0; i < strarr.Length; i++)
                {
                    if (strarr[i] != null)
                    {
                        writer.Write(SimpleCrypt.EncryptionStr(strarr[i]));
                    }
                    else
                    {
                        writer.Write("");
                    }
                }
                //2012.9.26结束
                writer.Flush();
            }
            writer.Close();
            fileStream.Close();
            
        }
    }
}
