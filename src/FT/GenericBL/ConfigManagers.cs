using System.Configuration;

namespace FT.GenericBL
{
    /// <summary>Settings from web.config shared by every module, and the signed-in user's role.</summary>
    public static class GenericConfigManager
    {
        /// <summary>True when the signed-in user is an admin (tblUser.nUserType 2), false for a client.</summary>
        public static bool IsAdminUser
        {
            get { return SessionManager.GetLoggedinUser.UserType == 2; }
        }

        /// <summary>"ON" writes each logged exception's stack trace as well.</summary>
        public static string EXCEPTION_STACKTRACE_STATUS
        {
            get { return ConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]; }
        }

        public static string IPO_CONN_STRING
        {
            get { return ConfigurationManager.ConnectionStrings["IPO_CONN_STRING"].ConnectionString; }
        }
    }

    /// <summary>Settings of the site's frame.</summary>
    public static class ConfigManager
    {
        public static string MENU_TYPE
        {
            get { return ConfigurationManager.AppSettings["MENU_TYPE"]; }
        }
    }

    /// <summary>Settings of the admin module.</summary>
    public static class AdminConfigManager
    {
        public static string PAN_VERIFY_URL
        {
            get { return ConfigurationManager.AppSettings["PAN_VERIFY_URL"]; }
        }
    }
}
