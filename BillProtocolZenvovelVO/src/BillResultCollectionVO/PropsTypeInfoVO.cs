/*
 * Holds one property group: an ID, a name and an optional item list, which ToString dumps as text
 * for the bill results' own ToString.
 */
namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO;

public class PropsTypeInfoVO
{
    #region 变量
    private string PID;
    private string PN;
    private PropsItemListVO PIS;
    #endregion 变量
    public PropsItemListVO PisInfoList
    {
        get
        {
            return PIS;
        }
    }
    public string PropsName
    {
        get
        {
            return PN;
        }
    }
    public string PropsID
    {
        get
        {
            return PID;
        }
    }
    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("<PID>" + PID + "</PID>");
        sb.Append("<PN>" + PN + "</PN>");
        // A null PIS or a null item list writes marker text instead. Otherwise each item's tags
        // are followed by CRLF, so two items give two CRLF-ended lines after the PN tag.
        if (null != PIS)
        {
            if (null != PIS.PropsItemInfoList)
            {
                for (int i = 0; i < PIS.PropsItemInfoList.Count; i++)
                {
                    sb.Append(PIS.PropsItemInfoList[i].ToString() + "\r\n");
                }
            }
            else
            {
                sb.Append("PIS.PropsItemInfoList为null");
            }
        }
        else
        {
            sb.Append("PIS为null");
        }
        return sb.ToString();
    }
}
