/*
 * Holds one registration bill result as raw tag strings plus nested property groups. BT, CQ and
 * BII are converted through ConvertType on each read. OVI, the times, the unit and the rest come
 * back unchanged, and the record has no state or system-name field. ToString writes the raw
 * scalars and then the property groups, or marker text when BPS or its list is null.
 */
namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO;

public class RegisterBillCollectionVO
{
    #region 变量
    private string BII;
    private string BRI;
    private string WHI;
    private string CQ;
    private string BT;
    private string UN;
    private string UT;
    private string CT;
    private string OVI;
    private PropsListVO BPS;
    #endregion 变量

    #region 属性
    public PropsListVO PropsList
    {
        get
        {
            return BPS;
        }
    }

    public string WarehouseVoucherID
    {
        get
        {
            // Returns OVI as a string, not as a long as most other bill results do, so callers
            // comparing across types must convert it themselves.
            return OVI;
        }
    }

    public string CreateTime
    {
        get
        {
            return CT;
        }
    }

    public string UpdateTime
    {
        get
        {
            return UT;
        }
    }

    public string CommdityUnit
    {
        // Named CommdityUnit here, but reads the same UN tag that other results expose as Unit.
        get
        {
            return UN;
        }
    }

    public short BillType
    {
        get
        {
            return UtilCommon.ConvertType.StrToShort(BT);
        }
    }

    public double CommodityQty
    {
        get
        {
            return UtilCommon.ConvertType.StrToDouble(CQ);
        }
    }

    public string WarehouseID
    {
        get
        {
            return WHI;
        }
    }

    public string BreedName
    {
        get
        {
             return BRI;
        }
    }

    public long BillID
    {
        get
        {
            return UtilCommon.ConvertType.StrToLong(BII);
        }
    }
    #endregion 属性

    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("<BII>" + BII + "</BII>");
        sb.Append("<BRI>" + BRI + "</BRI>");
        sb.Append("<OVI>" + OVI + "</OVI>");
        sb.Append("<WHI>" + WHI + "</WHI>");
        sb.Append("<CQ>" + CQ + "</CQ>");
        sb.Append("<UN>" + UN + "</UN>");
        sb.Append("<CT>" + CT + "</CT>");
        sb.Append("<BT>" + BT + "</BT>");
        sb.Append("<UT>" + UT + "</UT>");
        // Only an absent BPS or list produces marker text. An empty list leaves the output ending
        // at the UT tag.
        if (null != BPS)
        {
            if (null != BPS.PropsTypeInfoList)
            {
                for (int i = 0; i < BPS.PropsTypeInfoList.Count; i++)
                {
                    sb.Append(BPS.PropsTypeInfoList[i].ToString() + "\r\n");
                }
            }
            else
            {
                sb.Append("BPS.PropsTypeInfoList为null");
            }
        }
        else
        {
            sb.Append("BPS为null");
        }
        return sb.ToString();
    }
}
