/*
 * Mutable holder for one user's account data: ID, password, agency number and phone password,
 * identity type, agency flag, registration word, market title, user type and the session details
 * kept in a UserLogonedInfoVO. String fields start empty rather than null, and the logged-on info
 * object is created together with the instance. None of the setters check their input.
 */
using SYSCommon.Enum;
namespace SYSCommon.VO.CommonVO
{
    ///  <summary>   
    /// 用户配置信息
    ///  </summary>   
    public class UserInfoVO
    {
        /// <summary>
        /// Backed by marketTitle at the end of the class; empty until set.
        /// </summary>
        public string MarketTitle
        {
            get { return marketTitle; }
            set { marketTitle = value; }
        }

        /// <summary>
        /// Backed by userType; any string is accepted.
        /// </summary>
        public string UserType
        {
            get { return userType; }
            set { userType = value; }
        }

        ///  <summary>   
        /// 用户帐号
        ///  </summary>   
        private string userID = string.Empty;
        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string userType = string.Empty;

        ///  <summary>   
        /// 用户密码
        ///  </summary>   
        private string password = string.Empty;
        /// <summary>
        /// Stored and returned exactly as the string it was given.
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        ///  <summary>   
        /// 经纪商ID
        ///  </summary>   
        private string agencyNo = string.Empty;
        public string AgencyNo
        {
            get { return agencyNo; }
            set { agencyNo = value; }
        }

        ///  <summary>   
        /// 经纪商电话呼叫中初的电话转接密码
        ///  </summary>   
        private string agencyPhonePassword = string.Empty;

        ///  <summary>   
        /// 经纪商电话呼叫中初的电话转接密码
        ///  </summary>   
        public string AgencyPhonePassword
        {
            get { return agencyPhonePassword; }
            set { agencyPhonePassword = value; }
        }

        ///  <summary>   
        /// 身份类型S1/C1
        ///  </summary>   
        private string identityType = string.Empty;

        ///  <summary>   
        /// 身份类型S1/C1
        ///  </summary>   
        public string IdentityType
        {
            // Any string is accepted; nothing here restricts it to particular codes.
            get { return identityType; }
            set { identityType = value; }
        }

        /// <summary>
        /// False until set.
        /// </summary>
        private bool isAgency;
        public bool IsAgency
        {
            get { return isAgency; }
            set { isAgency = value; }
        }

        ///  <summary>   
        /// 注册词
        ///  </summary>   
        private string registerWord = string.Empty;

        ///  <summary>   
        /// 注册词
        ///  </summary>   
        public string RegisterWord
        {
            get { return registerWord; }
            set { registerWord = value; }
        }

        ///  <summary>   
        /// 用户登录后的信息
        ///  </summary>   
        private UserLogonedInfoVO userLogoedInfo = new UserLogonedInfoVO();


        ///  <summary>   
        /// 用户登录后的信息
        ///  </summary>   
        public UserLogonedInfoVO UserLogoedInfo
        {
            // Not null after construction unless a caller assigns null through the setter.
            get { return userLogoedInfo; }
            set { userLogoedInfo = value; }
        }

        private string marketTitle = string.Empty;
    }
}
