/*
 * Stores a paged, sortable query request for one user and session. The numeric parameters are kept
 * as text behind typed properties, and the user ID and sort field are kept directly. GetResponseVO
 * pairs the request with a new OutBillQueryResponseVO. SetProtocolName tags it outbill_query, and
 * ToString prints that header followed by all six fields as tagged text.
 */
using System;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>历史出库仓单查询请求类OutBillQueryRequestVO.cs
    /// 
    /// 功能描述：历史出库仓单查询请求信息结构
    /// </summary>
    public class OutBillQueryRequestVO : RequestVO
    {
        /// <summary>U――用户ID
        /// </summary>
        private String U;
        /// <summary>PN――当前页码
        /// </summary>
        private String PN;
        /// <summary>PS――页长
        /// </summary>
        private String PS;
        /// <summary>SF――排序字段
        /// </summary>
        private String SF;
        /// <summary>ISD――排序类型
        /// </summary>
        private String ISD;
        /// <summary>SI――会话编号
        /// </summary>
        private String SI;

        /// <summary>
        /// 获取与请求VO对应的响应VO
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // Builds a separate response instance for every call.
            BillProtocol.Zenvovel.VO.BillResponseVO.OutBillQueryResponseVO responseVO = new OutBillQueryResponseVO();
            return responseVO;
        }
        /// <summary>
        /// 判断请求是否发送给指定的URL
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true without inspecting any field.
            return true;
        }

        /// <summary>给protocolName赋值
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.outbill_query.ToString();
        }

        /// <summary>U――用户ID
        /// </summary>
        public string UserID
        {
            set { this.U = value; }
            get { return U; }
        }
        /// <summary>PN――当前页码
        /// </summary>
        public long CurrentPag
        {
            // Page 5 is stored as "5"; the getter converts it back through ConvertType.StrToLong.
            set { this.PN = value.ToString(); }
            get { return ConvertType.StrToLong(PN); }
        }
        /// <summary>PS――页长
        /// </summary>
        public long PagNum
        {
            // The page length uses the same text round trip, and no limit is checked here.
            set { this.PS = value.ToString(); }
            get { return ConvertType.StrToLong(PS); }
        }
        /// <summary>SF――排序字段
        /// </summary>
        public string SortFiled
        {
            set { this.SF = value; }
            get { return SF; }
        }
        /// <summary>ISD――排序类型
        /// </summary>
        public short IsAscDesc
        {
            // The sort type is stored as short text and read back through ConvertType.StrToShort.
            set { this.ISD = value.ToString(); }
            get { return ConvertType.StrToShort(ISD); }
        }
        /// <summary>SI――会话编号
        /// </summary>
        public long SessionID
        {
            set { this.SI = value.ToString(); }
            get { return ConvertType.StrToLong(SI); }
        }

        /// <summary>重载ToString函数
        /// </summary>
        /// <returns>数据的字符串描述</returns>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########" + "\r\n");
            // The output order is U, SI, PN, PS, SF, ISD, and a null field shows up as an empty
            // element.
            sb.Append("<U>" + U + "</U>");
            sb.Append("<SI>" + SI + "</SI>");
            sb.Append("<PN>" + PN + "</PN>");
            sb.Append("<PS>" + PS + "</PS>");
            sb.Append("<SF>" + SF + "</SF>");
            sb.Append("<ISD>" + ISD + "</ISD>");
            return sb.ToString();
        }

    }
}
