/*
 * Holds the display texts, code-to-label arrays, an icon and skin images that the trading screens
 * read straight from public static fields. SetText fills all of them in one pass: strings and the
 * icon come from the resource manager of the SaleMemoryData singleton, and bitmaps are loaded from
 * the skin folder held by CommonMemoryData. The lookup arrays do not share one indexing rule: some
 * reserve a blank slot at index 0 so a one-based code can index them, others start at index 0, and
 * a few are out of key order. Each call replaces every field with a new object, so code that kept
 * a reference to an old array still sees the old language.
 */
using System;
using System.Text;
using SaleService;
using System.Drawing;
using SYSCommon;
using SYSCommon.Library;

namespace SaleTradeView.Library
{
    /// <summary>
    /// Localized text, icons and images for the trading screens. Everything is null until SetText
    /// runs, so it must run after the resource manager and skin path are ready.
    /// </summary>
    public class ResourceFields
    {
        /// <summary>
        /// Three entries at indexes 0 to 2 with no blank slot, taken from keys CommodityStatus1 to
        /// CommodityStatus3.
        /// </summary>
        public static string[] CommodityStatus;
        public static string[] IsLabelled;
        public static string[] BuySell;
        /// <summary>
        /// OrderStateType and OrderStatusType have the same shape, three entries with a blank at 0,
        /// but read separate resource keys.
        /// </summary>
        public static string[] OrderStateType;
        public static string[] OrderStatusType;

        /// <summary>
        /// Five entries, indexes 0 to 4.
        /// </summary>
        public static string[] OrderState;
        public static string[] OrderStates;
        /// <summary>
        /// The key suffixes 0 to 2 match the array indexes, so ConditionOrderType0 is at index 0.
        /// </summary>
        public static string[] ConditionOrderType;
        
        /// <summary>
        /// CloseFlags and BillTradeTypes both use keys numbered 0 to 2, so a key suffix equals its
        /// index.
        /// </summary>
        public static string[] CloseFlags;
        public static string[] BillTradeTypes;
        /// <summary>
        /// Keys CloseMode1 to CloseMode3 sit at indexes 0 to 2; for example CloseMode2 is at index
        /// 1.
        /// </summary>
        public static string[] CloseMode;
        /// <summary>
        /// Two entries: the Open text at index 0 and the Close text at index 1.
        /// </summary>
        public static string[] OpenClose;
        public static string[] TradeType;
        /// <summary>
        /// Eleven entries, keys SysStatus1 to SysStatus11 at indexes 0 to 10, so key n is at index
        /// n - 1.
        /// </summary>
        public static string[] SysStatus;
        /// <summary>
        /// Six entries, keys TrustApplyQueryStatue1 to TrustApplyQueryStatue6 at indexes 0 to 5.
        /// </summary>
        public static string[] TrustApplyQueryStatue;
        /// <summary>
        /// BackPaymentStatus, TrustFeePayStatus, AssignStatus and AssignType each hold two entries,
        /// key 1 at index 0 and key 2 at index 1.
        /// </summary>
        public static string[] BackPaymentStatus;
        public static string[] TrustFeePayStatus;
        /// <summary>
        /// Blank at index 0, then keys PurchaseStatus1 to PurchaseStatus5 at indexes 1 to 5, so a
        /// code from 1 to 5 indexes it directly.
        /// </summary>
        public static string[] PurchaseStatus;
        public static string[] AssignStatus;
        public static string[] AssignType;
        /// <summary>
        /// DeliveryStatus and DeliveryIsSelectNo each hold three entries, key n at index n - 1.
        /// </summary>
        public static string[] DeliveryStatus;
        public static string[] DeliveryIsSelectNo;
        /// <summary>
        /// The keys are stored out of order: index 0 holds TransferStatus1, index 1 holds
        /// TransferStatus3 and index 2 holds TransferStatus2.
        /// </summary>
        public static string[] TransferStatus;
        /// <summary>
        /// Filled with two fixed literal strings rather than resource keys, so reloading for
        /// another language leaves its texts unchanged.
        /// </summary>
        public static string[] ReceiveDeliveryType;
        /// <summary>
        /// Two entries at indexes 0 and 1; ResaleState has three, indexes 0 to 2.
        /// </summary>
        public static string[] SaleType;
        public static string[] ResaleState;

