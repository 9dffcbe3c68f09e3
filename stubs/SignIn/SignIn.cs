// Stand-in for the product's sign-in (login) page, which is not in the repository.
// GET /SignIn.aspx?UserId=<id> loads that user from tblUser into the session the way
// FT.SessionManager reads it, records the session's key for the payment gateway, and answers
// with one line of text. There is no password: it serves to run and test the pages locally.
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.SessionState;
using FT;

namespace Stubs
{
    public class SignInHandler : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable => true;

        public void ProcessRequest(HttpContext context)
        {
            string strUserId = context.Request.QueryString["UserId"] ?? string.Empty;
            UserInfo objInfo = new UserInfo
            {
                IPOWEBConString = ConnectionString("IPOWEBConString"),
                OMConString = ConnectionString("OMConString"),
                PGWDBConString = ConnectionString("PGWDBConString"),
                WEBADMINConString = ConnectionString("WEBADMINConString"),
                OCProfileDBConString = ConnectionString("OCProfileDBConString")
            };
            context.Response.ContentType = "text/plain";
            DataTable dt = DBHelper.GetDataTable(objInfo.WEBADMINConString, "SELECT * FROM tblUser WHERE sUserId = @user", "@user", strUserId);
            if (dt.Rows.Count == 0)
            {
                context.Response.StatusCode = 403;
                context.Response.Write("No user " + strUserId);
                return;
            }
            DataRow dr = dt.Rows[0];
            objInfo.OMIP = dr["sOMIP"].ToString();
            LoggedinUser objUser = new LoggedinUser
            {
                UserId = dr["sUserId"].ToString(),
                GroupId = dr["sGroupId"].ToString(),
                GroupCode = dr["sGroupCode"].ToString(),
                UserCode = dr["sUserCode"].ToString(),
                UserType = System.Convert.ToInt32(dr["nUserType"]),
                LoginThroughOdin = System.Convert.ToInt32(dr["nLoginThroughOdin"]) == 1,
                OCToken = dr["sOCToken"].ToString(),
                UserInfo = objInfo
            };
            SessionManager.SetLoggedinUser(objUser);
            DBHelper.ExecuteNonQuery(objInfo.WEBADMINConString, "UPDATE tblUser SET sSessionKey = @key WHERE sUserId = @user",
                "@key", context.Session.SessionID, "@user", objUser.UserId);
            context.Response.Write("Signed in as " + objUser.UserId + (objUser.UserType == 2 ? " (admin)" : " (client)"));
        }

        private static string ConnectionString(string strName) => ConfigurationManager.ConnectionStrings[strName].ConnectionString;
    }
}
