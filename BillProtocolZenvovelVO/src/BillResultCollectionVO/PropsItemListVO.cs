/*
 * Wraps the PI list of property items and returns that same instance, which may be null.
 */
namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO;

public class PropsItemListVO
{
    #region 变量
    private System.Collections.Generic.List<PropsItemCollectionVO> PI;
    #endregion 变量

    public System.Collections.Generic.List<PropsItemCollectionVO> PropsItemInfoList
    {
        get
        {
            return PI;
        }
    }
}
