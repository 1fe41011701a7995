/*
 * RESULT header of the stock-to-points fee query. It keeps three fees and an agreement address as
 * raw strings next to the base return code and message. The fee properties convert to Double on
 * each read, and DressUID is returned unchanged.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 存货转积分费用查询RESULT VO
    /// </summary>
    public class HoldtoScoreFeeQueryResultVO : ResultVO
    {
        /// <summary>
        /// None of these have initializers, so each is null until filled; ToString then writes
        /// empty tags for them.
        /// </summary>
        private String FIF;
        private String FSF;
        private String FTF;
        private String DU;

        /// <summary>
        /// 保险费
        /// </summary>
        public Double FInsuranceFee
        {
            get { return FIF.StrToDouble(); }
        }

        /// <summary>
        /// 仓储费
        /// </summary>
        public Double FStorageFee
        {
            get { return FSF.StrToDouble(); }
        }

        /// <summary>
        /// 托管费
        /// </summary>
        public Double FTrusteeshipFee
        {
            get { return FTF.StrToDouble(); }
        }

        /// <summary>
        /// 转积分协议地址
        /// </summary>
        public String DressUID
        {
            get { return DU; }
        }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // The tags follow the fields in declaration order, FIF, FSF, FTF, DU, so the log shows
            // the raw text before any conversion.
            sb.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            sb.Append("<FIF>" + this.FIF + "</FIF>");
            sb.Append("<FSF>" + this.FSF + "</FSF>");
            sb.Append("<FTF>" + this.FTF + "</FTF>");
            sb.Append("<DU>" + this.DU + "</DU>");

            return sb.ToString();
        }
    }
}