        /// <summary>
        /// Taken from the resource object named "icon" and cast in SetText, not built from a file.
        /// </summary>
        public static Icon IconLabel;
        /// <summary>
        /// Read from the key "ShowAll", which is a different key from the one behind
        /// SelectAllLabel.
        /// </summary>
        public static String SelectAll;

        /// <summary>
        /// The single-text labels below are each one resource string and are replaced on every call
        /// to SetText.
        /// </summary>
        public static string CommodityIDLabel;
        public static string CommodityNameLabel;
        public static string CommodityPriceLabel;
        public static string CommodityQtyLabel;
        public static string BuySellLabel;
        public static string ConditionTypeLabel;
        public static string OrderStateLabel;

        public static string SelectAllLabel;
        public static string SelectNoneLabel;
        public static string RevokeSelectedLabel;
        public static string RefreshLabel;
        public static string Totalize;
        public static string Project;
        public static string ProjectVal;
        public static string ShowItems;

        public static string SaveTablePlot;
        public static string DataExport;
        public static string ExportToXLS;
        public static string RefreshError;

        /// <summary>
        /// Lock and Unlock are scaled copies of the skin files, while OrderRim keeps the size of
        /// its file.
        /// </summary>
        public static Image Lock;
        public static Image Unlock;

        public static Image OrderRim;
        public static string Pickup; 

