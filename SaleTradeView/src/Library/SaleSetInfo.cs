/*
 * Loads the logged-in user's trading settings from an INI file into public static fields that
 * other code reads. InitSaleSetInfo takes the current user's ID and opens
 * SaleModule/Config/{userId}_SaleTradeSet.ini if that file exists, or the shared SaleTradeSet.ini
 * if not. It then reassigns every field from the SystemParameter, PriceQtyStrategy, SpeedyStrategy
 * and SoundStrategy sections. A current user must already be set in CommonMemoryData, and until
 * the method runs the fields hold their initializers.
 */
using UtilFile.INI;
using UtilCommon;
using System.IO;
using SYSCommon;

namespace SaleTradeView.Library
{
    /// <summary>
    /// Holds settings only in static fields, which are public and writable, so a later assignment
    /// anywhere changes the setting for every reader.
    /// </summary>
    class SaleSetInfo
    {
        /// <summary>
        /// 初始化交易设置
        /// </summary>
        public static void InitSaleSetInfo()
        {
            // Example: user ID "u01" picks "SaleModule/Config/u01_SaleTradeSet.ini" when that file
            // exists.
            string userId = CommonMemoryData.GetInstance().GetCurUserInfo().UserID;
            IniFile iniFile;
            // A per-user file replaces the shared one entirely; nothing is merged, so a key
            // missing from the user file is not looked up in the shared file.
            if (File.Exists(EnvironmentUtil.GetFullPath(string.Format("SaleModule/Config/{0}_SaleTradeSet.ini", userId))))
            {
                iniFile = new IniFile(EnvironmentUtil.GetFullPath(string.Format("SaleModule/Config/{0}_SaleTradeSet.ini", userId)));
            }
            else
            {
                iniFile = new IniFile(EnvironmentUtil.GetFullPath(string.Format("SaleModule/Config/SaleTradeSet.ini")));
            }

            #region 系统参数设置
            // Every field is reassigned in this method, so calling it again, e.g. after another
            // user logs in, reloads each setting from that user's file.
            initGUI = ConvertType.StrToShort(iniFile.IniReadValue("SystemParameter", "InitGUI"), 0);
            orderType = ConvertType.StrToShort(iniFile.IniReadValue("SystemParameter", "OrderType"), 1);
            calculationBuyCount = ConvertType.StrToShort(iniFile.IniReadValue("SystemParameter", "CalculationBuyCount"), 0);
            // LockTime and WrongCount are read as int, matching their int fields, unlike the short
            // settings around them.
            lockTime = ConvertType.StrToInt(iniFile.IniReadValue("SystemParameter", "LockTime"), 12);
            wrongCount = ConvertType.StrToInt(iniFile.IniReadValue("SystemParameter", "WrongCount"), 30);
            doubleSwith = ConvertType.StrToShort(iniFile.IniReadValue("SystemParameter", "DoubleSwith"), 0);
            #endregion

            #region 价格和数量策略
            useQtyLimit = ConvertType.StrToShort(iniFile.IniReadValue("PriceQtyStrategy", "UseQtyLimit"), 0);
            // The quantity limit is read with StrToLong to fill the long field, so limits above
            // the short and int ranges can be stored.
            qtyUpperLimit = ConvertType.StrToLong(iniFile.IniReadValue("PriceQtyStrategy", "QtyUpperLimit"), 10000000);
            // Buy price codes run 1 to 4 and sell price codes 1 to 6 in the field summaries below;
            // this method stores whatever number the file holds.
            defaultBuyPrice = ConvertType.StrToShort(iniFile.IniReadValue("PriceQtyStrategy", "DefaultBuyPrice"), 1);
            defaultBuyCount = ConvertType.StrToShort(iniFile.IniReadValue("PriceQtyStrategy", "DefaultBuyCount"), 0);
            defaultSellPrice = ConvertType.StrToShort(iniFile.IniReadValue("PriceQtyStrategy", "DefaultSellPrice"), 1);
            defaultSellCount = ConvertType.StrToShort(iniFile.IniReadValue("PriceQtyStrategy", "DefaultSellCount"), 0);
            #endregion

            #region 快速键策略
            // For the dialog switches, 0 means ask and 1 means don't ask, in the field summaries.
            orderShowDialog = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "OrderShowDialog"), 0);
            orderSuccessShowDialog = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "OrderSuccessShowDialog"), 0);
            orderFailureShowDialog = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "OrderFailureShowDialog"), 0);
            revokeShowDialog = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "RevokeShowDialog"), 0);
            revokeSuccessShowDialog = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "RevokeSuccessShowDialog"), 0);
            revokeFailureShowDialog = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "RevokeFailureShowDialog"), 0);
            clickHQFillOrderPrice = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "ClickHQFillOrderPrice"), 0);
            tradeReturnYN = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "TradeReturnYN"), 0);
            // PopStay is read as double, so fractional values such as 2.5 are kept.
            popStay = ConvertType.StrToDouble(iniFile.IniReadValue("SpeedyStrategy", "PopStay"), 5);
            setFocusYN = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "SetFocusYN"), 0);
            setFocus = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "SetFocus"), 0);
            clearOrderInfoYN = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "ClearOrderInfoYN"), 0);
            clearOrderInfo = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "ClearOrderInfo"), 0);
            // CloseMode 0 closes the order or cancel window on success, and 1 leaves it open.
            closeMode = ConvertType.StrToShort(iniFile.IniReadValue("SpeedyStrategy", "CloseMode"), 1);
            #endregion

            #region 声音策略
            openClose = ConvertType.StrToShort(iniFile.IniReadValue("SoundStrategy", "OpenClose"), 0);
            // SoundSource 0 selects the program's own sound and 1 the system sound; OpenClose
            // above turns sound on with 0 and off with 1.
            soundSource = ConvertType.StrToShort(iniFile.IniReadValue("SoundStrategy", "SoundSource"), 1);
            #endregion
        }

        #region 系统参数设置
        /// <summary>        
        /// 初始化交易界面，0-全面初始化，1-部分初始化
        /// </summary>
        public static short initGUI = 0;

        /// <summary>        
        /// 交易类型(0.保密交易，1.公开交易)，默认为公开交易
        /// </summary>
        public static short orderType = 1;

        /// <summary>        
        /// 是否计算买入量，0-可软件计算(不强制)，1-强制系软件计算
        /// </summary>
        public static short calculationBuyCount = 0;

        /// <summary>        
        /// 锁定窗口时长(分钟)，默认12分钟
        /// </summary>
        public static int lockTime = 12;

        /// <summary>        
        /// 锁定窗口密码错误次数，默认30次
        /// </summary>
        public static int wrongCount = 30;

        /// <summary>        
        /// 防止重复交易之间的间隔，若在间隔内两条相同的交易或撤单指令则自动丢弃
        /// </summary>
        public static short doubleSwith = 0;
        #endregion

        #region 价格和数量策略
        /// <summary>        
        /// 是否启动数量上/下限功能，0-不启动，1-启动
        /// </summary>
        public static short useQtyLimit = 0;

        /// <summary>        
        /// 买报单的数量上限
        /// </summary>
        public static long qtyUpperLimit = 1000000;

        /// <summary>        
        /// 买报单默认报价方式，1-开盘点位，2-前日收盘点位，3-前日结算点位，4-本日结算点位
        /// </summary>
        public static short defaultBuyPrice = 1;

        /// <summary>        
        /// 买报单默认数量
        /// </summary>
        public static short defaultBuyCount = 0;

        /// <summary>        
        /// 卖报单默认报价方式，1-开盘点位，2-前日收盘点位，3-前日结算点位，4-本日结算点位，5-最高买入点位，6-最低买入点位
        /// </summary>
        public static short defaultSellPrice = 1;

        /// <summary>        
        /// 卖报单默认数量
        /// </summary>
        public static short defaultSellCount = 0;
        #endregion

        #region 快速键策略
        /// <summary>        
        /// 快速下单时，询问对话框是否弹出，0-询问，1-不询问
        /// </summary>
        public static short orderShowDialog = 0;

        /// <summary>        
        ///  快速下单时，成功对话框是否弹出，0-询问，1-不询问
        /// </summary>
        public static short orderSuccessShowDialog = 0;

        /// <summary>        
        /// 快速下单时，失败对话框是否弹出，0-询问，1-不询问
        /// </summary>
        public static short orderFailureShowDialog = 0;

        /// <summary>        
        /// 快速下单时，撤单询问对话框是否弹出，0-询问，1-不询问
        /// </summary>
        public static short revokeShowDialog = 0;

        /// <summary>        
        /// 快速下单时，撤单成功对话框是否弹出，0-询问，1-不询问
        /// </summary>
        public static short revokeSuccessShowDialog = 0;

        /// <summary>        
        ///  快速下单时，撤单失败对话框是否弹出，0-询问，1-不询问
        /// </summary>
        public static short revokeFailureShowDialog = 0;

        /// <summary>        
        /// 实时行情点击后，是否实时成交报单价格中，0-使用，1-不使用
        /// </summary>
        public static short clickHQFillOrderPrice = 0;

        /// <summary>
        /// Loaded by InitSaleSetInfo from the SpeedyStrategy key TradeReturnYN.
        /// </summary>
        public static short tradeReturnYN = 0;

        /// <summary>        
        /// 报单成交后在交易界面停留的时间
        /// </summary>
        public static double popStay = 5;

        /// <summary>
        /// Loaded from the SpeedyStrategy key SetFocusYN; it sits next to setFocus, which picks the
        /// focused input (0 order price, 1 buy quantity).
        /// </summary>
        public static short setFocusYN = 0;

        /// <summary>        
        /// 输入框焦点，0-报单价格，1-买入数量
        /// </summary>
        public static short setFocus = 0;

        /// <summary>
        /// 清除报单信息YN
        /// </summary>
        public static short clearOrderInfoYN = 0;

        /// <summary>        
        /// 报单成交后清除报单信息
        /// </summary>
        public static short clearOrderInfo = 0;

        /// <summary>        
        /// 下单成功与撤单成功情况下，0-自动关闭对应窗口，1-不自动关闭
        /// </summary>
        public static short closeMode = 1;
        #endregion

        #region 声音策略
        /// <summary>        
        /// 开启或关闭窗口声音=0 开启；=1 关闭
        /// </summary>
        public static short openClose = 0;

        /// <summary>        
        /// 默认声音来源=0 自有声音；=1 系统声音
        /// </summary>
        public static short soundSource = 0;
        #endregion
    }
}
