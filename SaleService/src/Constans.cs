namespace SaleService {
    //定义整个业务模块的常量
    public class Constans {
        //----订单缓存关系----
        public const int MAX_TRADECOUNT = 500; //成交缓存的最大笔数
        /// <summary>
        /// Upper bounds on how many orders and trades the client keeps in its local buffers.
        /// </summary>
        public const int MAX_ORDERCOUNT = 500; //订单缓存的最大笔数
        /// <summary>
        /// File names only. The per-user full paths are kept in UserDataVO.
        /// </summary>
        public const string TRADEBUFFER = "tradeBuffer.buf"; //成交缓存文件
        public const string ORDERBUFFER = "orderBuffer.buf"; //订单缓存文件
        //----订单缓存关系----

        //----通讯Service关系----
        public const int TRYINTERVAL = 1000; //重试的间隔时间
        /// <summary>
        /// Together with TRYINTERVAL, four retries at one second apart is about four seconds before
        /// a call is given up.
        /// </summary>
        public const int TRYCOUNT = 4; //重试次数
        //----通讯Service关系----
    }
}
