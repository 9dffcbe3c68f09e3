using System;
using System.Data;
using System.IO;
using EI.DataLayer;

namespace Tradingenine.BL.ClientManager
{
    /// <summary>Status of a back-office IPO application (tblBOIPOBid.nStatus); 0 = not submitted, 1 = submitted.</summary>
    public enum EnumIPOBidStatus { ApplicationRejected = 2, ApplicationVerified = 3, Other = 4, ApplicationAllocated = 5 }

    public enum EnumOrderMode { Place = 1, Modify = 2, Cancel = 3 }

    /// <summary>One back-office IPO application: what the page sends to IPOBL.Save and what Get_BIDReport_ByClientID reads back.</summary>
    public class IPOTxnListEBo
    {
        public int ClientID { get; set; }
        public int BOIPOBidID { get; set; }
        public int CompIPOSchemeID { get; set; }
        public string ApplicantName { get; set; }
        public string Pan { get; set; }
        public int BOIPOBidStatus { get; set; }
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
        public string ApplicationNo { get; set; }
        public string ConfirmationNo { get; set; }
        public string SponserBankCode { get; set; }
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
        public string FileParameter { get; set; }
        public string ApplicationRemarks { get; set; }
        public string OutPutLogPath { get; set; }
    }

    /// <summary>Stores back-office IPO applications (tblBOIPOBid) and reads them back.</summary>
    public class IPOBL
    {
        public int IntOutStatus { get; private set; }
        public string StrOutResponsecode { get; private set; }
        public string StrOutResponseDesc { get; private set; }
        public string StrOutApplicationNo { get; private set; }
        public string StrOutConfirmationNo { get; private set; }
        public string StrOutSponserBankCode { get; private set; }
        public string ResponseCode { get; private set; }
        public string ResponseDesc { get; private set; }

