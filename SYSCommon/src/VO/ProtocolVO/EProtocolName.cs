/*
 * Names protocol requests; members take implicit values from zero in declaration order.
 */
namespace SYSCommon.VO.ProtocolVO
{
    public enum EProtocolName
    {
        logon,
        check_userinfo,
        change_user_password,
        change_funds_password,
        logoff,
        getnum,
        get_frontend_ip,
        add_pc_info
    }
}
