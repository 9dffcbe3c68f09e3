using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Hosting;
using EI.DataLayer;

namespace Tradingenine.BL.ClientManager.CA
{
    public static class clsCommon
    {
        /// <summary>The bank detail id to select: the given one when it is a bank account of a client of the company, else "0".</summary>
        public static string GetCompanyClientBankId(string companyId, int bankDetailsId)
        {
            object id = SqlHelper.Scalar("SELECT cb.nBankDetailsId FROM tblClientBank cb JOIN tblClient c ON c.nClientId = cb.nClientId WHERE cb.nBankDetailsId = @b AND c.nCompanyId = @co",
                "@b", bankDetailsId, "@co", companyId);
            return id == null ? "0" : id.ToString();
        }

        /// <summary>The client's photo (IMG) or signature (SGN) from the database as a data URL; the current URL when there is none.</summary>
        public static string Get_ClientImageFromDB(string currentUrl, int clientId, string type)
        {
            DataTable dt = SqlHelper.Table("SELECT sMimeType, bImage FROM tblClientImage WHERE nClientId = @c AND sImageType = @t", "@c", clientId, "@t", type);
            if (dt.Rows.Count == 0 || dt.Rows[0]["bImage"] == DBNull.Value)
                return currentUrl;
            return "data:" + dt.Rows[0]["sMimeType"] + ";base64," + Convert.ToBase64String((byte[])dt.Rows[0]["bImage"]);
        }

        /// <summary>Sends the browser to the report viewer with the given "name=value" arguments.</summary>
        public static void RedirectT(string[] args)
        {
            HttpContext.Current.Response.Redirect(HttpContext.Current.Request.ApplicationPath.TrimEnd('/') + "/Reports/frmReportViewer.aspx?" + string.Join("&", args), false);
        }
    }

    public static class CommonFunction
    {
        public static int GetintValue(object value)
        {
            int iValue;
            return value != null && int.TryParse(value.ToString(), out iValue) ? iValue : 0;
        }

        public static decimal GetdecValue(object value)
        {
            decimal decValue;
            return value != null && decimal.TryParse(value.ToString(), out decValue) ? decValue : 0;
        }

        /// <summary>"" when neither the beneficiary account nor the bank account is used by another live application in the scheme
        /// (applications boIPOBidId and modifiedBOIPOBidId left out), else the reason.</summary>
        public static object DuplicateAccountCheck(string dematAccNo, int bankDetailsId, int boIPOBidId, int modifiedBOIPOBidId, int schemeId, string pan, int clientId)
        {
            const string live = " FROM tblBOIPOBid WHERE nCompIPOSchemeId = @s AND nOrderMode <> 3 AND nBOIPOBidId NOT IN (@b, @m)";
            object[] arrParams = { "@s", schemeId, "@b", boIPOBidId, "@m", modifiedBOIPOBidId, "@d", dematAccNo, "@bd", bankDetailsId, "@p", pan, "@c", clientId };
            if (Convert.ToInt32(SqlHelper.Scalar("SELECT COUNT(*)" + live + " AND sDematAccNo = @d", arrParams)) > 0)
                return "Beneficiary account " + dematAccNo + " is already used in another application for this scheme.";
            if (Convert.ToInt32(SqlHelper.Scalar("SELECT COUNT(*)" + live + " AND nBankDetailsId = @bd AND @bd <> 0 AND (nClientId <> @c OR sPAN <> @p)", arrParams)) > 0)
                return "The bank account is already used in another client's application for this scheme.";
            return "";
        }
    }

    /// <summary>The back office's settings (appSettings) and the bid list's layout counters.</summary>
    public static class FinEnTra
    {
        public static string ApplicationFilePath { get { return ConfigurationManager.AppSettings["ApplicationFilePath"]; } }
        public static string IPOLogBidStatusPath { get { return HostingEnvironment.MapPath(ConfigurationManager.AppSettings["IPOLogBidStatusPath"]); } }
        public static double TotalRow;
        public static int ListRow;
    }

    public static class Logger
    {
        public static void FunctionEntry(string module, string region, string method)
        {
            System.Diagnostics.Trace.WriteLine(module + "." + region + "." + method + " entry");
        }

        public static void FunctionExit(string module, string region, string method)
        {
            System.Diagnostics.Trace.WriteLine(module + "." + region + "." + method + " exit");
        }

        /// <summary>Writes an exception that a page catches to the server's error output.</summary>
        public static void Error(string module, string region, string method, Exception ex)
        {
            Console.Error.WriteLine(module + "." + region + "." + method + ": " + ex);
        }
    }

    public static class proj
    {
        public static double ConvertIntToDouble(double value)
        {
            return value;
        }

        private static readonly string[] Ones = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve",
            "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        private static string Below100(long lNumber)
        {
            return lNumber < 20 ? Ones[lNumber] : (Tens[lNumber / 10] + " " + Ones[lNumber % 10]).Trim();
        }

        private static string Words(long lNumber)
        {
            if (lNumber >= 10000000)
                return (Words(lNumber / 10000000) + " Crore " + Words(lNumber % 10000000)).Trim();
            if (lNumber >= 100000)
                return (Below100(lNumber / 100000) + " Lac " + Words(lNumber % 100000)).Trim();
            if (lNumber >= 1000)
                return (Below100(lNumber / 1000) + " Thousand " + Words(lNumber % 1000)).Trim();
            if (lNumber >= 100)
                return (Ones[lNumber / 100] + " Hundred " + Below100(lNumber % 100)).Trim();
            return Below100(lNumber);
        }

        /// <summary>An amount in words in Indian units (Crore, Lac, Thousand), paise after "and", ending in "Only".</summary>
        public static string NumbersToWords(string amount)
        {
            decimal decAmount = CommonFunction.GetdecValue(amount.Replace(",", ""));
            long rupees = (long)Math.Floor(decAmount);
            long paise = (long)Math.Round((decAmount - rupees) * 100);
            string words = rupees == 0 ? "Zero" : Words(rupees);
            return words + (paise > 0 ? " and " + Below100(paise) + " Paise" : "") + " Only";
        }
    }
}

namespace Tradingenine.BL.IPO
{
    using Tradingenine.BL.ClientManager.CA;

    public static class MessageInformation
    {
        /// <summary>"" when the application may go on, else why not: the client's critical details were updated and are not yet verified.</summary>
        public static string GetMessageCriticalUpdate(int clientId, int empCategory, int empMccAlert, string retail, string employee, string hni,
            string totalAmount, DataTable clientDetails, int schemeId, string pan)
        {
            foreach (DataRow dr in clientDetails.Rows)
            {
                if (Convert.ToInt32(dr["bCriticalVerified"]) == 0)
                    return "Critical details of the client were updated on " + dr["dtCriticalUpdate"] + " and are not yet verified.";
            }
            return "";
        }
    }
}
