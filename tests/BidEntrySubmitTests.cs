/*
 * Submits bids through btnBid and checks the two outcomes: a 302 to the transaction summary when
 * accepted, or a 200 that re-renders the page with the rule's message when refused. Accepted bids
 * are reopened with Confirm=1, and Back=1 where set, which rebuilds the form from what the session
 * kept. Stored bids open by application number, with BidMode 2 to modify and BidMode 3 to view.
 * The later tests cover the redirects of Clear and Back, a balance refresh and the payment gateway
 * link. NewBid and the two Assert helpers hold the setup and both outcomes, so each theory row
 * names only user, offer, category and fields.
 */
using System.Linq;
using Xunit;
using static Tests.BidEntryTests;

namespace Tests
{
    /// <summary>Submitting a bid, coming back from the confirmation, stored bids, Clear/Back, balance and payment gateway.</summary>
    [Collection("BidEntry")]
    public class BidEntrySubmitTests
    {
        /// <summary>
        /// AssertRedirected appends the revision and OfferType=1. A new bid lands on Revision=0 and
        /// a revised stored bid lands on Revision=1.
        /// </summary>
        const string Summary = "/IPO/frmBidTransactionSummary.aspx?Revision=";

        /// <summary>A new bid on the offer with ASBA bank A01 picked (its locations listed); an admin first picks CLIENT1.</summary>
        static WebSession NewBid(string userId, string ipoCode = "OPEN1")
        {
            // Only ADMIN1 goes through PickClient, for CLIENT1 of group HO. Any other user id
            // signs in and bids as itself.
            WebSession s = userId == "ADMIN1" ? PickClient(ipoCode, "HO", "CLIENT1") : OpenNewBid(userId, ipoCode);
            // Posting the bank before btnBid fills ddlASBALocation, so that MUM in a later form
            // names an option that exists.
            s.Post(Form("ddlASBABank=A01"), "ddlASBABank");
            return s;
        }

        static void AssertRedirected(WebSession s, string revision)
        {
            Assert.Equal(302, (int)s.Status);
            Assert.Equal(Summary + revision + "&OfferType=1", s.Location);
        }

        static void AssertRefused(WebSession s, string message)
        {
            // A refused bid is re-rendered with status 200 instead of being redirected.
            Assert.Equal(200, (int)s.Status);
            Assert.Contains(message, s.Html);
        }

        [Fact]
        public void AdminChequeBidForAClientIsKeptInTheSession()
        {
            WebSession s = PickClient("OPEN1", "BR1", "CLIENT2");
            // Payment mode 2 is the cheque mode, so the same click carries the cheque number,
            // date, MICR and bank together with the row.
            s.Click("btnBid", Form("txtQty1=4;txtPrice1=110;rblPaymentMode=2;txtChequeNo=654321;txtChequeDate$txtDate=15-12-2026;txtMICRNo=400002001;ddlBank=B01"));
            AssertRedirected(s, "0");
            // The reload with Confirm=1 must restore the picked client, its type and every cheque
            // detail from the session.
            s.Get(Page + "?IPOCode=OPEN1&BidMode=1&Revision=0&OfferType=1&Confirm=1");
            Assert.Contains("value=\"CLIENT2\" name=\"ClientIdSearchUC$txtClientId\"", s.Html);
            Assert.Equal("HUF", s.Fields["ddlClientType"]);
            Assert.Equal("654321", s.Fields["txtChequeNo"]);
            Assert.Equal("15-12-2026", s.Fields["txtChequeDate$txtDate"]);
            Assert.Equal("B01", s.Fields["ddlBank"]);
            // 4 lots of 10 at 110 is 4400. Less 2 a share on 40 shares, that gives 4320.00.
            Assert.Equal("4320.00", s.TextOf("lblPayableAmt"));
        }

