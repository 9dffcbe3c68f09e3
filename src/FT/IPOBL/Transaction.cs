using System;
using System.Data;
using FT.GenericBL;

namespace FT.IPOBL
{
    /// <summary>
    /// A bid on an offer: the client (User), up to three quantity/price options and the payment. Prices
    /// and amounts are in hundredths (paise), quantities in shares.
    /// </summary>
    public class Transaction
    {
        /// <summary>How the page is opened on a bid: a new (open) bid, or a closed bid that is only shown.</summary>
        public enum BidModes { Open = 1, ClosedOutPut = 3 }

        /// <summary>Bid types: 1 a bid at a price (2 cut-off, 3 partial).</summary>
        public enum BidTypes { Bid = 1 }

        private readonly string strConString;

        public Transaction(string strConString)
        {
            this.strConString = strConString;
            User = new UserDetails(strConString);
        }

        public UserDetails User { get; private set; }
        public string IPOCode { get; set; }
        /// <summary>1 new bid, 2 modification.</summary>
        public int BidMode { get; set; }
        public long ApplicationNo { get; set; }
        /// <summary>How often the stored bid was revised (0 until it is).</summary>
        public int RevisionNo { get; private set; }
        public bool ExternalApplication { get; set; }
        /// <summary>True for a walk-in client typed in by an admin.</summary>
        public bool ManualClient { get; set; }
        /// <summary>How the walk-in client was found: "P" by PAN, "B" by beneficiary id, "S" typed in.</summary>
        public string sHdSearch { get; set; }
        public string BidStatus { get; set; }
        public int BidType { get; set; }
        /// <summary>Exchange of an offer for sale (Exchanges), else 0.</summary>
        public int Exchange { get; set; }
        public int TotalBids { get; set; }
        /// <summary>Which option (1-3) is the best bid.</summary>
        public int BestBid { get; set; }
        public long Quantity1 { get; set; }
        public long Quantity2 { get; set; }
        public long Quantity3 { get; set; }
        public double Price1 { get; set; }
        public double Price2 { get; set; }
        public double Price3 { get; set; }
        /// <summary>Discount per share of each option, in rupees.</summary>
        public double Discount1 { get; set; }
        public double Discount2 { get; set; }
        public double Discount3 { get; set; }
        /// <summary>Amount payable for each option, in rupees.</summary>
        public double PayableAmt1 { get; set; }
        public double PayableAmt2 { get; set; }
        public double PayableAmt3 { get; set; }
        public double BestBidAmount { get; set; }
        public double MarginAmount { get; set; }
        public double PayableAmount { get; set; }
        public double BidAmount { get; set; }
        /// <summary>Payment mode: 1 payment gateway, 2 cheque, 3 ASBA.</summary>
        public int PaymentMode { get; set; }
        public string PGReferenceNo { get; set; }
        public string ChequeNo { get; set; }
        public string MICRCode { get; set; }
        /// <summary>The drawee bank's id.</summary>
        public string ChequeBranch { get; set; }
        public DateTime ChequeDate { get; set; }
        public string ASBABankCode { get; set; }
        public string ASBABankName { get; set; }
        public string ASBALocationCode { get; set; }
        public string ASBALocationName { get; set; }
        public string ASBABranchName { get; set; }
        public string ASBAAccountNo { get; set; }
        public string BidEnteredByClientId { get; set; }
        public string BidEnteredByGroupId { get; set; }
        /// <summary>The stored bid's payment before this modification.</summary>
        public int PreviousPaymentMode { get; set; }
        public string PreviousPGRefNo { get; set; }
        public double PreviousMarginAmt { get; set; }

