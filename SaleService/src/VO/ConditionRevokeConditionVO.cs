/*
 * Carries the condition order numbers to revoke and the customer they belong to.
 */
using UtilCommon;
using System.Collections.Generic;

namespace SaleService.VO {
    public class ConditionRevokeConditionVO {
        /// <summary>
        /// Starts null, not empty, so callers must assign a list before adding order numbers
        /// through ConditionOrderNo.
        /// </summary>
        private List<long> ORDER_NO;  //条件单ORDER_NO
        private string CUSTOMER_ID;  //客户代码

        public ConditionRevokeConditionVO() {
        }

        #region  ConditionOrderNo

        public List<long> ConditionOrderNo {
            get { return ORDER_NO; }
            set { ORDER_NO = value; }
        }

        #endregion

        #region  CustomerID
        /// <summary>
        /// 客户代码
        /// </summary>
        public string CustomerID {
            get { return CUSTOMER_ID; }
            set { CUSTOMER_ID = value; }
        }
        #endregion
    }
}
