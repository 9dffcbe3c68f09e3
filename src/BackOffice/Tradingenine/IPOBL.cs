/*
 * Records back-office IPO applications against a scheme and passes them to the exchange.
 * Get_BIDReport_ByClientID reads a client together with an optional stored application, so a new
 * application can be pre-filled with the client's name and PAN. Save first checks that today falls
 * within the scheme's open window. It then either inserts a new row and places it, or looks up the
 * stored application number and amends it, and finally writes the exchange's response onto the
 * row. The result properties are instance state that the caller reads after Save; only some of
 * them are reset at the start of each call.
 */
using System;
using System.Data;
using System.IO;
using EI.DataLayer;

namespace Tradingenine.BL.ClientManager
{
    /// <summary>Status of a back-office IPO application (tblBOIPOBid.nStatus); 0 = not submitted, 1 = submitted.</summary>
    public enum EnumIPOBidStatus { ApplicationRejected = 2, ApplicationVerified = 3, Other = 4, ApplicationAllocated = 5 }

    /// <summary>
    /// Values stored in tblBOIPOBid.nOrderMode and passed to Exchange.Amend; Save treats Cancel
    /// specially, and any other mode on a stored application takes the full field-update path.
    /// </summary>
    public enum EnumOrderMode { Place = 1, Modify = 2, Cancel = 3 }

    /// <summary>One back-office IPO application: what the page sends to IPOBL.Save and what Get_BIDReport_ByClientID reads back.</summary>
    public class IPOTxnListEBo
    {
        public int ClientID { get; set; }
        public int BOIPOBidID { get; set; }
        public int CompIPOSchemeID { get; set; }
        public string ApplicantName { get; set; }
        /// <summary>
        /// Filled by Get_BIDReport_ByClientID; Save stores the PAN property instead, so a looked-up
        /// value must be copied across to be saved.
        /// </summary>
        public string Pan { get; set; }
        /// <summary>
        /// Read from nStatus; Save always inserts new rows with status 1.
        /// </summary>
        public int BOIPOBidStatus { get; set; }
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
        public string ApplicationNo { get; set; }
        public string ConfirmationNo { get; set; }
        public string SponserBankCode { get; set; }
        /// <summary>
        /// After an accepted amend or cancel, Save sets the stored nModifiedBOIPOBidId to the
        /// application's own id; new rows start at 0.
        /// </summary>
        public int ModifedBOIPOBidID { get; set; }
        public int OrderMode { get; set; }
        public string RejectReasonBenfComm { get; set; }
        public string AppliedBy { get; set; }
        public int ClientRepId { get; set; }
        public string EmailID { get; set; }
        public int AllocLevel { get; set; }
        public string EmpApplication { get; set; }
        public int EMPApplicationCategory { get; set; }
        public string HNIApplication { get; set; }
        public string RetAppliction { get; set; }
        public string NonCustAppliction { get; set; }
        public string EMPAPPLICATIONCATEGORY { get; set; }
        public string PAN { get; set; }
        public string FolioNo { get; set; }
        public string JointName1 { get; set; }
        public string JointName2 { get; set; }
        public int BankLocation { get; set; }
        public int BankCode { get; set; }
        public string BankName { get; set; }
        public string BankBranchName { get; set; }
        /// <summary>
        /// Appended directly to BankBranchName with no separator to form the stored sBranchName.
        /// </summary>
        public string BankBranchNameOth { get; set; }
        public string MICRCode { get; set; }
        public string BankAccNumber { get; set; }
        public int BankDetailsID { get; set; }
        public string BankBranch { get; set; }
        public string BankStateName { get; set; }
        public int BankStateCode { get; set; }
        public string DPCode { get; set; }
        public string DematAccountNumber { get; set; }
        public string MobileNo { get; set; }
        public int NumberOfEquitySharesBidFor { get; set; }
        public decimal TotalBidValue { get; set; }
        public string ApplicationFilePath { get; set; }
        public string CLF { get; set; }
        /// <summary>
        /// Appended directly to ApplicationFilePath with no separator to form the stored
        /// sApplicationFile.
        /// </summary>
        public string FileParameter { get; set; }
        public string ApplicationRemarks { get; set; }
        /// <summary>
        /// Null or empty skips the status log; otherwise accepted orders append a line to
        /// BidStatus.log in this folder.
        /// </summary>
        public string OutPutLogPath { get; set; }
    }