        /// <summary>
        /// Loads the stored bid (tblBid) with its client as the bid holds it; a registered client's
        /// demat accounts and IPO balance come from the client's record.
        /// </summary>
        public GenericResponse GetBidDetails(string strIPOCode, string strApplicationNo)
        {
            DataSet ds = DBHelper.GetDataSet(strConString, "SELECT * FROM tblBid WHERE sIPOCode = @ipo AND CAST(nApplicationNo AS TEXT) = @app",
                "@ipo", strIPOCode, "@app", strApplicationNo);
            if (ds.Tables[0].Rows.Count == 0)
                return GenericResponse.Fail("Application " + System.Web.HttpUtility.HtmlEncode(strApplicationNo) + " does not exist in this offer");
            DataRow dr = ds.Tables[0].Rows[0];

            ManualClient = Convert.ToInt32(dr["nManualClient"]) == 1;
            if (!ManualClient)
            {
                GenericResponse objRes = User.GetRegisteredClientDetails(dr["sClientId"].ToString(), dr["sGroupId"].ToString(), strConString, strConString, string.Empty);
                if (!objRes.ResponseStatus)
                    return objRes;
            }
            User.ClientId = dr["sClientId"].ToString();
            User.GroupId = dr["sGroupId"].ToString();
            User.WAUserId = dr["sWAUserId"].ToString();
            User.FirstName = dr["sFirstName"].ToString();
            User.LastName = dr["sLastName"].ToString();
            User.PAN = dr["sPAN"].ToString();
            User.BrokerCode = dr["sBrokerCode"].ToString();
            User.SubBrokerCode = dr["sSubBrokerCode"].ToString();
            User.Address1 = dr["sAddress1"].ToString();
            User.ClientType = dr["sClientType"].ToString();
            User.IPOCategoryCode = Convert.ToInt32(dr["nIPOCategoryCode"]);
            User.CustodianCode = dr["sCustodianCode"].ToString();
            User.DPId = dr["sDPId"].ToString();
            User.DPIdName = dr["sDPIdName"].ToString();
            User.BeneficiaryId = dr["sBeneficiaryId"].ToString();
            User.UCC = dr["sUCC"].ToString();
            User.ODINUser = Convert.ToInt32(dr["nODINUser"]) == 1;

            IPOCode = dr["sIPOCode"].ToString();
            ApplicationNo = Convert.ToInt64(dr["nApplicationNo"]);
            RevisionNo = Convert.ToInt32(dr["nRevisionNo"]);
            BidStatus = dr["sBidStatus"].ToString();
            BidType = Convert.ToInt32(dr["nBidType"]);
            ExternalApplication = Convert.ToInt32(dr["nExternalApplication"]) == 1;
            sHdSearch = dr["sHdSearch"].ToString();
            Exchange = Convert.ToInt32(dr["nExchange"]);
            TotalBids = Convert.ToInt32(dr["nTotalBids"]);
            Quantity1 = Convert.ToInt64(dr["nQuantity1"]);
            Quantity2 = Convert.ToInt64(dr["nQuantity2"]);
            Quantity3 = Convert.ToInt64(dr["nQuantity3"]);
            Price1 = Convert.ToDouble(dr["nPrice1"]);
            Price2 = Convert.ToDouble(dr["nPrice2"]);
            Price3 = Convert.ToDouble(dr["nPrice3"]);
            BestBidAmount = Convert.ToDouble(dr["nBestBidAmount"]);
            MarginAmount = Convert.ToDouble(dr["nMarginAmount"]);
            BidAmount = Convert.ToDouble(dr["nBidAmount"]);
            PaymentMode = Convert.ToInt32(dr["nPaymentMode"]);
            PGReferenceNo = dr["sPGReferenceNo"].ToString();
            ChequeNo = dr["sChequeNo"].ToString();
            MICRCode = dr["sMICRCode"].ToString();
            ChequeBranch = dr["sChequeBranch"].ToString();
            ChequeDate = dr["dtChequeDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["dtChequeDate"]);
            ASBABankCode = dr["sASBABankCode"].ToString();
            ASBALocationCode = dr["sASBALocationCode"].ToString();
            ASBABranchName = dr["sASBABranchName"].ToString();
            ASBAAccountNo = dr["sASBAAccountNo"].ToString();
            return new GenericResponse { ResponseDataset = ds };
        }

        /// <summary>The client-type codes the offer allows, as one row whose first column lists them ("1,11").</summary>
        public static GenericResponse GetClientTypeforIPO(string strConString, string strIPOCode)
        {
            return new GenericResponse
            {
                ResponseDataset = DBHelper.GetDataSet(strConString,
                    "SELECT group_concat(DISTINCT sClientTypeCode) AS sClientTypeCodes FROM tblIPOClientType " +
                    "WHERE sIPOCode = @ipo AND nStatus = 1 GROUP BY sIPOCode", "@ipo", strIPOCode)
            };
        }
    }
}
