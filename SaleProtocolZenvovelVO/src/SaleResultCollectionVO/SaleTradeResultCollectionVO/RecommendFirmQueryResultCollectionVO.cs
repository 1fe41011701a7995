/*
 * Holds one firm entry of the recommended-firm query, the agent member code and the name, exposed
 * read-only from fields that start as null because they have no initializer.
 */
using System;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO
{
    public class RecommendFirmQueryResultCollectionVO
    {
        /// <summary>
        /// 代理会员代码
        /// </summary>
        public String FirmID
        {
            get { return FID; }
        }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public String Name
        {
            get { return N; }
        }


        private String FID;
        private String N;
    }
}