        /// <summary>
        /// Each row breaks one rule. 500 lots at 105 is 525000, over the retail limit. 5 lots at
        /// 105 is too little for categories 2 and 3. 150 lots exceed category 4's maximum of 100.
        /// One row leaves out the location and one gives a two-digit MICR. NOMAP1 does not map the
        /// client's type.
        /// </summary>
        [Theory]
        [InlineData("CLIENT1", "OPEN1", "1", "txtQty1=1;txtPrice1=105;ddlASBALocation=MUM", "Min Lot for Bid is 2")]
        [InlineData("CLIENT1", "OPEN1", "1", "txtQty1=5;txtPrice1=95;ddlASBALocation=MUM", "Price 1(Rs.) Per share should be greater than or equal to 100")]
        [InlineData("CLIENT1", "OPEN1", "1", "txtQty1=5;txtPrice1=115;ddlASBALocation=MUM", "Price 1(Rs.) Per share should be less than or equal to 110")]
        [InlineData("CLIENT1", "OPEN1", "1", "txtQty1=5;txtPrice1=105.5;ddlASBALocation=MUM", "Price 1(Rs.) should be in mulitiples of Tick size 1")]
        [InlineData("CLIENT1", "OPEN1", "1", "txtQty1=5;txtPrice1=105;txtQty2=3;ddlASBALocation=MUM", "Please enter data for Price2")]
        [InlineData("CLIENT1", "OPEN1", "1", "txtQty1=5;txtPrice1=105;txtPrice2=100;ddlASBALocation=MUM", "Please enter data for Qty2")]
        [InlineData("CLIENT1", "OPEN1", "1", "txtQty1=500;txtPrice1=105;ddlASBALocation=MUM", "Payable Amount1 should be less than 200000")]
        [InlineData("CLIENT1", "OPEN1", "2", "txtQty1=5;txtPrice1=105;ddlASBALocation=MUM", "Payable Amount1 should be greater than 200000")]
        [InlineData("CLIENT1", "OPEN1", "3", "txtQty1=5;txtPrice1=105;ddlASBALocation=MUM", "Payable Amount1 should be greater than 1000000")]
        [InlineData("CLIENT1", "OPEN1", "4", "txtQty1=150;txtPrice1=105;ddlASBALocation=MUM", "Qty1(Lot) should be less than or equal to the Max Qty(Lot) 100")]
        [InlineData("CLIENT1", "OPEN1", "1", "txtQty1=5;txtPrice1=105", "Please select ASBA Location")]
        [InlineData("ADMIN1", "OPEN1", "1", "txtQty1=5;txtPrice1=105;rblPaymentMode=2", "Please enter Cheque No")]
        [InlineData("ADMIN1", "OPEN1", "1", "txtQty1=5;txtPrice1=105;rblPaymentMode=2;txtChequeNo=123456;txtMICRNo=12;txtChequeDate$txtDate=15-12-2026;ddlBank=B01", "MICR No. must have 9 digits")]
        [InlineData("CLIENT1", "NOMAP1", "1", "txtQty1=5;txtPrice1=105;ddlASBALocation=MUM", "Bid entry not allowed as the client type is not mapped with the IPO")]
        public void BidBreakingARuleIsRefusedWithItsMessage(string userId, string ipoCode, string category, string fields, string message)
        {
            WebSession s = NewBid(userId, ipoCode);
            // The category post is skipped for category 1, so those rows bid under the category
            // the page opens with.
            if (category != "1")
                s.Post(Form("ddlIPOCategory=" + category), "ddlIPOCategory");
            s.Click("btnBid", Form(fields));
            AssertRefused(s, message);
        }

        /// <summary>An admin's walk-in bid for the PAN of CLIENT2, who has bid 10000002 on OPEN1.</summary>
        static WebSession WalkinBidOnABidPan()
        {
            // The PAN belongs to CLIENT2, who already bid on OPEN1. So the bid stops at 200 with
            // the duplicate panel shown and no redirect.
            WebSession s = WalkinSearch("P", "PQRSX5678K");
            s.Post(Form("ddlASBABank=A01"), "ddlASBABank");
            s.Click("btnBid", Form("txtQty1=5;txtPrice1=105;ddlASBALocation=MUM;txtApplicationNo=20000001"));
            Assert.Equal(200, (int)s.Status);
            Assert.Equal("Bid has already placed in this offer using the same PAN number PQRSX5678K.Do you want to continue?", s.TextOf("lblDuplicatePANMessage"));
            Assert.Matches("id=\"pnlDuplicatePAN\"[^>]*style=\"display:block;\"", s.Html);
            return s;
        }

