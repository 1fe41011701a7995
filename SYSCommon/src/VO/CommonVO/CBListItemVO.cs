/*
 * Holds a key string and a display string for a list item; ToString returns only the display
 * string, so list controls that show items through ToString display the value while the key
 * travels with the item.
 */
namespace SYSCommon.VO.CommonVO
{
    ///  <summary>   
    /// CBList项目用自定义类，用以存储Key,Value
    ///  </summary>   
    public class CBListItemVO
    {
        private string _key = string.Empty;
        private string _value = string.Empty;

        /// <summary>
        /// Both strings are stored as given, null included.
        /// </summary>
        public CBListItemVO(string pKey, string pValue)
        {
            this._key = pKey;
            this._value = pValue;
        }
        public override string ToString()
        {
            return _value;
        }

        ///  <summary>   
        /// Key
        ///  </summary>   
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        ///  <summary>   
        /// 值
        ///  </summary>   
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
