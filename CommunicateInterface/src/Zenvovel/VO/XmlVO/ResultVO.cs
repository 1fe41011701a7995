namespace CommunicateInterface.Zenvovel.VO.XmlVO
{
    /// <summary>
    /// 返回结果基类：RETCODE 小于 0 表示出错，MESSAGE 为出错信息
    /// </summary>
    public class ResultVO
    {
        /// <summary>
        /// 返回码
        /// </summary>
        protected string RETCODE;

        /// <summary>
        /// 返回信息
        /// </summary>
        protected string MESSAGE = string.Empty;

        /// <summary>
        /// 返回码；无法识别的返回码视为出错（-1）
        /// </summary>
        public long RetCode
        {
            get
            {
                long retCode;
                return long.TryParse(RETCODE, out retCode) ? retCode : -1;
            }
        }

        /// <summary>
        /// 返回信息
        /// </summary>
        public string RetMessage
        {
            get { return MESSAGE; }
            set { MESSAGE = value; }
        }
    }
}