        [Fact]
        public void WalkinBidOnAPanThatBidAsksFirstAndListsTheEarlierBids()
        {
            WebSession s = WalkinBidOnABidPan();
            // btnDupPANDetails answers with comma-separated rows of the earlier bids, header
            // first, instead of a page.
            s.Click("btnDupPANDetails");
            Assert.Equal("application/excel", s.ContentType);
            Assert.StartsWith("ApplicationNo,IPOCode,ClientId,GroupId,Name,PAN", s.Html);
            Assert.Contains("10000002,OPEN1,,HO,Vikram Shah,PQRSX5678K,IN300123,10000002,20,100,P,", s.Html);

            // The second check starts again from a new session instead of posting from the CSV
            // response. btnDupPANOk then places the bid anyway.
            s = WalkinBidOnABidPan();
            s.Click("btnDupPANOk");
            AssertRedirected(s, "0");
        }

        [Fact]
        public void ConfirmFillsTheFormAgainFromTheSession()
        {
            WebSession s = NewBid("CLIENT1");
            // Two rows with ASBA details. Row 1 is 5 lots at 105 and row 2 is 3 lots at 100.
            s.Click("btnBid", Form("txtQty1=5;txtPrice1=105;txtQty2=3;txtPrice2=100;ddlASBALocation=MUM;txtASBABranchName=Fort;txtASBAAccountNo=123456789012"));
            AssertRedirected(s, "0");
            s.Get(Page + "?IPOCode=OPEN1&BidMode=1&Revision=0&OfferType=1&Confirm=1");
            Assert.Equal(new[] { "5", "105", "3", "100" }, new[] { "txtQty1", "txtPrice1", "txtQty2", "txtPrice2" }.Select(f => s.Fields[f]));
            // The client's bid comes back under payment mode 3 with the ASBA bank, location,
            // branch and account it was sent with.
            Assert.Equal(new[] { "3", "A01", "MUM", "Fort", "123456789012" },
                new[] { "rblPaymentMode", "ddlASBABank", "ddlASBALocation", "txtASBABranchName", "txtASBAAccountNo" }.Select(f => s.Fields[f]));
            // Row 1 is 5250 less 2 a share on 50 shares, which is 5150.00. The margin stays at the
            // full 5250 of the best bid.
            Assert.Equal("5150.00", s.TextOf("txtPayableAmt1"));
            Assert.Equal("5250.00", s.TextOf("lblMarginPay"));
        }

        [Fact]
        public void TypedInWalkinBidBackFromConfirmationShowsItsDpIdFirst()
        {
            WebSession s = OpenNewBid("ADMIN1", "OPEN1");
            s.Post(Form("chkWalkinClient=on"), "chkWalkinClient");
            // Mode S opens manual entry. The name, PAN, DP and beneficiary id are all typed into
            // the bid click.
            s.Post(Form("ddlSearch=S"), "ddlSearch");
            s.Post(Form("ddlASBABank=A01"), "ddlASBABank");
            s.Click("btnBid", Form("txtQty1=5;txtPrice1=105;ddlASBALocation=MUM;txtApplicationNo=30000001;txtClientName=Ravi Kumar;" +
                "txtPanNo=RAVIK1234L;DPSearchUC$ddlDP=IN300123-First Depository Participant;txtBeneficiaryId=40000004"));
            AssertRedirected(s, "0");
            // A client's page, which shows Beneficiary Id first, opens meanwhile.
            OpenNewBid("CLIENT1", "OPEN1");
            // The reload must take its label order from this walk-in bid, not from the client page
            // opened by the other session.
            s.Get(Page + "?IPOCode=OPEN1&BidMode=1&Revision=0&OfferType=1&Back=1&Confirm=1");
            Assert.Equal("DP Id:", s.TextOf("tdDPBenefLabel1"));
        }

