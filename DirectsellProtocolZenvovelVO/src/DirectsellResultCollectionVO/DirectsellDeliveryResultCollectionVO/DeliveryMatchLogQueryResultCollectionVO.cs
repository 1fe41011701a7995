/*
 * Represents one entry of a dlvr_match_log reply. It holds five strings: log id, match id,
 * operator, log text and operation time. Every property returns its field unchanged, without
 * parsing. ToString renders the five fields as tags named after the fields, and the log response
 * joins those strings row after row.
 */
using System.Linq;
using System.Text;
using UtilCommon;

using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    /// <summary>
    /// 配对日志查询返回结果记录集合VO
    /// </summary>
    public class DeliveryMatchLogQueryResultCollectionVO
    {
        /// <summary>
        /// 日志ID
        /// </summary>
        private string ID = string.Empty;
        /// <summary>
        /// 配对ID
        /// </summary>
        private string MID = string.Empty;
        /// <summary>
        /// 操作人
        /// </summary>
        private string OT = string.Empty;
        /// <summary>
        /// 操作日志
        /// </summary>
        private string OL = string.Empty;
        /// <summary>
        /// 操作时间
        /// </summary>
        private string CT = string.Empty;

        /// <summary>
        /// 日志ID
        /// </summary>
        public string LogID
        {
            // The log id stays a string, so ids are compared as text.
            get { return ID; }
        }

        /// <summary>
        /// 配对ID
        /// </summary>
        public string MatchID
        {
            get { return MID; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator
        {
            // Operator returns OT as received, with no lookup of who the operator is.
            get { return OT; }
        }

        /// <summary>
        /// 操作日志
        /// </summary>
        public string OperateLog
        {
            get { return OL; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string CreateTime
        {
            // The time is returned as raw text and is never parsed as a date, so its format is
            // whatever the reply carried.
            get { return CT; }
        }

        /// <summary>
        /// VO转换为字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            // The five tags appear in field order, from ID to CT. Each tag name is the private
            // field's name.
            result.Append("<ID>" + ID + "</ID>");
            result.Append("<MID>" + MID + "</MID>");
            result.Append("<OT>" + OT + "</OT>");
            result.Append("<OL>" + OL + "</OL>");
            result.Append("<CT>" + CT + "</CT>");

            return result.ToString();
        }
	}
}
