/*
 * Holds one fund pool row as three strings and turns it back into tagged text. Each public
 * property is a plain get/set over one private field, and ToString writes those fields under the
 * short tags ID, CN and EN.
 */
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 资金池代码名称报表查询结果VO
    /// </summary>
    public class FundPoolQueryResultCollectionVO
    {
        /// <summary>
        /// 资金池代码
        /// </summary>
        public string FundPoolID
        {
            get
            {
                return this.ID;
            }
            set
            {
                // Assigning null stores null here; ToString still works, because C# string
                // concatenation treats a null operand as an empty string.
                this.ID = value;
            }
        }
        /// <summary>
        /// 中文名称
        /// </summary>
        public string ChineseName
        {
            get
            {
                return this.CN;
            }
            set
            {
                this.CN = value;
            }
        }
        /// <summary>
        /// 英文名称
        /// </summary>
        public string EnglishName
        {
            get
            {
                return this.EN;
            }
            set
            {
                this.EN = value;
            }
        }
        /// <summary>
        /// 资金池代码
        /// </summary>
        private string ID = string.Empty;
        /// <summary>
        /// 中文名称
        /// </summary>
        private string CN = string.Empty;
        /// <summary>
        /// 英文名称
        /// </summary>
        private string EN = string.Empty;


        /// <summary>
        /// 重写父类的ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder txt = new StringBuilder();
            // Values are inserted as they are, with no escaping. A fresh instance yields
            // "<ID></ID><CN></CN><EN></EN>", since every field starts as string.Empty.
            txt.Append("<ID>" + ID + "</ID>");
            txt.Append("<CN>" + CN + "</CN>");
            txt.Append("<EN>" + EN + "</EN>");

            return txt.ToString();
        }
    }
}
