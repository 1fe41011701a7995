/*
 * Describes a paged warehouse-receipt query request: login account, session ID, page number, page
 * size, sort field and sort direction. Numeric settings are kept as strings in private fields and
 * converted on each property read or write. As a result, ToString emits exactly the text last
 * stored, or an empty tag for a field never set. GetResponseVO pairs the request with
 * InputApplyBillQueryResponseVO, whose own SetProtocolName uses the same add_bill_query name set
 * here.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>
    /// 功能名称：入库单查询
    /// 发送方：客户端
    /// 接收方：交易中心
    /// </summary>
    public class InputApplyBillQueryRequestVO : RequestVO
    {
        #region 私有字段
        /// <summary>
        /// 登录账户
        /// 必输
        /// </summary>
        private string U = null;

        /// <summary>
        /// 当前第几页
        /// 必输
        /// </summary>
        private string PN = null;

        /// <summary>
        /// 每页的纪录数
        /// 必输
        /// </summary>
        private string PS = null;

        /// <summary>
        /// 排序字段
        /// </summary>
        private string SF = null;

        /// <summary>
        /// 排序方向
        /// 0正序1倒序
        /// </summary>
        private string ISD = null;

        /// <summary>
        /// 连接交易服务器后得到的会话ID
        /// 必输
        /// </summary>
        private string SI = null;
        #endregion

        /// <summary>
        /// 登录账户
        /// 必输
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }

        /// <summary>
        /// 当前第几页
        /// 必输
        /// </summary>
        public long CurrentPag
        {
            // CurrentPag and PagNum round-trip through text: setting page 3 with 20 records per
            // page stores "3" in PN and "20" in PS.
            get { return UtilCommon.ConvertType.StrToLong(PN); }
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 每页的纪录数
        /// 必输
        /// </summary>
        public long PagNum
        {
            get { return UtilCommon.ConvertType.StrToLong(PS); }
            set { PS = value.ToString(); }
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        public string SortFiled
        {
            get { return SF; }
            set { SF = value; }
        }

        /// <summary>
        /// 排序方向
        /// 0正序1倒序
        /// </summary>
        public short IsAscDesc
        {
            // Per the field note, 0 means ascending and 1 descending; the short is stored as "0"
            // or "1" in ISD and parsed back with StrToShort.
            get { return UtilCommon.ConvertType.StrToShort(ISD); }
            set { ISD = value.ToString(); }
        }

        /// <summary>
        /// 连接交易服务器后得到的会话ID
        /// 必输
        /// </summary>
        public long SessionID
        {
            // Same text round-trip as the paging values: the long is stored as its decimal string
            // in SI.
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }


        #region 重写父类（RequestVO）方法
        /// <summary>
        /// 获得应答格式VO对象
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            return new InputApplyBillQueryResponseVO();
        }

        /// <summary>
        /// 是否安全通讯请求地址
        /// 交易帐号相关请求应设置为安全地址，行情请求应设置为非安全地址
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The paired response class sets this same protocol name, so the request and its
            // response carry one label.
            this.protocolName = EProtocolName.add_bill_query.ToString();
        }
        #endregion

        #region 重写ToString方法
        /// <summary>
        /// 格式化输入
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder sbr = new System.Text.StringBuilder();
            sbr.Append("##########" + this.protocolName + "##########\r\n");

            // Tags are written in the order U, SI, PN, PS, SF, ISD, which differs from the
            // declaration order; an unset SF or ISD still produces an empty element.
            sbr.Append("<U>" + U + "</U>");
            sbr.Append("<SI>" + SI + "</SI>");
            sbr.Append("<PN>" + PN + "</PN>");
            sbr.Append("<PS>" + PS + "</PS>");
            sbr.Append("<SF>" + SF + "</SF>");
            sbr.Append("<ISD>" + ISD + "</ISD>");
            return sbr.ToString();
        }
        #endregion
    }
}
