/*
 * Carries the warehouse-stock query outcome: the inherited RETCODE and MESSAGE plus two
 * semicolon-separated warehouse-name lists held as raw text.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BillProtocol.Zenvovel.VO.BillResultVO
{
    public class BillUnregisterResultVO : ResultVO
    {
        /// <summary>
        /// 出库仓库名称列表，多个仓库以分号分割
        /// </summary>
        private string CTO = string.Empty;
        /// <summary>
        /// 入库仓库名列表，多个仓库以分号分割
        /// </summary>
        private string WH = string.Empty;

        /// <summary>
        /// 出库仓库名称列表，多个仓库以分号分割
        /// </summary>
        public string CmdType
        {
            // CmdType returns CTO, the outbound warehouse list, as one string; a caller splits it
            // on ';', so "A;B" yields two names.
            get { return CTO; }
        }

        /// <summary>
        /// 入库仓库名称列表，多个仓库以分号分割
        /// </summary>
        public string WareHouse
        {
            get { return WH; }
        }

        /// <summary>
        /// 格式化输出
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder sbr = new System.Text.StringBuilder();
            sbr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sbr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // CTO and WH start as empty strings, so a list that was never filled still prints an
            // empty tag.
            sbr.Append("<CTO>" + CTO + "</CTO>");
            sbr.Append("<WH>" + WH + "</WH>");
            return sbr.ToString();
        }
    }
}
