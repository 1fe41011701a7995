/*
 * Defines four named user data kinds, numbered zero to three in declaration order.
 */
using System;

namespace BillService.Enum
{
    public enum EUserDataName
    {
        //未注册仓单数据
        UnRegisterBillData,
        //已注册仓单数据
        RegisterBillData,
        //已出入库单数据
        outBillData,
        //已出库单数据
        AlreadyOutBillData
    }
}
