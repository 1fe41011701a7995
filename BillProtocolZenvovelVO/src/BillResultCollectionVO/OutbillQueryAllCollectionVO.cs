/*
 * Holds one outbound record from a full query, with warehouse and breed names alongside their IDs,
 * plus delivery details. Properties reconvert OAI, BII, CQ, BS, DF and DT through ConvertType on
 * each read and return the other strings as stored. No member sets any field. ToString writes the
 * raw strings as tags and holds no nested data.
 */
namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO;

public class OutbillQueryAllCollectionVO
{
    #region 变量
    private string OAI;
    private string BII;
    private string BRI;
    private string BRN;
    private string WHI;
    private string WHN;
    private string CQ;
    private string UN;
    private string BS;
    private string DA;
    private string PC;
    /// <summary>
    /// Telephone returns TEL as stored, whereas ApplyOutBillCollectionVO decrypts its TEL before
    /// returning it.
    /// </summary>
    private string TEL;
    private string DF;
    private string EC;
    private string EN;
    private string CT;
    private string PT;
    private string DT;
    private string DP;
    #endregion 变量

    #region 属性
    public long OutboundID
    {
        get
        {
            // Each numeric property calls ConvertType on every access, so repeated reads in a loop
            // repeat the conversion.
            return UtilCommon.ConvertType.StrToLong(OAI);
        }
    }

    public long BillID
    {
        get
        {
            return UtilCommon.ConvertType.StrToLong(BII);
        }
    }

    public string BreedName
    {
        get
        {
            return BRI;
        }
    }

    public string BreedID
    {
        get
        {
            return BRN;
        }
    }

    public string WarehouseID
    {
        get
        {
            return WHI;
        }
    }

    public string WarehouseName
    {
        get
        {
            return WHN;
        }
    }

    public double CommodityQty
    {
        get
        {
            return UtilCommon.ConvertType.StrToDouble(CQ);
        }
    }

    public string Unit
    {
        get
        {
            return UN;
        }
    }

    public short State
    {
        get
        {
            return UtilCommon.ConvertType.StrToShort(BS);
        }
    }

    public string ReceivingAddress
    {
        get
        {
            return DA;
        }
    }

    public string PostalCode
    {
        get
        {
            return PC;
        }
    }

    public string Telephone
    {
        get
        {
            return TEL;
        }
    }

    public double DeliveryFees
    {
        get
        {
            // DF is converted to double here, while ApplyOutBillCollectionVO exposes its DF as the
            // raw string DispatchedFee.
            return UtilCommon.ConvertType.StrToDouble(DF);
        }
    }

    public string DeliveryCompany
    {
        get
        {
            return EC;
        }
    }

    public string DeliveryNumber
    {
        get
        {
            return EN;
        }
    }

    public string CreateTime
    {
        get
        {
            return CT;
        }
    }

    public string ProcessingTime
    {
        get
        {
            return PT;
        }
    }

    public short OutboundType
    {
        get
        {
            // DT becomes a short here, while in ApplyOutBillCollectionVO the same tag is a
            // settable string, OutBillMode.
            return UtilCommon.ConvertType.StrToShort(DT);
        }
    }

    public string PickupPerson
    {
        get
        {
            return DP;
        }
    }
    #endregion 属性

    /// <summary>
    /// Writes the raw strings, so the CQ tag shows exactly what was received, whatever CommodityQty
    /// converts it to. The tag order differs from the field order, with CQ written after DA.
    /// </summary>
    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("<OAI>" + OAI + "</OAI>");
        sb.Append("<BII>" + BII + "</BII>");
        sb.Append("<BRI>" + BRI + "</BRI>");
        sb.Append("<BRN>" + BRN + "</BRN>");
        sb.Append("<WHI>" + WHI + "</WHI>");
        sb.Append("<WHN>" + WHN + "</WHN>");
        sb.Append("<UN>" + UN + "</UN>");
        sb.Append("<CT>" + CT + "</CT>");
        sb.Append("<DA>" + DA + "</DA>");
        sb.Append("<CQ>" + CQ + "</CQ>");
        sb.Append("<PC>" + PC + "</PC>");
        sb.Append("<TEL>" + TEL + "</TEL>");
        sb.Append("<DF>" + DF + "</DF>");
        sb.Append("<EC>" + EC + "</EC>");
        sb.Append("<EN>" + EN + "</EN>");
        sb.Append("<PT>" + PT + "</PT>");
        sb.Append("<DT>" + DT + "</DT>");
        sb.Append("<DP>" + DP + "</DP>");
        return sb.ToString();
    }
}
