/*
 * Business objects for client, beneficiary-account, IPO scheme and pay-in slip data. Each pairs
 * plain property holders with a method that runs one parameterised query through SqlHelper.
 * Callers set an entity's properties and then call the matching method, which reads them as query
 * parameters. Results come back as a DataTable, DataSet, string or bool, and each Save writes the
 * new row id back into ReturnedID. Both duplicate checks ignore applications whose nOrderMode is
 * 3, the Remove mode offered by ModifyRemoveInfo. EmailPhoneNotification looks up the client's
 * e-mail or mobile and hands the message to a gateway.
 */
using System;
using System.Data;
using EI.DataLayer;

namespace Tradingenine.BL.ClientManager
{
    /// <summary>
    /// Filter for FillClientBanl: DematAccNo and DPId pick the beneficiary account, and
    /// BankVerified limits the result to verified bank accounts.
    /// </summary>
    public class ClientBank
    {
        public string DematAccNo { get; set; }
        public string DPId { get; set; }
        public bool BankVerified { get; set; }
    }

    public class ClientBankDetailsEBo
    {
        /// <summary>
        /// Get-only and created together with its holder, so callers fill this instance's
        /// properties in place.
        /// </summary>
        public ClientBank Get_ClientBank { get; } = new ClientBank();
    }

    public class DPAccountEBo
    {
        /// <summary>
        /// The query uses COMPANYDPCLIENTID as the client id, and CompanyID must match the client's
        /// company. A null DPID lets it return the client's accounts at every DP.
        /// </summary>
        public int COMPANYDPCLIENTID { get; set; }
        public string DPID { get; set; }
        public int CompanyID { get; set; }
    }

    /// <summary>The client's beneficiary (demat) accounts and the bank accounts linked to them.</summary>
    public class DPClientMgr
    {
        /// <summary>The bank accounts of a beneficiary account (only verified ones when BankVerified) as Bank_ID / Bank_Details ("bank - A/c: number"); false when there are none.</summary>
        public bool FillClientBanl(ClientBankDetailsEBo objClientBankDetails, ref object result)
        {
            ClientBank objClientBank = objClientBankDetails.Get_ClientBank;
            // The term @v = 0 OR bVerified = 1 returns every linked bank account when BankVerified
            // is false and only verified ones when it is true. Both joins are inner, so an account
            // whose branch or bank row is missing is left out.
            DataTable dt = SqlHelper.Table(@"SELECT cb.nBankDetailsId Bank_ID, bk.sBankName || ' - A/c: ' || cb.sAccountNo Bank_Details FROM tblClientBank cb JOIN tblBankBranch br ON br.nBranchId = cb.nBranchId JOIN tblBank bk ON bk.nBankCode = br.nBankCode
                WHERE cb.sDematAccNo = @demat AND cb.nDPId = @dp AND (@v = 0 OR cb.bVerified = 1) ORDER BY cb.nBankDetailsId",
                "@demat", objClientBank.DematAccNo, "@dp", objClientBank.DPId, "@v", objClientBank.BankVerified ? 1 : 0);
            // result receives the table even when it is empty, so a caller can bind it whatever
            // the return value.
            result = dt;
            return dt.Rows.Count > 0;
        }

        /// <summary>The client's beneficiary accounts (of one DP when DPID is given) with the client's PAN, contacts and critical-update state.</summary>
        public void Get_ClientFolioDetails_EntireDetail(DPAccountEBo objDPAccount, out object result)
        {
            // One row per beneficiary account, with the client's columns repeated on each.
            // MessageInformation.GetMessageCriticalUpdate checks bCriticalVerified in every one of
            // these rows.
            result = SqlHelper.Table(@"SELECT d.nDPId, d.sDematAccNo, c.sClientName, c.sPAN, c.sEmail, c.sMobile, c.dtCriticalUpdate, c.bCriticalVerified
                FROM tblDPAccount d JOIN tblClient c ON c.nClientId = d.nClientId
                WHERE d.nClientId = @c AND c.nCompanyId = @co AND (@dp IS NULL OR d.nDPId = @dp)",
                "@c", objDPAccount.COMPANYDPCLIENTID, "@co", objDPAccount.CompanyID, "@dp", objDPAccount.DPID);
        }
    }