    /// <summary>Stores back-office IPO applications (tblBOIPOBid) and reads them back.</summary>
    public class IPOBL
    {
        /// <summary>
        /// 0 on every refusal; set to 1 only after the exchange returns ACCEPTED.
        /// </summary>
        public int IntOutStatus { get; private set; }
        public string StrOutResponsecode { get; private set; }
        public string StrOutResponseDesc { get; private set; }
        /// <summary>
        /// Set only when a new application is placed; amends leave whatever an earlier Save on this
        /// instance stored.
        /// </summary>
        public string StrOutApplicationNo { get; private set; }
        public string StrOutConfirmationNo { get; private set; }
        public string StrOutSponserBankCode { get; private set; }
        /// <summary>
        /// Mirrors StrOutResponsecode; both are assigned together wherever Save sets them.
        /// </summary>
        public string ResponseCode { get; private set; }
        public string ResponseDesc { get; private set; }

        /// <summary>Fills the client's name and PAN and, for a stored application, its status and exchange response.
        /// False when the client (or the application of that client and scheme) does not exist.</summary>
        public bool Get_BIDReport_ByClientID(IPOTxnListEBo objTxn)
        {
            // The bid conditions sit in the ON clause, so the client row survives even when no
            // application matches, with the b columns null. An empty or null PAN comes back as
            // '0'.
            DataTable dt = SqlHelper.Table(@"SELECT c.sClientName, IFNULL(NULLIF(c.sPAN,''),'0') sPAN, b.nBOIPOBidId, b.nStatus, b.sResponseCode,
                b.sResponseDesc, b.sApplicationNo, b.sConfirmationNo, b.sSponserBankCode, b.nModifiedBOIPOBidId, b.nOrderMode
                FROM tblClient c LEFT JOIN tblBOIPOBid b ON b.nClientId = c.nClientId AND b.nBOIPOBidId = @b AND b.nCompIPOSchemeId = @s
                WHERE c.nClientId = @c", "@c", objTxn.ClientID, "@b", objTxn.BOIPOBidID, "@s", objTxn.CompIPOSchemeID);
            // Fails when the client is missing, or when a specific application was asked for and
            // the join found none for that client and scheme.
            if (dt.Rows.Count == 0 || (objTxn.BOIPOBidID != 0 && dt.Rows[0]["nBOIPOBidId"] == DBNull.Value))
                return false;
            DataRow dr = dt.Rows[0];
            objTxn.ApplicantName = dr["sClientName"].ToString();
            objTxn.Pan = dr["sPAN"].ToString();
            // Id 0 stands for a new application, so only the name and PAN are filled.
            if (objTxn.BOIPOBidID == 0)
                return true;
            objTxn.BOIPOBidStatus = Convert.ToInt32(dr["nStatus"]);
            objTxn.ResponseCode = dr["sResponseCode"].ToString();
            objTxn.ResponseDescription = dr["sResponseDesc"].ToString();
            objTxn.ApplicationNo = dr["sApplicationNo"].ToString();
            objTxn.ConfirmationNo = dr["sConfirmationNo"].ToString();
            objTxn.SponserBankCode = dr["sSponserBankCode"].ToString();
            objTxn.ModifedBOIPOBidID = Convert.ToInt32(dr["nModifiedBOIPOBidId"]);
            objTxn.OrderMode = Convert.ToInt32(dr["nOrderMode"]);
            return true;
        }

        /// <summary>Places a new application, or modifies or cancels a stored one (objTxn.OrderMode), while the scheme is open:
        /// stores it, hands the order to the exchange and stores the exchange's answer. False when the order is refused.</summary>
        public bool Save(IPOTxnListEBo objTxn)
        {
            // Cleared so that a refused call does not report an earlier call's success; the other
            // StrOut properties keep their old values.
            IntOutStatus = 0;
            StrOutResponsecode = ResponseCode = "";
            // Both ends of the window are inclusive: with dtOpen and dtClose both equal to today,
            // the scheme is still open.
            string strToday = DateTime.Today.ToString("yyyy-MM-dd");
            DataTable dtScheme = SqlHelper.Table("SELECT sSchemeCode, sSponserBankCode FROM tblIPOScheme WHERE nCompIPOSchemeId = @s AND dtOpen <= @d AND dtClose >= @d",
                "@s", objTxn.CompIPOSchemeID, "@d", strToday);
            if (dtScheme.Rows.Count == 0)
            {
                StrOutResponseDesc = ResponseDesc = "The IPO scheme is not open for bidding.";
                return false;
            }
            // The caller's sponsor bank takes precedence; the scheme's default is used only when
            // none was given.
            string strSponsor = string.IsNullOrEmpty(objTxn.SponserBankCode) ? dtScheme.Rows[0]["sSponserBankCode"].ToString() : objTxn.SponserBankCode;
            // One parameter array is shared by the insert and both updates, and each statement
            // references only the names it needs.
            object[] arrValues = { "@c", objTxn.ClientID, "@s", objTxn.CompIPOSchemeID, "@name", objTxn.ApplicantName, "@pan", objTxn.PAN,
                "@j1", objTxn.JointName1, "@j2", objTxn.JointName2, "@email", objTxn.EmailID, "@mob", objTxn.MobileNo, "@dp", objTxn.DPCode,
                "@demat", objTxn.DematAccountNumber, "@folio", objTxn.FolioNo, "@bd", objTxn.BankDetailsID, "@acc", objTxn.BankAccNumber,
                "@bank", objTxn.BankCode, "@bankname", objTxn.BankName, "@branch", objTxn.BankBranchName + objTxn.BankBranchNameOth, "@micr", objTxn.MICRCode,
                "@state", objTxn.BankStateCode, "@qty", objTxn.NumberOfEquitySharesBidFor, "@amt", objTxn.TotalBidValue, "@by", objTxn.AppliedBy,
                "@rep", objTxn.ClientRepId, "@alloc", objTxn.AllocLevel, "@ret", objTxn.RetAppliction, "@hni", objTxn.HNIApplication,
                "@emp", objTxn.EmpApplication, "@file", objTxn.ApplicationFilePath + objTxn.FileParameter, "@rem", objTxn.ApplicationRemarks,
                "@sb", strSponsor, "@mode", objTxn.OrderMode, "@b", objTxn.BOIPOBidID, "@d", strToday };
            int iBOIPOBidID = objTxn.BOIPOBidID;
            ExchangeAnswer objAnswer;
            if (iBOIPOBidID == 0)
            {
                // The row is written before the exchange is called, so the exchange sees a stored
                // id and its answer has a row to land on. The value returned by Insert is used as
                // the new id.
                iBOIPOBidID = SqlHelper.Insert(@"INSERT INTO tblBOIPOBid (nClientId, nCompIPOSchemeId, sApplicantName, sPAN, sJointName1, sJointName2, sEmail, sMobile, sDPCode,
                    sDematAccNo, sFolioNo, nBankDetailsId, sBankAccNo, nBankCode, sBankName, sBranchName, sMICR, nStateCode, nQuantity, nAmount, sAppliedBy,
                    nClientRepId, nAllocLevel, sRetail, sHNI, sEmployee, sApplicationFile, sRemarks, sSponserBankCode, nStatus, nOrderMode, nModifiedBOIPOBidId, dtApplied)
                    VALUES (@c, @s, @name, @pan, @j1, @j2, @email, @mob, @dp, @demat, @folio, @bd, @acc, @bank, @bankname, @branch, @micr, @state, @qty, @amt, @by,
                    @rep, @alloc, @ret, @hni, @emp, @file, @rem, @sb, 1, @mode, 0, @d)", arrValues);
                // Placed with the scheme code and the freshly stored id.
                objAnswer = Exchange.Place(dtScheme.Rows[0]["sSchemeCode"].ToString(), iBOIPOBidID);
                StrOutApplicationNo = objAnswer.ApplicationNo;
                StrOutConfirmationNo = objAnswer.ConfirmationNo;
                // The application and confirmation numbers are stored whatever response code the
                // exchange returned.
                SqlHelper.Execute("UPDATE tblBOIPOBid SET sApplicationNo = @a, sConfirmationNo = @n WHERE nBOIPOBidId = @b",
                    "@a", StrOutApplicationNo, "@n", StrOutConfirmationNo, "@b", iBOIPOBidID);
            }
            else
            {
                // IFNULL turns a stored row without an application number into an empty string, so
                // null here can only mean that no row exists.
                object objApplicationNo = SqlHelper.Scalar("SELECT IFNULL(sApplicationNo, '') FROM tblBOIPOBid WHERE nBOIPOBidId = @b", "@b", iBOIPOBidID);
                if (objApplicationNo == null)
                {
                    StrOutResponseDesc = ResponseDesc = "Application " + iBOIPOBidID + " is not stored.";
                    return false;
                }
                objAnswer = Exchange.Amend(objApplicationNo.ToString(), objTxn.OrderMode);
                // An accepted cancel records only the mode, the self-reference and the remarks;
                // quantity and bank details stay as they were.
                if (objAnswer.ResponseCode == Exchange.ACCEPTED && objTxn.OrderMode == (int)EnumOrderMode.Cancel)
                {
                    SqlHelper.Execute("UPDATE tblBOIPOBid SET nOrderMode = @mode, nModifiedBOIPOBidId = @b, sRemarks = @rem WHERE nBOIPOBidId = @b", arrValues);
                }
                else if (objAnswer.ResponseCode == Exchange.ACCEPTED)
                {
                    // NULLIF(@mode, 0) keeps the stored order mode when the caller passed 0. A
                    // refused amend skips both updates and leaves the row unchanged apart from the
                    // response written below.
                    SqlHelper.Execute(@"UPDATE tblBOIPOBid SET sEmail = @email, sMobile = @mob, nBankDetailsId = @bd, sBankAccNo = @acc, nBankCode = @bank,
                        sBankName = @bankname, sBranchName = @branch, sMICR = @micr, nStateCode = @state, nQuantity = @qty, nAmount = @amt, sRemarks = @rem,
                        nOrderMode = IFNULL(NULLIF(@mode, 0), nOrderMode), nModifiedBOIPOBidId = @b WHERE nBOIPOBidId = @b", arrValues);
                }
            }
            StrOutResponsecode = ResponseCode = objAnswer.ResponseCode;
            StrOutResponseDesc = ResponseDesc = objAnswer.ResponseDesc;
            // The response is stored for refused orders too, so the row always reflects the
            // exchange's latest answer.
            SqlHelper.Execute("UPDATE tblBOIPOBid SET sResponseCode = @r, sResponseDesc = @t WHERE nBOIPOBidId = @b",
                "@r", StrOutResponsecode, "@t", StrOutResponseDesc, "@b", iBOIPOBidID);
            if (objAnswer.ResponseCode != Exchange.ACCEPTED)
                return false;
            IntOutStatus = 1;
            StrOutSponserBankCode = strSponsor;
            // Log lines are tab-separated: sortable timestamp, application id, order mode,
            // response code and description.
            if (!string.IsNullOrEmpty(objTxn.OutPutLogPath))
            {
                // CreateDirectory does nothing when the folder already exists, so every call can
                // make it.
                Directory.CreateDirectory(objTxn.OutPutLogPath);
                File.AppendAllText(Path.Combine(objTxn.OutPutLogPath, "BidStatus.log"),
                    DateTime.Now.ToString("s") + "\t" + iBOIPOBidID + "\t" + objTxn.OrderMode + "\t" + StrOutResponsecode + "\t" + StrOutResponseDesc + Environment.NewLine);
            }
            return true;
        }
    }
}
