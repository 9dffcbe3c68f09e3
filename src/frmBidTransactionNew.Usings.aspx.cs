using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using IPOAPP_ApplicationLogic;
using System.Security.Cryptography;
using System.Web.Mail;
using clog = GenericBL.actionLog;
using System.Net.Mail;
using System.Web.Services;
using FTWebControl;
using AjaxControlToolkit;

public partial class IPO_frmBidTransactionNew : FT.BasePage
{
    
}
