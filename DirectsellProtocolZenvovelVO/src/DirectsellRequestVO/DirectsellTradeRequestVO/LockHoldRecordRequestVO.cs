/*
 * Holds two requests of the same shape that lock and unlock a quantity of a held commodity. Each
 * carries a user ID, a session number, a commodity ID and a quantity. They differ only in protocol
 * name (lock_hold_record or unlock_hold_record) and in the response type GetResponseVO returns.
 * Both ToString methods write a protocol header and then the U, SI, COI and QTY tags in that
 * order. Session number and quantity are longs on the properties and text in the fields, converted
 * with value.ToString() on write and ConvertType on read.
 */
using System.Linq;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using UtilCommon;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 锁定持仓记录RequestVO类
    /// </summary>
    public class LockHoldRecordRequestVO : RequestVO
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI;
        /// <summary>
        /// 商品编号
        /// </summary>
        private string COI;
        /// <summary>
        /// 锁定数量
        /// </summary>
        private string QTY;
        public override ResponseVO GetResponseVO()
        {
            // Returns a new LockHoldRecordResponseVO on each call.
            return new LockHoldRecordResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The lock request's protocol name comes from the lock_hold_record enum member.
            this.protocolName = EProtocolName.lock_hold_record.ToString();
        }

        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        /// <summary>
        /// Session编号
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // Setting 9 stores "9"; the getter parses SI back to a long.
            set { SI = value.ToString(); }
        }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            // The commodity ID is plain text, sent under the COI tag.
            set { COI = value; }
        }
        /// <summary>
        /// 锁定数量
        /// </summary>
        public long Quantity
        {
            get { return ConvertType.StrToLong(QTY); }
            // The quantity is stored as text: locking 100 stores "100" and emits <QTY>100</QTY>.
            set { QTY = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            // The header line is the protocol name framed by ten '#' characters on each side, then
            // CRLF.
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // Tag order is U, SI, COI, QTY, matching the field order. Unset fields give empty
            // tags.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            xmlStr.Append("<COI>" + COI + "</COI>");
            xmlStr.Append("<QTY>" + QTY + "</QTY>");
            return xmlStr.ToString();
        }
    }


    /// <summary>
    /// 解锁持仓记录RequestVO类
    /// </summary>
    public class UnlockHoldRecordRequestVO : RequestVO
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI;
        /// <summary>
        /// 商品编号
        /// </summary>
        private string COI;
        /// <summary>
        /// 解锁数量
        /// </summary>
        private string QTY;
        public override ResponseVO GetResponseVO()
        {
            // Returns a new UnlockHoldRecordResponseVO on each call.
            return new UnlockHoldRecordResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Uses unlock_hold_record, which is the only protocol-level difference from the lock
            // request.
            this.protocolName = EProtocolName.unlock_hold_record.ToString();
        }


        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        /// <summary>
        /// Session编号
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // The session number round-trips through its text form, just as in the lock request.
            set { SI = value.ToString(); }
        }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            // The commodity ID is stored as plain text.
            set { COI = value; }
        }
        /// <summary>
        /// 解锁数量
        /// </summary>
        public long Quantity
        {
            get { return ConvertType.StrToLong(QTY); }
            // The unlock quantity is stored as text; 40 becomes "40" and is parsed back with
            // ConvertType.StrToLong.
            set { QTY = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // Same tag order as the lock request: U, SI, COI, QTY. A null field concatenates as
            // empty text.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            xmlStr.Append("<COI>" + COI + "</COI>");
            xmlStr.Append("<QTY>" + QTY + "</QTY>");
            return xmlStr.ToString();
        }
    }
}
