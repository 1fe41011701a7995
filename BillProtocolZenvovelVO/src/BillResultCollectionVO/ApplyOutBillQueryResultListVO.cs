/*
 * Wraps the REC list of application receipts and returns that same instance, so edits by callers
 * change this object's list.
 */
namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO;

public class ApplyOutBillQueryResultListVO
{
    #region 变量
    private System.Collections.Generic.List<ApplyOutBillCollectionVO> REC;
    #endregion 变量

    public System.Collections.Generic.List<ApplyOutBillCollectionVO> ApplyOutBillInfoList
    {
        get
        {
            return REC;
        }
    }
}
