using System;
using System.Data;
using System.Web;
using FT.GenericBL;

namespace FT.IPOBL
{
    /// <summary>
    /// The client a bid is for: a registered client (tblClient) or a walk-in client that an admin types in
    /// (WAUserId "0"), with the client's demat accounts.
    /// </summary>
    public class UserDetails
    {
        private const string CLIENT_COLUMNS = "c.sClientId, c.sGroupId, c.sFirstName, c.sLastName, c.sPAN, c.sBrokerCode, " +
            "c.sSubBrokerCode, c.sAddress1, c.sClientType, c.sCustodianCode";

        private readonly string strConString;

        public UserDetails(string strConString)
        {
            this.strConString = strConString;
        }

        public string ClientId { get; set; }
        public string GroupId { get; set; }
        /// <summary>The registered client's id; "0" for a walk-in client.</summary>
        public string WAUserId { get; set; }
        public string BranchCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PAN { get; set; }
        public string BrokerCode { get; set; }
        public string SubBrokerCode { get; set; }
        public string Address1 { get; set; }
        public string ClientType { get; set; }
        public string CustodianCode { get; set; } = string.Empty;
        public int IPOCategoryCode { get; set; }
        public string DPId { get; set; }
        public string DPIdName { get; set; }
        /// <summary>"DPId-DP name".</summary>
        public string DPIdnName => DPId + "-" + DPIdName;
        /// <summary>8 digits after an NSDL DP id, or all 16 digits of a CDSL account.</summary>
        public string BeneficiaryId { get; set; }
        public string UCC { get; set; }
        /// <summary>True for a registered client of the trading system.</summary>
        public bool ODINUser { get; set; }
        public double IPOBalance { get; set; }
        /// <summary>
        /// The client's demat accounts: sClientBeneficiaryId (DP id and account, 16 characters),
        /// sClientBeneficiaryIdNRemark, sDPId, sDPIdAndName ("DPId-DP name").
        /// </summary>
        public DataTable BeneficiaryDetails { get; set; }

        /// <summary>Loads the registered client with its accounts (only strBeneficiaryId, when given) and IPO balance.</summary>
        public GenericResponse GetRegisteredClientDetails(string strClientId, string strGroupId, string strOMConString, string strPGWDBConString, string strBeneficiaryId)
        {
            DataSet ds = DBHelper.GetDataSet(strOMConString, "SELECT " + CLIENT_COLUMNS + " FROM tblClient c WHERE c.sClientId = @client AND c.sGroupId = @group",
                "@client", strClientId, "@group", strGroupId);
            if (ds.Tables[0].Rows.Count == 0)
                return GenericResponse.Fail("Client Id " + HttpUtility.HtmlEncode(strClientId) + " does not exist");
            SetClient(ds.Tables[0].Rows[0], strOMConString, strBeneficiaryId);
            WAUserId = ClientId;
            ODINUser = true;
            IPOBalance = GetFundDetails(strClientId, strGroupId, true, strOMConString, strPGWDBConString);
            return new GenericResponse { ResponseDataset = ds };
        }

        /// <summary>
        /// Finds the client for a walk-in bid by PAN and/or demat account (strBeneficiaryId as stored). Its accounts
        /// are all the client's, or, when an account was searched and bBeneficiaryId is false, only that one.
        /// </summary>
        public GenericResponse GetManualClientDetails(string strPAN, string strBeneficiaryId, bool bBeneficiaryId)
        {
            DataSet ds = DBHelper.GetDataSet(strConString, "SELECT " + CLIENT_COLUMNS + " FROM tblClient c " +
                "WHERE (@pan <> '' OR @benef <> '') AND (@pan = '' OR upper(c.sPAN) = @pan) AND (@benef = '' OR EXISTS (" +
                "SELECT 1 FROM tblClientBeneficiary b WHERE b.sClientId = c.sClientId AND b.sGroupId = c.sGroupId AND b.sBeneficiaryId = @benef)) " +
                "ORDER BY c.sClientId LIMIT 1", "@pan", strPAN.ToUpper(), "@benef", strBeneficiaryId);
            if (ds.Tables[0].Rows.Count == 0)
                return GenericResponse.Fail(strPAN != string.Empty ? "No client found with PAN " + HttpUtility.HtmlEncode(strPAN)
                    : "No client found with Beneficiary Id " + HttpUtility.HtmlEncode(strBeneficiaryId));
            SetClient(ds.Tables[0].Rows[0], strConString, bBeneficiaryId ? string.Empty : strBeneficiaryId);
            WAUserId = "0";
            return new GenericResponse { ResponseDataset = ds };
        }

