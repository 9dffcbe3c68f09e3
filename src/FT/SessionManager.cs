using System.Web;

namespace FT
{
    /// <summary>Where the signed-in user's databases and order server are.</summary>
    public class UserInfo
    {
        public string IPOWEBConString { get; set; }
        public string OMConString { get; set; }
        public string PGWDBConString { get; set; }
        public string WEBADMINConString { get; set; }
        public string OCProfileDBConString { get; set; }
        public string OMIP { get; set; }
    }

    /// <summary>The signed-in user (a row of tblUser): UserType 1 client, 2 admin.</summary>
    public class LoggedinUser
    {
        public string UserId { get; set; }
        public string GroupId { get; set; }
        public string GroupCode { get; set; }
        public string UserCode { get; set; }
        public int UserType { get; set; }
        public bool LoginThroughOdin { get; set; }
        public string OCToken { get; set; }
        public UserInfo UserInfo { get; set; }
    }

    /// <summary>Keeps the signed-in user in the session.</summary>
    public static class SessionManager
    {
        private const string LOGGEDIN_USER = "LoggedinUser";

        /// <summary>The user that signed in to this session; null before sign-in.</summary>
        public static LoggedinUser GetLoggedinUser
        {
            get { return HttpContext.Current.Session[LOGGEDIN_USER] as LoggedinUser; }
        }

        public static void SetLoggedinUser(LoggedinUser objUser)
        {
            HttpContext.Current.Session[LOGGEDIN_USER] = objUser;
        }
    }
}
