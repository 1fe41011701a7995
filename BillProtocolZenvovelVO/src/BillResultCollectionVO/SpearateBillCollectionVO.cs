/*
 * Holds one split bill result: the source bill and voucher, the new bill and voucher, the split
 * quantity, the apply and handle times, and nested property groups. DBII, DQ, BT, CQ and BII are
 * converted through ConvertType on each read. The source and new voucher IDs and the new bill ID
 * stay strings. ToString writes the raw scalars, then each property group or a null marker.
 */
namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO;

/// <summary>
/// 分拆单返回结果对象
/// </summary>
public class SpearateBillCollectionVO
{
    #region 变量
    /// <summary>
    /// DBII is also the ID field of DeliveryBillCollectionVO, so a DBII tag alone does not show
    /// which result type produced it.
    /// </summary>
    private string DBII;
    private string BII;
    private string BRI;
    private string WHI;
    private string CQ;
    private string BT;
    private string NBII;
    private string NOVI;
    private string UN;
    /// <summary>
    /// DQ is the split quantity, kept apart from CQ, the current bill quantity, and the two are
    /// converted to double separately.
    /// </summary>
    private string DQ;
    private string AT;
    private string PT;
    private string OVI;
    private PropsListVO BPS;
    #endregion 变量

    #region 属性
    /// <summary>
    /// 分拆单编号
    /// </summary>
    public long SpearateBillID
    {
        get
        {
            return UtilCommon.ConvertType.StrToLong(DBII);
        }
    }

    /// <summary>
    /// 属性列表
    /// </summary>
    public PropsListVO PropsList
    {
        get
        {
            return BPS;
        }
    }

    /// <summary>
    /// 仓单号
    /// </summary>
    public string WarehouseVoucherID
    {
        get
        {
            return OVI;
        }
    }

    /// <summary>
    /// 拆分后提货单
    /// </summary>
    public string NewWarehouseVoucherID
    {
        get
        {
            return NOVI;
        }
    }

    /// <summary>
    /// 拆分数量
    /// </summary>
    public double SpearateQty
    {
        get
        {
            return UtilCommon.ConvertType.StrToDouble(DQ);
        }
    }

    /// <summary>
    /// 申请时间
    /// </summary>
    public string ApplyTime
    {
        get
        {
            return AT;
        }
    }

    /// <summary>
    /// 处理时间
    /// </summary>
    public string HandleTime
    {
        get
        {
            return PT;
        }
    }

    /// <summary>
    /// 计量单位
    /// </summary>
    public string Unit
    {
        get
        {
            return UN;
        }
    }

    /// <summary>
    /// 拆分后新仓单号
    /// </summary>
    public string NewBillID
    {
        get
        {
            // NBII stays a string while BII is converted to long, so the old and new bill IDs come
            // back in different types.
            return NBII;
        }
    }

    /// <summary>
    /// 购入品种
    /// </summary>
    public short BillType
    {
        get
        {
            return UtilCommon.ConvertType.StrToShort(BT);
        }
    }

    /// <summary>
    /// 当前仓单数量
    /// </summary>
    public double CommodityQty
    {
        get
        {
            return UtilCommon.ConvertType.StrToDouble(CQ);
        }
    }

    /// <summary>
    /// 仓库编号
    /// </summary>
    public string WarehouseID
    {
        get
        {
            return WHI;
        }
    }

    /// <summary>
    /// 产品名称
    /// </summary>
    public string BreedName
    {
        get
        {
            return BRI;
        }
    }

    /// <summary>
    /// 关联仓单号
    /// </summary>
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
        sb.Append("<DBII>" + DBII + "</DBII>");
        sb.Append("<BII>" + BII + "</BII>");
        sb.Append("<BRI>" + BRI + "</BRI>");
        sb.Append("<OVI>" + OVI + "</OVI>");
        sb.Append("<WHI>" + WHI + "</WHI>");
        sb.Append("<CQ>" + CQ + "</CQ>");
        sb.Append("<UN>" + UN + "</UN>");
        sb.Append("<NBII>" + NBII + "</NBII>");
        sb.Append("<BT>" + BT + "</BT>");
        sb.Append("<NOVI>" + NOVI + "</NOVI>");
        sb.Append("<DQ>" + DQ + "</DQ>");
        sb.Append("<AT>" + AT + "</AT>");
        sb.Append("<PT>" + PT + "</PT>");
        // Marker text replaces the property section when BPS or its list is null. An empty list
        // leaves the output ending at the PT tag.
        if (null != BPS)
        {
            if (null != BPS.PropsTypeInfoList)
            {
                for (int i = 0; i < BPS.PropsTypeInfoList.Count; i++)
                {
                    // Each group appends its own item lines, then a CRLF here.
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