        [Fact]
        public void StoredBidOpensForModificationAndRevisesUnderItsFlags()
        {
            // BidMode=2 with ApplicationNo loads the stored bid 10000001 for modification, and
            // hdnRevNo holds revision 1.
            WebSession s = Open("CLIENT1", "IPOCode=OPEN1&BidMode=2&Revision=1&OfferType=1&ApplicationNo=10000001");
            Assert.Equal("1", s.Fields["hdnRevNo"]);
            Assert.Equal(new[] { "5", "105", "A01", "MUM", "IN30012310000001" },
                new[] { "txtQty1", "txtPrice1", "ddlASBABank", "ddlASBALocation", "ddlBeneficiaryId" }.Select(f => s.Fields[f]));
            Assert.Equal("5150.00", s.TextOf("lblPayableAmt"));
            // A lower quantity is refused on this bid. A higher quantity with a higher price is
            // then accepted and redirects to Revision=1.
            s.Click("btnBid", Form("txtQty1=4"));
            AssertRefused(s, "Lower Bid Quantity Revision is not allowed");
            s.Click("btnBid", Form("txtQty1=6;txtPrice1=108"));
            AssertRedirected(s, "1");
        }

        /// <summary>
        /// Each MOD1 bid sits in a category with different modify flags. 20000011 allows a lower
        /// quantity with a higher price, 20000014 allows a lower quantity, and the rows with a
        /// message are refused.
        /// </summary>
        [Theory]
        [InlineData(20000011, "txtQty1=6", "Upper Bid Quantity Revision is not allowed")]
        [InlineData(20000011, "txtPrice1=104.95", "Lower Bid Price Revision is not allowed")]
        [InlineData(20000011, "txtQty1=4;txtPrice1=108", null)]
        [InlineData(20000012, "txtQty1=4", "Bid Quantity Revision is not allowed")]
        [InlineData(20000012, "txtPrice1=105.05", "Upper Bid Price Revision is not allowed")]
        [InlineData(20000013, "txtQty1=6", "Bid Quantity Revision not allowed")]
        [InlineData(20000013, "txtPrice1=105.05", "Bid Price Revision not allowed")]
        [InlineData(20000014, "txtQty1=4", null)]
        [InlineData(20000015, "txtQty1=6", "Upper Bid Quantity Revision is not allowed")]
        public void RevisionFollowsTheCategorysModifyFlags(int applicationNo, string fields, string message)
        {
            WebSession s = Open("CLIENT1", "IPOCode=MOD1&BidMode=2&Revision=1&OfferType=1&ApplicationNo=" + applicationNo);
            s.Click("btnBid", Form(fields));
            if (message == null)
                AssertRedirected(s, "1");
            else
                AssertRefused(s, "ErrorMessage\">" + message + "</div>");
        }

        [Fact]
        public void ViewedAndInProcessBidsAreReadOnly()
        {
            // BidMode 3 shows the stored quantity and payable amount. It renders the account list
            // disabled and leaves no form value for the payment mode.
            WebSession s = Open("CLIENT1", "IPOCode=OPEN1&BidMode=3&Revision=1&OfferType=1&ApplicationNo=10000001");
            Assert.Equal("5", s.Fields["txtQty1"]);
            // Mono marks a disabled list with the class aspNetDisabled only.
            Assert.Matches("<select[^>]*id=\"ddlBeneficiaryId\"[^>]*class=\"aspNetDisabled", s.Html);
            Assert.False(s.Fields.ContainsKey("rblPaymentMode"));
            Assert.Equal("5150.00", s.TextOf("lblPayableAmt"));

            // BidStatus=PIR locks a bid even in modify mode. The quantity box keeps its stored 5
            // but is disabled, as is btnBid.
            s = Open("CLIENT1", "IPOCode=OPEN1&BidMode=2&Revision=1&OfferType=1&ApplicationNo=10000001&BidStatus=PIR");
            Assert.Contains("This bid is being processed and cannot be changed now.", s.Html);
            Assert.Matches("<input[^>]*name=\"btnBid\"[^>]*disabled", s.Html);
            Assert.Matches("<input[^>]*value=\"5\"[^>]*name=\"txtQty1\"[^>]*disabled", s.Html);
        }

