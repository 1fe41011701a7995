/*
 * Holds the sale trade module's refresh intervals, query node lists and a few switches as static
 * fields, so every view reads one shared copy. The fields start with built-in defaults in
 * milliseconds. InitConfigInfo and InitPendingInfo then overwrite them from two XML files, and
 * only keys that are present change anything. Callers must run these initialisers before reading
 * the values, or they see the defaults. Errors while reading are logged through SaleLogger rather
 * than thrown, which can leave a mix of loaded and default values.
 */
using System;
using System.Linq;

namespace SaleTradeView
{
    class Config
    {
        /// <summary>
        /// 交易页
        /// </summary>
        public static int TabpageRefreshTime = 20000;
        /// <summary>
        /// 按钮状态
        /// </summary>
        public static int ButtonRefreshTime = 5000;
        /// <summary>
        /// 行情
        /// </summary>
        public static int HQRefreshTime = 2000;
        /// <summary>
        /// 系统时间
        /// </summary>
        public static int SysTimeRefreshTime =60000;
        /// <summary>
        /// 品种信息
        /// </summary>
        public static int FirmInfoRefreshTime =  2000;

        /// <summary>
        /// Unlike the other intervals this is a double, yet the loader casts its value to int
        /// before storing it, so it only ever receives whole milliseconds.
        /// </summary>
        public static double SysStatusRefreshTime = 60000;

        /// <summary>
        /// 查询界面刷新时间
        /// </summary>
        public static int RefreshTime = 5000;

        //查询面板查询节点
        public static string queryNodes = "BuyCommodity;SellCommodity;MarketBuy;MarketSell;PreOrderBuy;PreOrderSell;"
                                        + "FirmInfo;HoldDetail;OrderQuery;Revoked;TradeDetailQuery;TradeSum;UnTradeOrderQuery;"
                                        +"PendingQuery;PendingTradeDetailQuery;CommodityInfo";//CommodityInfo为互动界面节点

        //操作面板查询节点
        public static string operatorNodes = "SaleTrustplanQuery;SaleTrustApplyQuery;SaleCommodityQuery;SalePurchaseOrderQuery;"
                                            + "SalePurchaseTradeQuery;SaleRatioAssignQuery;SaleRatioTradeQuery;SalePecAssignQuery;"
                                            + "SalePecTradeQuery;ResaleCommodityQuery;ResaleApplyQuery;ResaleTradeQuery;"
                                            + "SaleDeliveryQuery;SaleTransferQuery";

        /// <summary>
        /// Stays null unless the Trade section supplies a ModuleNO key.
        /// </summary>
        public static string modlueNO;

        public static DateTime realTime;

        public static int MaxPreCount = 20;

        public static bool isBuyEnable = true;

        /// <summary>
        /// 初始化直供交易模块配置文件
        /// </summary>
        public static void InitConfigInfo()
        {
            // Any failure, including a missing file or a section that cannot be read, lands in the
            // catch below. Keys already processed keep their new values and the rest keep their
            // defaults.
            try
            {
                UtilFile.XML.Configuration config = new UtilFile.XML.Configuration("SaleModule/Config/SaleTradeConfig.xml");
                System.Collections.Hashtable ht = config.GetSection("Trade");

                if (ht.Contains("TabpageRefreshTime"))
                {
                    // The XML gives seconds and the field holds milliseconds, so a value of 20
                    // becomes 20000.
                    TabpageRefreshTime = UtilCommon.ConvertType.StrToInt(ht["TabpageRefreshTime"].ToString()) * 1000;
                }

                if (ht.Contains("ButtonRefreshTime"))
                {
                    ButtonRefreshTime = UtilCommon.ConvertType.StrToInt(ht["ButtonRefreshTime"].ToString()) * 1000;

                }

                if (ht.Contains("HQRefreshTime"))
                {
                    // Parsed as a double so that fractional seconds work: 0.5 becomes 500 ms, and
                    // the cast drops any fraction of a millisecond left after multiplying.
                    HQRefreshTime = (int)(UtilCommon.ConvertType.StrToDouble(ht["HQRefreshTime"].ToString()) * 1000);
                }

                if (ht.Contains("SysTimeRefreshTime"))
                {
                    SysTimeRefreshTime = (int)(UtilCommon.ConvertType.StrToDouble(ht["SysTimeRefreshTime"].ToString()) * 1000);
                }

                if (ht.Contains("FirmInfoRefreshTime"))
                {
                    FirmInfoRefreshTime = (int)(UtilCommon.ConvertType.StrToDouble(ht["FirmInfoRefreshTime"].ToString()) * 1000);
                }

                if (ht.Contains("SysStatusRefreshTime"))
                {
                    SysStatusRefreshTime = (int)(UtilCommon.ConvertType.StrToDouble(ht["SysStatusRefreshTime"].ToString()) * 1000);

                }

                if (ht.Contains("RefreshTime"))
                {
                    RefreshTime = UtilCommon.ConvertType.StrToInt(ht["RefreshTime"].ToString()) * 1000;

                }
                if (ht.Contains("ModuleNO"))
                {
                    // Stored as the raw string with no conversion.
                    modlueNO = ht["ModuleNO"].ToString();
                }
            }
            catch (Exception error)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("初始化直供交易配置文件出错，错误原因：" + error.Message);
            }
        }

        /// <summary>
        /// 初始化挂单模块配置文件
        /// </summary>
        public static void InitPendingInfo()
        {
            try
            {
                UtilFile.XML.Configuration config = new UtilFile.XML.Configuration("SaleModule/Config/SaleHQConfig.xml");
                System.Collections.Hashtable ht = config.GetSection("SaleHQConfig");

                if (ht.Contains("IsBuyEnable"))
                {
                    // Only the exact text "1" turns buying on, and any other value such as "true"
                    // or "0" turns it off. A missing key leaves the default of true.
                    if (ht["IsBuyEnable"].ToString() == "1")
                    {
                        isBuyEnable = true;
                    }
                    else
                    {
                        isBuyEnable = false;
                    }
                }

            }
            catch (Exception error)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("初始化直供挂单配置文件出错，错误原因：" + error.Message);
            }

        }
    }
}
