/*
 * Names the user data lists, numbered from zero in declaration order.
 */
using System;

namespace SaleService.Enum
{
    /// <summary>
    /// 用户数据列表名称枚举
    /// </summary>
    public enum EUserDataName
    {
        CommodityInfo = 0,
        CommodityData,
        TradeData,
        OrderData,
        HoldSumData,
        HoldDetailData
    }
}