        [Fact]
        public void StoredBidsShowTheirPercentDiscountAndWalkinAccount()
        {
            // Employee category, 10 % off: option 2 is 3 lots of 10 at 100, 3000 less 300.
            WebSession s = Open("CLIENT1", "IPOCode=OPEN1&BidMode=2&Revision=1&OfferType=1&ApplicationNo=20000016");
            Assert.Equal("4725.00", s.TextOf("txtPayableAmt1"));
            Assert.Equal("2700", s.TextOf("txtPayableAmt2"));
            // A walk-in found by PAN, on the last of the client's accounts, keeps that account's DP.
            s = Open("ADMIN1", "IPOCode=MOD1&BidMode=2&Revision=0&OfferType=1&ApplicationNo=20000017");
            Assert.Equal("30000002", s.Fields["txtBeneficiaryId"]);
            Assert.Equal("IN300999-Third Depository Participant", s.Fields["DPSearchUC$ddlDP"]);
        }

        [Fact]
        public void ClearOpensAFreshNewBid()
        {
            WebSession s = OpenNewBid("CLIENT1", "OPEN1");
            // Clear drops the typed quantity and redirects to a new-bid URL whose Revision is
            // empty instead of 0.
            s.Click("btnClear", Form("txtQty1=5"));
            Assert.Equal(302, (int)s.Status);
            Assert.Equal("/IPO/frmBidTransactionNew.aspx?IPOCode=OPEN1&BidMode=1&Revision=&OfferType=1", s.Location);
        }

        [Theory]
        [InlineData("IPOCode=OPEN1&BidMode=1&Revision=0&OfferType=1&Page=frmLandingPage.aspx", "/IPO/frmLandingPage.aspx")]
        [InlineData("IPOCode=OPEN1&BidMode=1&Revision=0&OfferType=1", "/IPO/frmIPOList.aspx")]
        [InlineData("IPOCode=OPEN1&BidMode=2&Revision=1&OfferType=1&ApplicationNo=10000001", "/IPO/frmTransactionBook.aspx")]
        public void BackGoesToTheLandingPageIPOListOrTransactionBook(string query, string location)
        {
            WebSession s = Open("CLIENT1", query);
            s.Click("btnBack");
            Assert.Equal(302, (int)s.Status);
            Assert.Equal(location, s.Location);
        }

        [Fact]
        public void RefreshShowsTheBalanceAndThePaymentGatewayOpens()
        {
            WebSession s = OpenNewBid("CLIENT3", "OPEN1");
            Assert.Equal("0.00", s.TextOf("lblAvailAmt"));
            // The balance is changed straight in the database. The change stays for the rest of
            // the collection, because BidEntryData resets it only once.
            Database.Query(Database.BidEntryRoot, "UPDATE tblClient SET nIPOBalance = 123456.5 WHERE sClientId = 'CLIENT3'");
            // btnRefresh rereads the balance and shows it with two decimals, so 123456.5 appears
            // as 123456.50.
            s.Click("btnRefresh");
            Assert.Equal("123456.50", s.TextOf("lblAvailAmt"));
            // Posting back on lnkPG with no form changes renders a script that opens the gateway
            // with the user, group and a key. The key is matched only as word characters.
            s.Post(null, "lnkPG");
            Assert.Matches("window\\.open\\('\\.\\./PaymentGateway/SendDataPG\\.aspx\\?UserID=CLIENT3&UserCode=CLIENT3&GroupID=HO&Product=NetNet&Key=\\w+&OCTokenID=&DealerCode=CLIENT3&GroupCode=HO&ManagerID=127\\.0\\.0\\.1'\\)", s.Html);
            Assert.Equal("Click on the refresh button to check the exact balance once the PG transaction is done", s.TextOf("lblIPOAvailAmtMsg"));
        }
    }
}
