/*
 * Holds one pick-up application receipt as raw strings in private fields, exposed through
 * read-only properties that convert on each read with no caching. IDs, state, bill type and
 * quantity go through UtilCommon.ConvertType. The ID number and phone go through DESCrypt.Decrypt,
 * and the rest are returned exactly as stored. OutBillMode is the only member that can change a
 * field. ToString writes the raw field values, not the converted ones, as tag-wrapped text.
 */
namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO;

/// <summary>
///　获取强制申请提货回执信息返回结果
/// </summary>
public class ApplyOutBillCollectionVO
{
    #region 变量
    private string OAI;
    private string BII;
    private string BRI;
    private string OVI;
    private string WHI;
    private string CQ;
    private string UN;
    private string KEY;
    private string DP;
    private string IN;
    private string DA;
    private string PC;
    private string TEL;
    private string CT;
    private string BT;
    private string DT;
    private string BS;
    private string PT;
    private string DF;
    #endregion 变量
    /// <summary>
    /// Reconverted from BS by ConvertType.StrToShort on every read, so what a missing or
    /// non-numeric BS yields is decided by that method.
    /// </summary>
    public short State
    {
        get
        {
            return UtilCommon.ConvertType.StrToShort(BS);
        }
    }
    public string DispatchedFee
    {
        get
        {
            return DF;
        }
    }
    public string HandleTime
    {
        get
        {
            return PT;
        }
    }
    /// <summary>
    /// The setter writes DT directly with no check, so the new value is what ToString later writes
    /// inside the DT tag.
    /// </summary>
    public string OutBillMode
    {
        get
        {
            return DT;
        }
        set
        {
            DT = value;
        }
    }
    public short BillType
    {
        get
        {
            return UtilCommon.ConvertType.StrToShort(BT);
        }
    }
    public string OutBillKey
    {
        get
        {
            return KEY;
        }
    }
    public long WarehouseVoucherID
    {
        get
        {
            return UtilCommon.ConvertType.StrToLong(OVI);
        }
    }
    public string UserName
    {
        get
        {
            return DP;
        }
    }
    /// <summary>
    /// IN is passed to Decrypt as is, with no empty check like TelPhone's, so null or empty
    /// handling rests with Decrypt.
    /// </summary>
    public string UserIDNO
    {
        get
        {
            return Crypt.Util.DESCrypt.Decrypt(IN);
        }
    }
    public string TakeGoodsAddress
    {
        get
        {
            return DA;
        }
    }
    public string PostCode
    {
        get
        {
            return PC;
        }
    }
    /// <summary>
    /// A null or empty TEL returns an empty string without calling Decrypt; any other value is
    /// decrypted again on each read.
    /// </summary>
    public string TelPhone
    {
        get
        {
            if (string.IsNullOrEmpty(TEL))
            {
                return "";
            }
            return Crypt.Util.DESCrypt.Decrypt(TEL);
        }
    }
    public string CreateTime
    {
        get
        {
            return CT;
        }
    }
    public string Unit
    {
        get
        {
            return UN;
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
    public long OutBillID
    {
        get
        {
            return UtilCommon.ConvertType.StrToLong(OAI);
        }
    }
    /// <summary>
    /// Writes the raw fields in a fixed order, and a null field concatenates as an empty string,
    /// giving for example &lt;DF&gt;&lt;/DF&gt;. IN and TEL are not written, so the output holds
    /// neither value in any form.
    /// </summary>
    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("<OAI>" + OAI + "</OAI>");
        sb.Append("<BII>" + BII + "</BII>");
        sb.Append("<BRI>" + BRI + "</BRI>");
        sb.Append("<OVI>" + OVI + "</OVI>");
        sb.Append("<WHI>" + WHI + "</WHI>");
        sb.Append("<CQ>" + CQ + "</CQ>");
        sb.Append("<UN>" + UN + "</UN>");
        sb.Append("<CT>" + CT + "</CT>");
        sb.Append("<BT>" + BT + "</BT>");
        sb.Append("<DT>" + DT + "</DT>");
        sb.Append("<BS>" + BS + "</BS>");
        sb.Append("<PT>" + PT + "</PT>");
        sb.Append("<KEY>" + KEY + "</KEY>");
        sb.Append("<DP>" + DP + "</DP>");
        sb.Append("<DA>" + DA + "</DA>");
        sb.Append("<PC>" + PC + "</PC>");
        sb.Append("<DF>" + DF + "</DF>");
        return sb.ToString();
    }
}