    public class BOIPOBidReport
    {
        /// <summary>The client's folios, optionally of one folio number or beneficiary account; closed folios only when asked.</summary>
        public DataSet GetClientFolioDetails(int clientId, string folioNo, string dematAccNo, bool withClosed)
        {
            // A null folioNo or dematAccNo drops that filter. withClosed true also returns closed
            // folios (bActive 0). The table is handed back through its DataSet property.
            return SqlHelper.Table(@"SELECT sFolioNo, sSchemeName, sDematAccNo, nUnits FROM tblFolio
                WHERE nClientId = @c AND (@f IS NULL OR sFolioNo = @f) AND (@d IS NULL OR sDematAccNo = @d) AND (@all = 1 OR bActive = 1) ORDER BY sFolioNo",
                "@c", clientId, "@f", folioNo, "@d", dematAccNo, "@all", withClosed ? 1 : 0).DataSet;
        }
    }

    public class E_IPOSchemeDetails
    {
        public int CompIPOSchemeID { get; set; }
        public int IPOCompanyTypeID { get; set; }
        public int CompID { get; set; }
        public string PoPPan { get; set; }

        /// <summary>The scheme's price: "floor-cap" for a price band, else the fixed price.</summary>
        public string GetIPOPrice()
        {
            // IPOCompanyTypeID is matched against nMarketId. With no matching scheme the price is
            // "0".
            DataTable dt = SqlHelper.Table("SELECT nMinPrice, nMaxPrice FROM tblIPOScheme WHERE nCompIPOSchemeId = @s AND nCompanyId = @co AND nMarketId = @m",
                "@s", CompIPOSchemeID, "@co", CompID, "@m", IPOCompanyTypeID);
            if (dt.Rows.Count == 0)
                return "0";
            decimal decMin = Convert.ToDecimal(dt.Rows[0]["nMinPrice"]);
            decimal decMax = Convert.ToDecimal(dt.Rows[0]["nMaxPrice"]);
            // A band of 100 to 120 gives "100-120". Equal prices of 150.50 give "150.5", because
            // "0.##" drops trailing zeros. A minimum above the maximum also yields just the
            // maximum. The current culture's decimal separator is used.
            return decMin < decMax ? decMin.ToString("0.##") + "-" + decMax.ToString("0.##") : decMax.ToString("0.##");
        }

        /// <summary>True when another client has a live application in the scheme with this PAN.</summary>
        public bool CheckApplicationByAnotherclient(int schemeId, int clientId, string pan)
        {
            // Counts the scheme's bids by other clients with the same PAN, leaving out removed
            // ones (mode 3). The caller's own bids never count.
            return Convert.ToInt32(SqlHelper.Scalar("SELECT COUNT(*) FROM tblBOIPOBid WHERE nCompIPOSchemeId = @s AND nClientId <> @c AND sPAN = @p AND nOrderMode <> 3",
                "@s", schemeId, "@c", clientId, "@p", pan)) > 0;
        }
    }

    public class E_IPOBOApplicationDetails
    {
        public int CompIPOSchemeID { get; set; }
        public int ClientID { get; set; }
        public string EmailID { get; set; }

        /// <summary>True when another client has a live application in the scheme under the same e-mail id.</summary>
        public bool CheckForDuplicateApplication()
        {
            // The @e <> '' term means an empty e-mail never finds a duplicate, and a null EmailID
            // is sent as "".
            return Convert.ToInt32(SqlHelper.Scalar("SELECT COUNT(*) FROM tblBOIPOBid WHERE nCompIPOSchemeId = @s AND nClientId <> @c AND sEmail = @e AND @e <> '' AND nOrderMode <> 3",
                "@s", CompIPOSchemeID, "@c", ClientID, "@e", EmailID ?? "")) > 0;
        }
    }

    /// <summary>A cash (over-the-counter pay-in) slip of an application.</summary>
    public class MICRBankEBO
    {
        public int CompanyID { get; set; }
        public int BankAccID { get; set; }
        public int ApplicationCategory { get; set; }
        public int SlipType { get; set; }
        public string MICR { get; set; }
        public int BranchID { get; set; }
        public int StateCode { get; set; }
        public string BankName { get; set; }
        public string BankBranchName { get; set; }
        public int DGCC { get; set; }
        public string DP { get; set; }
        public string DmatAccount { get; set; }
        public int ClientID { get; set; }
        public string Name { get; set; }
        public int EmpApplication { get; set; }
        public int RetAppliction { get; set; }
        public int NonCustAppliction { get; set; }
        public int StateQIB { get; set; }
        public decimal EmpAmount { get; set; }
        public decimal MinAmountNIB { get; set; }
        public decimal MinAmountNonCust { get; set; }
        public decimal MinAmountQIB { get; set; }
        public decimal MaxAmountRetail { get; set; }
        public decimal MaxAmountNonCust { get; set; }
        public decimal MaxAmountNIB { get; set; }
        public decimal MaxAmountQIB { get; set; }
        public int MaxQtyRetail { get; set; }
        public int MaxQtyNonCust { get; set; }
        public int MaxQtyNIB { get; set; }
        public int MaxQtyQIB { get; set; }
        public int MaxQtyEMP { get; set; }
        public decimal PartialPrice { get; set; }
        public int MarginApplicable { get; set; }
        public decimal DicountRetail { get; set; }
        public decimal DiscountNIB { get; set; }
        public decimal DiscountQIB { get; set; }
        public decimal DiscountEMP { get; set; }
        public decimal MarginRetail { get; set; }
        public decimal MarginNonCust { get; set; }
        public decimal MarginNIB { get; set; }
        public decimal MarginQIB { get; set; }
        public decimal MarginEMP { get; set; }
        public string ApplicationDate { get; set; }
        public string AllowedAllocLevel { get; set; }
        public int ReturnedID { get; set; }
    }