        /// <summary>
        /// Loads or reloads every field from the current resource manager; call it again after a
        /// language change. Each call makes new bitmaps without disposing the old ones.
        /// </summary>
        internal static void SetText()
        {
            // Fields are assigned one after another, so if a call throws partway, fields assigned
            // earlier already hold the new values and the rest keep their old ones, or stay null
            // on a first run.
            CommodityStatus = new string[] { SaleMemoryData.GetInstance().SaleResourceManager.GetString("CommodityStatus1"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("CommodityStatus2"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("CommodityStatus3") };
            // Arrays that start with an empty string let a code taken from the data index them
            // directly, with 1 and 2 mapping to the two labels and 0 showing blank.
            IsLabelled = new string[] { "", SaleMemoryData.GetInstance().SaleResourceManager.GetString("IsLabelled1"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("IsLabelled2") };

            // The explicit cast throws InvalidCastException if the stored object is not an Icon; a
            // null result passes through and leaves IconLabel null.
            IconLabel = (System.Drawing.Icon)SaleMemoryData.GetInstance().SaleResourceManager.GetObject("icon");
            // The skin path is joined with a relative file name, so it must end with a separator;
            // a missing file makes the Bitmap constructor throw and stops the rest of the loading.
            OrderRim = new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/OrderRim.png");
            // SelectAll reads the key "ShowAll", while SelectAllLabel further down reads its own
            // key.
            SelectAll = SaleMemoryData.GetInstance().SaleResourceManager.GetString("ShowAll");

            // Index 1 is buy and 2 is sell; index 0 is blank.
            BuySell = new string[] { "", SaleMemoryData.GetInstance().SaleResourceManager.GetString("Buy"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("Sell") }; 
            // The two arrays built here read separate keys, OrderStateType1 and 2 against
            // OrderStatusType1 and 2, so their texts can differ.
            OrderStateType = new string[] { "", SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderStateType1"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderStateType2") };
            OrderStatusType = new string[] { "", SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderStatusType1"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderStatusType2") };

            // These arrays have no blank entry, so index 0 holds the first label and a code must
            // be zero based to look them up.
            ConditionOrderType = new string[] { SaleMemoryData.GetInstance().SaleResourceManager.GetString("ConditionOrderType0"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("ConditionOrderType1"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("ConditionOrderType2") };

            // OrderState uses the resource keys OrderState01 to OrderState05, not the same keys as
            // OrderStates below.
            OrderState = new string[] {
                                          SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderState01"),
			                              SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderState02"),
				                          SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderState03"),
                                          SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderState04"),
                                          SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderState05")
                                      };
            // The keys jump from OrderState3 to OrderState5, so index 3 shows state 5 and index 4
            // shows state 6; a code cannot be used as the index directly.
            OrderStates = new string[] {
                                          SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderState1"),
			                              SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderState2"),
				                          SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderState3"),
			                              SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderState5"),
				                          SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderState6"),
                                      };
            // Each label reads a key that differs from its field name, for example
            // CommodityIDLabel reads "CommodityID".
            CommodityIDLabel = SaleMemoryData.GetInstance().SaleResourceManager.GetString("CommodityID");
            CommodityNameLabel = SaleMemoryData.GetInstance().SaleResourceManager.GetString("CommodityName");            
            // The key is "BuySellText", not "BuySell", which is the name of the array field.
            BuySellLabel = SaleMemoryData.GetInstance().SaleResourceManager.GetString("BuySellText");
            ConditionTypeLabel = SaleMemoryData.GetInstance().SaleResourceManager.GetString("ConditionType");
            // The key "OrderState" has no number, so it is separate from the keys OrderState01 to
            // 05 and OrderState1 to 6 used by the arrays above.
            OrderStateLabel = SaleMemoryData.GetInstance().SaleResourceManager.GetString("OrderState");

            // These four labels use keys that match their field names exactly.
            SelectAllLabel = SaleMemoryData.GetInstance().SaleResourceManager.GetString("SelectAllLabel");
            SelectNoneLabel = SaleMemoryData.GetInstance().SaleResourceManager.GetString("SelectNoneLabel");
            RevokeSelectedLabel = SaleMemoryData.GetInstance().SaleResourceManager.GetString("RevokeSelectedLabel");
            RefreshLabel = SaleMemoryData.GetInstance().SaleResourceManager.GetString("RefreshLabel");

            // Three entries, keys CloseFlag0 to CloseFlag2 at indexes 0 to 2.
            CloseFlags = new string[] { SaleMemoryData.GetInstance().SaleResourceManager.GetString("CloseFlag0"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("CloseFlag1"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("CloseFlag2") };

            // Three entries, keys BillTradeType0 to BillTradeType2 at indexes 0 to 2.
            BillTradeTypes = new string[] { SaleMemoryData.GetInstance().SaleResourceManager.GetString("BillTradeType0"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("BillTradeType1"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("BillTradeType2") };

            Totalize = SaleMemoryData.GetInstance().SaleResourceManager.GetString("Totalize");            
            // Project and ProjectVal read keys with a trailing L, "ProjectL" and "ProjectValL".
            Project = SaleMemoryData.GetInstance().SaleResourceManager.GetString("ProjectL");            
            ProjectVal = SaleMemoryData.GetInstance().SaleResourceManager.GetString("ProjectValL");

			// The price and quantity labels read the short keys "Price" and "Qty".
			CommodityPriceLabel = SaleMemoryData.GetInstance().SaleResourceManager.GetString("Price");
			CommodityQtyLabel = SaleMemoryData.GetInstance().SaleResourceManager.GetString("Qty");

            // No blank slot here: index 0 is Open and index 1 is Close.
            OpenClose = new string[] { SaleMemoryData.GetInstance().SaleResourceManager.GetString("Open"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("Close") };
            // Index 0 is blank, so trade type codes 1 to 4 index the array directly.
            TradeType = new string[] {
                "",
                SaleMemoryData.GetInstance().SaleResourceManager.GetString("TradeType1"),
                SaleMemoryData.GetInstance().SaleResourceManager.GetString("TradeType2"), 
                SaleMemoryData.GetInstance().SaleResourceManager.GetString("TradeType3"),
                SaleMemoryData.GetInstance().SaleResourceManager.GetString("TradeType4")
            };
            
            // Read from the key of the same name, like the four export and refresh texts that
            // follow.
            ShowItems = SaleMemoryData.GetInstance().SaleResourceManager.GetString("ShowItems");
            
            SaveTablePlot = SaleMemoryData.GetInstance().SaleResourceManager.GetString("SaveTablePlot");
            DataExport = SaleMemoryData.GetInstance().SaleResourceManager.GetString("DataExport");
            ExportToXLS = SaleMemoryData.GetInstance().SaleResourceManager.GetString("ExportToXLS");
            RefreshError = SaleMemoryData.GetInstance().SaleResourceManager.GetString("RefreshError");
            // Index 0 holds CloseMode1, so a one-based mode needs 1 subtracted: mode 3 is at index
            // 2.
            CloseMode = new string[] {           
                SaleMemoryData.GetInstance().SaleResourceManager.GetString("CloseMode1"),
                SaleMemoryData.GetInstance().SaleResourceManager.GetString("CloseMode2"), 
                SaleMemoryData.GetInstance().SaleResourceManager.GetString("CloseMode3")
            };
            //货单状态
            SysStatus = new string[] { 
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("SysStatus1"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("SysStatus2"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("SysStatus3"), 
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("SysStatus4"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("SysStatus5"), 
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("SysStatus6"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("SysStatus7"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("SysStatus8"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("SysStatus9"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("SysStatus10"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("SysStatus11")
			};

			// Key n sits at index n - 1; for example TrustApplyQueryStatue6 is at index 5.
			TrustApplyQueryStatue = new string[] { 
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("TrustApplyQueryStatue1"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("TrustApplyQueryStatue2"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("TrustApplyQueryStatue3"), 
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("TrustApplyQueryStatue4"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("TrustApplyQueryStatue5"), 
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("TrustApplyQueryStatue6")
			};

			//退货款支付状态
			BackPaymentStatus = new string[] {
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("BackPaymentStatus1"), 
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("BackPaymentStatus2")
			};

			//记账费支付状态
			TrustFeePayStatus = new string[] {
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("TrustFeePayStatus1"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("TrustFeePayStatus2")
			};

			//申报状态   
			PurchaseStatus = new string[] {
				"",
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("PurchaseStatus1"), 
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("PurchaseStatus2"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("PurchaseStatus3"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("PurchaseStatus4"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("PurchaseStatus5")
			};

			//指定状态
			AssignStatus = new string[] {
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("AssignStatus1"), 
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("AssignStatus2")
			};

			//买方类别
			AssignType = new string[] {
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("AssignType1"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("AssignType2")
			};
			
			//配送状态
			DeliveryStatus = new string[] {
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("DeliveryStatus1"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("DeliveryStatus2"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("DeliveryStatus3")
			};

			//是否选择是不
			DeliveryIsSelectNo = new string[] {
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("DeliveryIsSelectNo1"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("DeliveryIsSelectNo2"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("DeliveryIsSelectNo3")
			};

			//划转状态  二次登录划转表 
			TransferStatus = new string[] {
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("TransferStatus1"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("TransferStatus3"),
				SaleMemoryData.GetInstance().SaleResourceManager.GetString("TransferStatus2")
			};
           
			//接货人标识
            ReceiveDeliveryType = new string[] {"客户","会员"};                 
            
            // The lock icons are reduced to 0.8 of the layout scaled size. The layout scales are
            // read at this moment, so SetText has to run after those scales are set.
            Lock = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Lock.png"), 0.8);
            // Uses the same 0.8 factor as Lock; if Unlock.png is missing, Lock already holds the
            // new image and Unlock keeps its old one.
            Unlock = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Unlock.png"), 0.8);

            // Read after the skin images, so a failed image load leaves Pickup, SaleType and
            // ResaleState unset on a first run.
            Pickup = SaleMemoryData.GetInstance().SaleResourceManager.GetString("Pickup");

            //销售类型（从 0 起）与转售状态（从 1 起，下标为状态减 1）
            SaleType = new string[] { SaleMemoryData.GetInstance().SaleResourceManager.GetString("SaleType1"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("SaleType2") };
            // Three entries, so resale states 1 to 3 map to indexes 0 to 2; state 3 gives index 2
            // and the ResaleState3 text.
            ResaleState = new string[] { SaleMemoryData.GetInstance().SaleResourceManager.GetString("ResaleState1"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("ResaleState2"), SaleMemoryData.GetInstance().SaleResourceManager.GetString("ResaleState3") };
        }
    }
}
