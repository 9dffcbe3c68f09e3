// Stand-in for the back office's sign-in page Index.Aspx, which is not in the repository (the page sends a visitor
// without a session to Index.Aspx?t=0). Index.Aspx?UserLoginID=<login id> signs in that user of table tblUser and
// sets the session keys the page reads: UserCompanyID, UserLoginID/UserLoginId, ClientRepIDIPO, MarketID.
using System.Data;
using System.Web;
using System.Web.SessionState;
using EI.DataLayer;

namespace BackOffice
{
    public class SignIn : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/html";
            string login = context.Request.QueryString["UserLoginID"];
            DataTable dt = SqlHelper.Table("SELECT sLoginId, sUserName, nCompanyId, nClientRepId, nMarketId FROM tblUser WHERE sLoginId = @l", "@l", login);
            if (dt.Rows.Count == 0)
            {
                context.Session.Clear();
                context.Response.Write("<html><body><p id=\"msg\">Please sign in: Index.Aspx?UserLoginID=&lt;login id&gt;</p></body></html>");
                return;
            }
            DataRow drUser = dt.Rows[0];
            context.Session["UserCompanyID"] = drUser["nCompanyId"].ToString();
            context.Session["UserLoginID"] = drUser["sLoginId"].ToString();
            context.Session["UserLoginId"] = drUser["sLoginId"].ToString();
            context.Session["ClientRepIDIPO"] = drUser["nClientRepId"].ToString();
            context.Session["MarketID"] = drUser["nMarketId"].ToString();
            context.Response.Write("<html><body><p id=\"msg\">Signed in as " + HttpUtility.HtmlEncode(drUser["sUserName"]) + "</p></body></html>");
        }
    }
}
