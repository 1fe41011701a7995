/*
 * Pairs a WaitCallback delegate, which takes a single object argument, with an arbitrary request
 * object so both travel together as one value; neither is checked or invoked here.
 */
using System.Threading;
using UtilCommon;


namespace SYSCommon.VO.CommonVO
{
    ///<summary>
    ///WaitHandle请求携带数据类
    ///时间 2016-01-08
    ///</summary>
    public class WaitCallStateVO
    {
        public WaitCallback CallBack
        {
            get { return callBack; }
            set { callBack = value; }
        }

        public object RequestCondition
        {
            get { return requestCondition; }
            set { requestCondition = value; }
        }

        private WaitCallback callBack = null;

        private object requestCondition;
    }
}