        /// <summary>The client's unique client codes on NSE and BSE (sNSEUCC, sBSEUCC); fails, with the empty rows, when it has neither.</summary>
        public GenericResponse GetClientUCCDetails(string strClientId, string strGroupId, string strWEBADMINConString)
        {
            DataSet ds = DBHelper.GetDataSet(strWEBADMINConString, "SELECT sNSEUCC, sBSEUCC FROM tblClient " +
                "WHERE sClientId = @client AND sGroupId = @group AND (sNSEUCC <> '' OR sBSEUCC <> '')", "@client", strClientId, "@group", strGroupId);
            GenericResponse objResp = ds.Tables[0].Rows.Count == 0 ? GenericResponse.Fail("No UCC is registered for client " + HttpUtility.HtmlEncode(strClientId)) : new GenericResponse();
            objResp.ResponseDataset = ds;
            return objResp;
        }

        /// <summary>The client's balance available for IPO bids (every caller asks for that one: bIPOBalance true).</summary>
        public static double GetFundDetails(string strClientId, string strGroupId, bool bIPOBalance, string strOMConString, string strPGWDBConString)
        {
            return Convert.ToDouble(DBHelper.ExecuteScalar(strOMConString,
                "SELECT nIPOBalance FROM tblClient WHERE sClientId = @client AND sGroupId = @group", "@client", strClientId, "@group", strGroupId));
        }

        private void SetClient(DataRow dr, string strAccountsConString, string strBeneficiaryId)
        {
            ClientId = dr["sClientId"].ToString();
            GroupId = dr["sGroupId"].ToString();
            FirstName = dr["sFirstName"].ToString();
            LastName = dr["sLastName"].ToString();
            PAN = dr["sPAN"].ToString();
            BrokerCode = dr["sBrokerCode"].ToString();
            SubBrokerCode = dr["sSubBrokerCode"].ToString();
            Address1 = dr["sAddress1"].ToString();
            ClientType = dr["sClientType"].ToString();
            CustodianCode = dr["sCustodianCode"].ToString();
            BeneficiaryDetails = DBHelper.GetDataTable(strAccountsConString,
                "SELECT CASE WHEN length(b.sBeneficiaryId) = 16 THEN b.sBeneficiaryId ELSE b.sDPId || b.sBeneficiaryId END AS sClientBeneficiaryId, " +
                "CASE WHEN length(b.sBeneficiaryId) = 16 THEN b.sBeneficiaryId ELSE b.sDPId || b.sBeneficiaryId END " +
                "|| CASE WHEN IFNULL(b.sRemark, '') = '' THEN '' ELSE ' - ' || b.sRemark END AS sClientBeneficiaryIdNRemark, " +
                "b.sDPId, b.sDPId || '-' || IFNULL(d.sDPName, '') AS sDPIdAndName FROM tblClientBeneficiary b " +
                "LEFT JOIN tblDPMaster d ON d.sDPId = b.sDPId WHERE b.sClientId = @client AND b.sGroupId = @group " +
                "AND (@benef = '' OR b.sBeneficiaryId = @benef) ORDER BY b.rowid",
                "@client", ClientId, "@group", GroupId, "@benef", strBeneficiaryId);
        }
    }
}
