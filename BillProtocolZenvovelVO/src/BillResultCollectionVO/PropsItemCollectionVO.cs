/*
 * Holds one property item as a name and value pair, both read back unchanged, which ToString
 * writes as PIN and PIV tags.
 */
namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO;

public class PropsItemCollectionVO
{
    #region 变量
    private string PIN;
    private string PIV;
    #endregion 变量
    public string PropsItemValue
    {
        get
        {
            return PIV;
        }
    }
    public string PropsItemName
    {
        get
        {
            return PIN;
        }
    }
    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("<PIN>" + PIN + "</PIN>");
        sb.Append("<PIV>" + PIV + "</PIV>");
        return sb.ToString();
    }
}