        /// <summary>Fills the client's name and PAN and, for a stored application, its status and exchange response.
        /// False when the client (or the application of that client and scheme) does not exist.</summary>
        public bool Get_BIDReport_ByClientID(IPOTxnListEBo o)
        {
            DataTable dt = SqlHelper.Table(@"SELECT c.sClientName, IFNULL(NULLIF(c.sPAN,''),'0') sPAN, b.nBOIPOBidId, b.nStatus, b.sResponseCode,
                b.sResponseDesc, b.sApplicationNo, b.sConfirmationNo, b.sSponserBankCode, b.nModifiedBOIPOBidId, b.nOrderMode
                FROM tblClient c LEFT JOIN tblBOIPOBid b ON b.nClientId = c.nClientId AND b.nBOIPOBidId = @b AND b.nCompIPOSchemeId = @s
                WHERE c.nClientId = @c", "@c", o.ClientID, "@b", o.BOIPOBidID, "@s", o.CompIPOSchemeID);
            if (dt.Rows.Count == 0 || (o.BOIPOBidID != 0 && dt.Rows[0]["nBOIPOBidId"] == DBNull.Value))
                return false;
            DataRow r = dt.Rows[0];
            o.ApplicantName = r["sClientName"].ToString();
            o.Pan = r["sPAN"].ToString();
            if (o.BOIPOBidID == 0)
                return true;
            o.BOIPOBidStatus = Convert.ToInt32(r["nStatus"]);
            o.ResponseCode = r["sResponseCode"].ToString();
            o.ResponseDescription = r["sResponseDesc"].ToString();
            o.ApplicationNo = r["sApplicationNo"].ToString();
            o.ConfirmationNo = r["sConfirmationNo"].ToString();
            o.SponserBankCode = r["sSponserBankCode"].ToString();
            o.ModifedBOIPOBidID = Convert.ToInt32(r["nModifiedBOIPOBidId"]);
            o.OrderMode = Convert.ToInt32(r["nOrderMode"]);
            return true;
        }

        /// <summary>Places a new application, or modifies or cancels a stored one (o.OrderMode), while the scheme is open.</summary>
        public bool Save(IPOTxnListEBo o)
        {
            IntOutStatus = 0;
            StrOutResponsecode = ResponseCode = "";
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            DataTable scheme = SqlHelper.Table("SELECT sSchemeCode, sSponserBankCode FROM tblIPOScheme WHERE nCompIPOSchemeId = @s AND dtOpen <= @d AND dtClose >= @d",
                "@s", o.CompIPOSchemeID, "@d", today);
            if (scheme.Rows.Count == 0)
            {
                StrOutResponseDesc = ResponseDesc = "The IPO scheme is not open for bidding.";
                return false;
            }
            string sponsor = string.IsNullOrEmpty(o.SponserBankCode) ? scheme.Rows[0]["sSponserBankCode"].ToString() : o.SponserBankCode;
            object[] values = { "@c", o.ClientID, "@s", o.CompIPOSchemeID, "@name", o.ApplicantName, "@pan", o.PAN, "@j1", o.JointName1, "@j2", o.JointName2,
                "@email", o.EmailID, "@mob", o.MobileNo, "@dp", o.DPCode, "@demat", o.DematAccountNumber, "@folio", o.FolioNo, "@bd", o.BankDetailsID,
                "@acc", o.BankAccNumber, "@bank", o.BankCode, "@bankname", o.BankName, "@branch", o.BankBranchName + o.BankBranchNameOth, "@micr", o.MICRCode,
                "@state", o.BankStateCode, "@qty", o.NumberOfEquitySharesBidFor, "@amt", o.TotalBidValue, "@by", o.AppliedBy, "@rep", o.ClientRepId,
                "@alloc", o.AllocLevel, "@ret", o.RetAppliction, "@hni", o.HNIApplication, "@emp", o.EmpApplication, "@file", o.ApplicationFilePath + o.FileParameter,
                "@rem", o.ApplicationRemarks, "@sb", sponsor, "@mode", o.OrderMode, "@b", o.BOIPOBidID, "@d", today };
            int id = o.BOIPOBidID;
            if (id == 0)
            {
                id = SqlHelper.Insert(@"INSERT INTO tblBOIPOBid (nClientId, nCompIPOSchemeId, sApplicantName, sPAN, sJointName1, sJointName2, sEmail, sMobile, sDPCode,
                    sDematAccNo, sFolioNo, nBankDetailsId, sBankAccNo, nBankCode, sBankName, sBranchName, sMICR, nStateCode, nQuantity, nAmount, sAppliedBy,
                    nClientRepId, nAllocLevel, sRetail, sHNI, sEmployee, sApplicationFile, sRemarks, sSponserBankCode, nStatus, nOrderMode, nModifiedBOIPOBidId, dtApplied)
                    VALUES (@c, @s, @name, @pan, @j1, @j2, @email, @mob, @dp, @demat, @folio, @bd, @acc, @bank, @bankname, @branch, @micr, @state, @qty, @amt, @by,
                    @rep, @alloc, @ret, @hni, @emp, @file, @rem, @sb, 1, @mode, 0, @d)", values);
                StrOutApplicationNo = scheme.Rows[0]["sSchemeCode"] + id.ToString("D6");
                StrOutConfirmationNo = "CNF" + id.ToString("D8");
                StrOutResponseDesc = "Application accepted.";
                SqlHelper.Execute("UPDATE tblBOIPOBid SET sApplicationNo = @a, sConfirmationNo = @n WHERE nBOIPOBidId = @b",
                    "@a", StrOutApplicationNo, "@n", StrOutConfirmationNo, "@b", id);
            }
            else if (Convert.ToInt32(SqlHelper.Scalar("SELECT nOrderMode FROM tblBOIPOBid WHERE nBOIPOBidId = @b", "@b", id)) == (int)EnumOrderMode.Cancel)
            {
                StrOutResponsecode = ResponseCode = "E0001";
                StrOutResponseDesc = ResponseDesc = "The application is already cancelled.";
                return false;
            }
            else if (o.OrderMode == (int)EnumOrderMode.Cancel)
            {
                StrOutResponseDesc = "Application cancelled.";
                SqlHelper.Execute("UPDATE tblBOIPOBid SET nOrderMode = @mode, nModifiedBOIPOBidId = @b, sRemarks = @rem WHERE nBOIPOBidId = @b", values);
            }
            else
            {
                StrOutResponseDesc = "Application modified.";
                SqlHelper.Execute(@"UPDATE tblBOIPOBid SET sEmail = @email, sMobile = @mob, nBankDetailsId = @bd, sBankAccNo = @acc, nBankCode = @bank,
                    sBankName = @bankname, sBranchName = @branch, sMICR = @micr, nStateCode = @state, nQuantity = @qty, nAmount = @amt, sRemarks = @rem,
                    nOrderMode = IFNULL(NULLIF(@mode, 0), nOrderMode), nModifiedBOIPOBidId = @b WHERE nBOIPOBidId = @b", values);
            }
            IntOutStatus = 1;
            StrOutResponsecode = ResponseCode = "00000";
            StrOutSponserBankCode = sponsor;
            SqlHelper.Execute("UPDATE tblBOIPOBid SET sResponseCode = @r, sResponseDesc = @t WHERE nBOIPOBidId = @b", "@r", StrOutResponsecode, "@t", StrOutResponseDesc, "@b", id);
            if (!string.IsNullOrEmpty(o.OutPutLogPath))
            {
                Directory.CreateDirectory(o.OutPutLogPath);
                File.AppendAllText(Path.Combine(o.OutPutLogPath, "BidStatus.log"),
                    DateTime.Now.ToString("s") + "\t" + id + "\t" + o.OrderMode + "\t" + StrOutResponsecode + "\t" + StrOutResponseDesc + Environment.NewLine);
            }
            return true;
        }
    }
}