    public class MICRBankMgr
    {
        public void Save(MICRBankEBO objMICRBank)
        {
            // last_insert_rowid is appended to the INSERT so the one call returns the new slip's
            // id, which is stored in ReturnedID. Of the limit fields, the retail maximum amount
            // and quantity are written. RetAppliction, EmpApplication and NonCustAppliction go to
            // nRetail, nEmployee and nNonCustodian.
            objMICRBank.ReturnedID = SqlHelper.Insert(@"INSERT INTO tblCashSlip (nCompanyId, nClientId, sName, nSlipType, nCategory, nBankDetailsId, sBankName, nBranchId,
                sBranchName, sMICR, nStateCode, sDP, sDematAccNo, nRetail, nEmployee, nNonCustodian, nMaxAmountRetail, nMaxQtyRetail, sApplicationDate, sAllocLevel)
                VALUES (@co, @c, @n, @t, @cat, @b, @bn, @br, @brn, @micr, @st, @dp, @demat, @ret, @emp, @nc, @maxamt, @maxqty, @date, @alloc)",
                "@co", objMICRBank.CompanyID, "@c", objMICRBank.ClientID, "@n", objMICRBank.Name, "@t", objMICRBank.SlipType, "@cat", objMICRBank.ApplicationCategory, "@b", objMICRBank.BankAccID, "@bn", objMICRBank.BankName,
                "@br", objMICRBank.BranchID, "@brn", objMICRBank.BankBranchName, "@micr", objMICRBank.MICR, "@st", objMICRBank.StateCode, "@dp", objMICRBank.DP, "@demat", objMICRBank.DmatAccount, "@ret", objMICRBank.RetAppliction,
                "@emp", objMICRBank.EmpApplication, "@nc", objMICRBank.NonCustAppliction, "@maxamt", objMICRBank.MaxAmountRetail, "@maxqty", objMICRBank.MaxQtyRetail, "@date", objMICRBank.ApplicationDate,
                "@alloc", objMICRBank.AllowedAllocLevel);
        }
    }

    /// <summary>A folio pay-in slip of an application.</summary>
    public class FolioSlipEBO
    {
        public int CompanyID { get; set; }
        public int ClientID { get; set; }
        public string Name { get; set; }
        public int MarketID { get; set; }
        public int ReturnedID { get; set; }
    }

    public class FolioSlipBL
    {
        public void Save(FolioSlipEBO objFolioSlip)
        {
            // dtCreated comes from SQLite's datetime('now'), which is UTC; ReturnedID receives the
            // new row id.
            objFolioSlip.ReturnedID = SqlHelper.Insert("INSERT INTO tblFolioSlip (nCompanyId, nClientId, sName, nMarketId, dtCreated) VALUES (@co, @c, @n, @m, datetime('now'))",
                "@co", objFolioSlip.CompanyID, "@c", objFolioSlip.ClientID, "@n", objFolioSlip.Name, "@m", objFolioSlip.MarketID);
        }
    }

    /// <summary>Tells the client by e-mail and SMS, through the gateways, at the addresses the client has on record.</summary>
    public static class EmailPhoneNotification
    {
        public static void EmailNotification(int clientId, int type, string body)
        {
            // Convert.ToString turns the null that Scalar returns for a missing client or NULL
            // e-mail into "", so nothing is sent then. type goes to the gateway unchanged.
            string strTo = Convert.ToString(SqlHelper.Scalar("SELECT sEmail FROM tblClient WHERE nClientId = @c", "@c", clientId));
            if (strTo != "")
                EmailGateway.Send(strTo, type, body);
        }

        public static void PhoneNotification(int clientId, int type, string body)
        {
            // As with e-mail, a missing client or NULL mobile sends nothing.
            string strTo = Convert.ToString(SqlHelper.Scalar("SELECT sMobile FROM tblClient WHERE nClientId = @c", "@c", clientId));
            if (strTo != "")
                SmsGateway.Send(strTo, type, body);
        }
    }
}
