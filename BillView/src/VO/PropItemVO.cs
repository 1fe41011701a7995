/*
 * Holds one property item as a name and value pair of strings; both start null, and the setters
 * store any value unchecked.
 */
namespace BillView.VO
{
    /// <summary>
    /// 属性项VO
    /// </summary>
    public class PropItemVO
    {
        private string propsItemName;

        public string PropsItemName
        {
            get { return propsItemName; }
            set { propsItemName = value; }
        }
        private string propsItemValue;

        public string PropsItemValue
        {
            get { return propsItemValue; }
            set { propsItemValue = value; }
        }
    }
}
