namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 条件单查询的结果集类（RESULTLIST 中的一条 REC）
    /// </summary>
    /// <remarks>
    /// 调用方（ConditionOrderQueryService）只转交记录列表，不读取记录中的任何字段，故此处不声明字段。
    /// </remarks>
    public class ConditionOrderInfo {
    }
}
