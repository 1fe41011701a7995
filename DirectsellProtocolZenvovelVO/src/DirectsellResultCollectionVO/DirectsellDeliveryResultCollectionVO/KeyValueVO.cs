/*
 * Holds one property value as text and renders it as a single V tag. BreedPropResultCollectionVO
 * appends these tags one after another.
 */
using System.Text;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    [Serializable]
    public class KeyValueVO
    {
        private string V;

        /// <summary>
        /// 属性值
        /// </summary>
        public string Value { get { return this.V; } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<V>" + V + "</V>");

            return sb.ToString();
        }
    }
}
