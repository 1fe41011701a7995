/*
 * Holds one buyout bill result with the same raw-string-and-convert layout as the delivery result,
 * minus the contract and system-name fields. Properties reconvert FBII, OVI, BT, CQ, BS and BII
 * through ConvertType on each read. The state is exposed as FinacingState rather than State.
 * ToString writes the raw scalars, then BPS's property groups, and falls back to marker text when
 * BPS or its list is null.
 */
namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO;

/// <summary>
/// 买断单反馈结果对象
/// </summary>
public class FinancingBillCollectionVO
{
    #region 变量
    private string FBII;
    private string BII;
    private string BRI;
    private string WHI;
    private string CQ;
    private string BT;
    private string UN;
    private string CT;
    private string RT;
    private string BS;
    private string OVI;
    /// <summary>
    /// Nested property groups, which may be null. PropsList passes a null through, and ToString
    /// writes a marker for it instead of throwing.
    /// </summary>
    private PropsListVO BPS;
    #endregion 变量

    #region 属性
    /// <summary>
    /// 买断单编号
    /// </summary>
    public long FinacingBillID
    {
        get
        {
            return UtilCommon.ConvertType.StrToLong(FBII);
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
    public long WarehouseVoucherID
    {
        get
        {
            return UtilCommon.ConvertType.StrToLong(OVI);
        }
    }

    /// <summary>
    /// 创建日期
    /// </summary>
    public string CreateTime
    {
        get
        {
            return CT;
        }
    }

    /// <summary>
    /// 解冻日期
    /// </summary>
    public string FreeTime
    {
        get
        {
            return RT;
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
    /// 买断品种
    /// </summary>
    public short BillType
    {
        get
        {
            return UtilCommon.ConvertType.StrToShort(BT);
        }
    }

    /// <summary>
    /// 货物数量
    /// </summary>
    public double CommodityQty
    {
        get
        {
            return UtilCommon.ConvertType.StrToDouble(CQ);
        }
    }

    /// <summary>
    /// 买断单状态
    /// </summary>
    public short FinacingState
    {
        get
        {
            // Reads BS, the same field other bill results expose as State, so for buyout bills
            // callers must use this name.
            return UtilCommon.ConvertType.StrToShort(BS);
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
        sb.Append("<FBII>" + FBII + "</FBII>");
        sb.Append("<BII>" + BII + "</BII>");
        sb.Append("<BRI>" + BRI + "</BRI>");
        sb.Append("<OVI>" + OVI + "</OVI>");
        sb.Append("<WHI>" + WHI + "</WHI>");
        sb.Append("<CQ>" + CQ + "</CQ>");
        sb.Append("<UN>" + UN + "</UN>");
        sb.Append("<CT>" + CT + "</CT>");
        sb.Append("<BT>" + BT + "</BT>");
        sb.Append("<BS>" + BS + "</BS>");
        sb.Append("<RT>" + RT + "</RT>");
        // An empty but non-null list writes nothing after the RT tag. A null list or a null BPS
        // writes a marker instead, so the dump shows which level was missing.
        if (null != BPS)
        {
            if (null != BPS.PropsTypeInfoList)
            {
                for (int i = 0; i < BPS.PropsTypeInfoList.Count; i++)
                {
                    // Each group is followed by this CRLF, after its own item lines, which also
                    // end in CRLF.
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
