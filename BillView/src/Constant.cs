/*
 * Holds compile-time constants for the bill view: layout numbers, the default definition file
 * name, relative configuration folder paths, a resource name, and pairs of .ini file names with
 * matching keys for each kind of output bill. The class has no state or methods. Because these are
 * const fields, their values are copied into every assembly that references them at compile time,
 * so changing one needs those callers rebuilt.
 */
namespace BillView
{
    /// <summary>
    /// 常数静态类
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// 按钮距离
        /// </summary>
        public const int BTNDISTANCE = 0;
        /// <summary>
        /// 缺省单据定义名字
        /// </summary>
        public const string BillRectangleNAME = "BillView.xml";
        /// <summary>
        /// 最小宽度
        /// </summary>
        public const int MINWIGHT = 80;
        /// <summary>
        /// 每页显示条数
        /// </summary>
        public const int PAGENUM = 40;        
        /// <summary>
        /// 输出单ini文件目录
        /// </summary>
        public const string BillINIPATH = "BillModule/Config/BillItems/";
        /// <summary>
        /// 配置文件路径
        /// </summary>
        public const string CONFIGPATH = "BillModule/Config/";
        /// <summary>
        /// 资源文件名称
        /// </summary>
        public const string RESOURCE_CH_NAME = "Bill.ch";
        #region 输出单常量

        /// <summary>
        /// Each NAME value in this region is its KEY value with .ini appended, for example
        /// UnRegisterBill and UnRegisterBill.ini, and every pair below follows the same pattern.
        /// </summary>
        public const string UNREGISTERBILLNAME = "UnRegisterBill.ini";
        public const string UNREGISTERBILLKEY = "UnRegisterBill";

        public const string ALREADOUTBILLNAME = "AlreadOutBill.ini";
        public const string ALREADOUTBILLKEY = "AlreadOutBill";

        /// <summary>
        /// The value spells Outbill with a lowercase b, unlike OutBill and OutBillApply below, so
        /// it differs from them under a case-sensitive comparison.
        /// </summary>
        public const string OUTBILLQUERYALLNAME = "OutbillQueryAll.ini";
        public const string OUTBILLQUERYALLKEY = "OutbillQueryAll";

        public const string AVAILABLENAME = "AvailableBill.ini";
        public const string AVAILABLEKEY = "AvailableBill";

        public const string TRUSTEESHIIPBILLNAME = "TrusteeshipBill.ini";
        public const string TRUSTEESHIIPBILLKEY = "TrusteeshipBill";

        public const string FINANCINGNAME = "FinancingBill.ini";
        public const string FINANCINGKEY = "FinancingBill";

        public const string SELLBILLNAME = "SellBill.ini";
        public const string SELLBILLGKEY = "SellBill";

        public const string DELIVERYNAME = "DeliveryBill.ini";
        public const string DELIVERYKEY = "DeliveryBill";

        public const string STORAGEBILLNAME = "StorageBill.ini";
        public const string STORAGEBILLKEY = "StorageBill";

        public const string FROZENNAME = "FrozenBill.ini";
        public const string FROZENKEY = "FrozenBill";

        /// <summary>
        /// Despite the short field names, both the file name and the key are AlreadySplitBill.
        /// </summary>
        public const string ALREADYNAME = "AlreadySplitBill.ini";
        public const string ALREADYKEY = "AlreadySplitBill";

        public const string SPLITBILLAPPLYNAME = "SplitBillApply.ini";
        public const string SPLITBILLAPPLYKEY = "SplitBillApply";

        public const string SPLITBILLFAILUENAME = "SplitBillFailue.ini";
        public const string SPLITBILLFAILUEKEY = "SplitBillFailue";

        public const string OUTBILLNAME = "OutBill.ini";
        public const string OUTBILLKEY = "OutBill";

        public const string OUTBILLAPPLYNAME = "OutBillApply.ini";
        public const string OUTBILLAPPLYKEY = "OutBillApply";

        public const string GAGEDELIVERYNAME = "GageDeliveryBill.ini";
        public const string GAGEDELIVERYKEY = "GageDeliveryBill";


        #endregion
    }
}
