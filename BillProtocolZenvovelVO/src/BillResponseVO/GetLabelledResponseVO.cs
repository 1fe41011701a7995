/*
 * Holds the get_labelled reply, a single RESULT element exposed read-only through Result, and
 * dumps it as text headed by the protocolName that SetProtocolName assigns.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 获取标记信息返回值
    /// </summary>
    public class GetLabelledResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private GetLabelledResultVO RESULT;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public GetLabelledResultVO Result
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
            // Uses the enum member name get_labelled as protocolName.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.get_labelled.ToString();
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // If protocolName is null because SetProtocolName has not run, the header shows twenty
            // hash marks with nothing between them.
            str.Append("##########" + protocolName + "##########\r\n");
            // A null RESULT is replaced by the marker RESULT为null instead of causing an exception.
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
