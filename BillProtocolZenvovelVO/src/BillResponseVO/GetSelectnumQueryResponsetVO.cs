/*
 * Wraps the getselectnum_query reply, whose sole content is the RESULT element returned by the
 * getter-only Result property, and turns it into a text dump.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 查询 货物 选货ID返回值
    /// </summary>
    public class GetSelectnumQueryResponsetVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private GetSelectnumQueryResultVO RESULT;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]

        public GetSelectnumQueryResultVO Result
        {
            get { return RESULT; }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 子类不需要赋值，父类统一实现
        /// </summary>
        protected override void SetProtocolName()
        {
            // protocolName is assigned getselectnum_query, the enum member's name, and ToString
            // later reads it for the header.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.getselectnum_query.ToString();
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            str.Append("##########" + protocolName + "##########\r\n");
            // Either the result's own text or the literal RESULT为null follows the header. In both
            // cases the string has no trailing CRLF.
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            return str.ToString();
        }

        #endregion
    }
}
