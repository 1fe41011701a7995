using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>
    /// 功能名称：新增凭证申请
    /// 发送方：客户端
    /// 接收方：交易中心
    /// </summary>
    public class AddBillApplyRequestVO : RequestVO
    {
        #region 私有字段
        /// <summary>
        /// 登录账户
        /// 必输
        /// </summary>
        private string U = null;

        /// <summary>
        /// 连接交易服务器后得到的会话ID
        /// 必输
        /// </summary>
        private string SI = null;

        /// <summary>
        /// 资源ID
        /// 必输
        /// </summary>
        private string RBI = null;

        /// <summary>
        /// 电子合同类型
        /// 必输
        /// 1电子交割单2电子提货单3电子支付单4电子质押单5电子回收单6电子入库单7电子出库单
        /// </summary>
        private string BT = null;

        /// <summary>
        /// 所属单据类型
        /// 必输
        /// -1平台 1定货 2竞价3交收
        /// </summary>
        private string BBT = null;

        /// <summary>
        /// 卖方自己的账户代码
        /// </summary>
        private string UI = null;

        /// <summary>
        /// 卖方自己的账户类型
        /// -1未知,0供应商,1经纪人,2会员
        /// </summary>
        private string UT = null;

        /// <summary>
        /// 品种ID
        /// 电子合同类型EBT为1定货或3交收单或3竞价单或4竞价单，必输
        /// </summary>
        private string BRI = null;

        /// <summary>
        /// 品种属性
        /// 电子合同类型EBT为1定货或3交收单或3竞价单或4竞价单，必输
        /// 内容以分号隔开，属性ID以冒号链接
        /// 11:高席：2;比特率：25;厂家:高席生产厂家;频率:6G
        /// 以分号连接组成品种属性字符描述的值。用户自定义名称;用户自定义值;用户自定义名称;用户自定义值
        /// </summary>
        private string BP = null;

        /// <summary>
        /// 仓库号
        /// 电子合同类型EBT为1定货或3交收单或3竞价单或4竞价单，必输
        /// 电子合同类型EBT为8,9,10,11时，可以为空
        /// </summary>
        private string WHI = null;

        /// <summary>
        /// 申报重量
        /// </summary>
        private string CQ = null;

        /// <summary>
        /// 申报最小编号
        /// </summary>
        private string SBN = null;

        /// <summary>
        /// 申报最大编号
        /// </summary>
        private string EBN = null;

        /// <summary>
        /// 图片URL
        /// </summary>
        private string PU = null;
        #endregion


        /// <summary>
        /// 图片URL
        /// </summary>
        public string PicUrl
        {
            get { return PU; }
            set { PU = value; }
        }

        /// <summary>
        /// 登录账户
        /// 必输
        /// </summary>
        public string UserID
        {
            get { return U; }
            // Setters store values exactly as given. Fields marked 必输 are not checked here, so a
            // missing value stays null until the request is sent.
            set { U = value; }
        }

        /// <summary>
        /// 连接交易服务器后得到的会话ID
        /// 必输
        /// </summary>
        public long SessionID
        {
            // The session ID is kept as text so ToString can write it out unchanged. Reading it
            // parses the text back into a number through UtilCommon.ConvertType.
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            // A long is stored in its decimal text form. For example, 12345 is stored as "12345".
            set { SI = value.ToString(); }
        }

        /// <summary>
        /// 资源ID
        /// 必输
        /// </summary>
        public string ResourceInitNumber
        {
            get { return RBI; }
            set { RBI = value; }
        }

        /// <summary>
        /// 电子合同类型
        /// 必输
        /// 1电子交割单2电子提货单3电子支付单4电子质押单5电子回收单6电子入库单7电子出库单
        /// </summary>
        public string BillType
        {
            get { return BT; }
            // The code is stored as text with no range check. A value outside the 1–7 list in the
            // comment is passed through as is.
            set { BT = value; }
        }

        /// <summary>
        /// 所属单据类型
        /// 必输
        /// -1平台 1定货 2竞价3交收
        /// </summary>
        public string BillBelongType
        {
            get { return BBT; }
            set { BBT = value; }
        }

        /// <summary>
        /// 卖方自己的账户代码
        /// </summary>
        public string UserCode
        {
            get { return UI; }
            set { UI = value; }
        }

        /// <summary>
        /// 卖方自己的账户类型
        /// -1未知,0供应商,1经纪人,2会员
        /// </summary>
        public string UserType
        {
            get { return UT; }
            set { UT = value; }
        }

        /// <summary>
        /// 品种ID
        /// 电子合同类型EBT为1定货或3交收单或3竞价单或4竞价单，必输
        /// </summary>
        public string BreedID
        {
            get { return BRI; }
            set { BRI = value; }
        }

        /// <summary>
        /// 品种属性
        /// 电子合同类型EBT为1定货或3交收单或3竞价单或4竞价单，必输
        /// 内容以分号隔开，属性ID以冒号链接
        /// 11:高席;2:比特率25:厂家:高席生产厂家:频率:6G
        /// 以分号连接组成品种属性字符描述的值。用户自定义名称;用户自定义值;用户自定义名称;用户自定义值
        /// </summary>
        public string BreedPro
        {
            get { return BP; }
            set { BP = value; }
        }

        /// <summary>
        /// 仓库号
        /// 电子合同类型EBT为1定货或3交收单或3竞价单或4竞价单，必输
        /// 电子合同类型EBT为8,9,10,11时，可以为空
        /// </summary>
        public string wareHouseID
        {
            get { return WHI; }
            set { WHI = value; }
        }

        /// <summary>
        /// 申报重量
        /// </summary>
        public string CmdCount
        {
            get { return CQ; }
            set { CQ = value; }
        }

        /// <summary>
        /// 申报最小编号
        /// </summary>
        public string MinValue
        {
            get { return SBN; }
            set { SBN = value; }
        }

        /// <summary>
        /// 申报最大编号
        /// </summary>
        public string MaxValue
        {
            get { return EBN; }
            set { EBN = value; }
        }


        #region 重写父类（RequestVO）方法
        /// <summary>
        /// 获得应答格式VO对象
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // Each request decides which reply type it gets. The caller receives a new, empty
            // reply object for every request.
            return new AddBillApplyResponseVO();
        }

        /// <summary>
        /// 是否安全通讯请求地址
        /// 交易帐号相关请求应设置为安全地址，行情请求应设置为非安全地址
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // This request carries account data, so under the rule above it must use the secure
            // address.
            return true;
        }

        protected override void SetProtocolName()
        {
            // The protocol name is the text of the enum member's name. Renaming the member changes
            // the name this request is sent and logged under.
            this.protocolName = EProtocolName.add_bill_apply.ToString();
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
            // A header line holds the protocol name, followed by CRLF. All tags then follow on one
            // line with no separators.
            sbr.Append("##########" + this.protocolName + "##########\r\n");

            // Each tag name matches its private field name. A field that is renamed or added must
            // have its tag here changed or added to match.
            sbr.Append("<U>" + U + "</U>");
            sbr.Append("<SI>" + SI + "</SI>");
            sbr.Append("<RBI>" + RBI + "</RBI>");
            sbr.Append("<BT>" + BT + "</BT>");
            sbr.Append("<BBT>" + BBT + "</BBT>");
            sbr.Append("<UI>" + UI + "</UI>");
            sbr.Append("<UT>" + UT + "</UT>");
            sbr.Append("<BRI>" + BRI + "</BRI>");
            sbr.Append("<WHI>" + WHI + "</WHI>");
            sbr.Append("<CQ>" + CQ + "</CQ>");
            sbr.Append("<SBN>" + SBN + "</SBN>");
            sbr.Append("<EBN>" + EBN + "</EBN>");
            sbr.Append("<PU>" + PU + "</PU>");
            return sbr.ToString();
        }
        #endregion
    }
}
