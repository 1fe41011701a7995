/*
 * Wraps the PROPS list of property groups; the getter hands out the list itself, possibly null.
 */
namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO;

public class PropsListVO
{
    #region 变量
    private System.Collections.Generic.List<PropsTypeInfoVO> PROPS;
    #endregion 变量

    public System.Collections.Generic.List<PropsTypeInfoVO> PropsTypeInfoList
    {
        get
        {
            return PROPS;
        }
    }
}
