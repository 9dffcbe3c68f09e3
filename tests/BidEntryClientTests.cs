/*
 * Drives the bid entry page through the shared helpers PickClient, WalkinSearch and OpenNewBid,
 * then reads back fields, labels and raw HTML to check how each way of naming a bid's client fills
 * or clears the client details. Each test builds its own WebSession. Because all of them sit in
 * the BidEntry collection, they all read the one database that BidEntryData builds. Most steps are
 * posts back to a named control, and within a test they come in the order the page reveals its
 * controls: walk-in box, then search mode, then search, then bid.
 */
using Xunit;
using static Tests.BidEntryTests;

namespace Tests
{
    /// <summary>Choosing the client of a bid: registered client, walk-in client, external number, OFS exchange.</summary>
    [Collection("BidEntry")]
    public class BidEntryClientTests
    {
        /// <summary>
        /// A minimal ASBA row of 5 lots at 105 with location MUM, an account and a branch. Each
        /// caller appends its own application number or account fields, and each posts
        /// ddlASBABank=A01 first so that MUM is an option of the location list.
        /// </summary>
        const string AsbaBid = "txtQty1=5;txtPrice1=105;ddlASBALocation=MUM;txtASBAAccountNo=123456789012;txtASBABranchName=Fort";

        [Fact]
        public void AdminLoadsRegisteredClientById()
        {
            // ADMIN1 picks CLIENT2 of group BR1 through btnGo, so every value checked below is
            // loaded from that client's stored record rather than typed.
            WebSession s = PickClient("OPEN1", "BR1", "CLIENT2");
            Assert.Equal("Vikram Shah", s.ValueOf("txtClientName"));
            Assert.Equal("PQRSX5678K", s.ValueOf("txtPanNo"));
            Assert.Equal("BRK01", s.ValueOf("txtBroker"));
            Assert.Contains("34 Sample Road, Pune", s.Html);
            Assert.Equal("HUF", s.Fields["ddlClientType"]);
            Assert.Equal("CUST01", s.Fields["ddlIPOCustodianCode"]);
            Assert.Equal("IN30012310000002", s.Fields["ddlBeneficiaryId"]);
            Assert.Equal("IN300123-First Depository Participant", s.ValueOf("txtDPId"));
        }

        [Fact]
        public void UnknownClientIdGivesMessageAndClearsTheClient()
        {
            WebSession s = PickClient("OPEN1", "HO", "CLIENT1");
            // A second btnGo in the same session replaces the CLIENT1 already loaded, so the empty
            // name below proves the earlier client was wiped rather than never filled.
            s.Click("btnGo", Form("ClientIdSearchUC$txtClientId=NOBODY"));
            Assert.Contains("Client Id NOBODY does not exist", s.Html);
            // The name field is there, and empty: no value attribute.
            Assert.Matches("<input(?![^>]*\\svalue=)[^>]*\\bid=\"txtClientName\"", s.Html);
        }

        [Fact]
        public void WalkinClientFoundByPanWithItsAccountsOrATypedOneThatTheBidCarries()
        {
            // The PAN is searched in lower case; the txtPanNo check shows the page upper-cases it.
            WebSession s = WalkinSearch("P", "lmnop4321q");
            Assert.Equal("Meera Iyer", s.Fields["txtClientName"]);
            Assert.Equal("LMNOP4321Q", s.ValueOf("txtPanNo"));
            // Picking another of the client's accounts posts back on ddlBeneficiaryId, and the DP
            // text follows that account.
            s.Post(Form("ddlBeneficiaryId=1201090000000003"), "ddlBeneficiaryId");
            Assert.Equal("12010900-Second Depository Participant", s.ValueOf("txtDPId"));
            // "Other": a DP and account typed in.
            s.Post(Form("ddlBeneficiaryId=-100"), "ddlBeneficiaryId");
            // Choosing -100 replaces the account list with a free beneficiary box and a DP picker.
            Assert.Contains("id=\"txtSearchBeneficiaryId\"", s.Html);
            Assert.Contains("id=\"DPSearchUC1_ddlDP\"", s.Html);
            // Another admin meanwhile types an account in for another PAN.
            WalkinSearch("P", "pqrsx5678k").Post(Form("ddlBeneficiaryId=-100"), "ddlBeneficiaryId");
            // The bank post comes after the other admin's request, so the bid below must carry
            // this session's typed account and not anything from that other session.
            s.Post(Form("ddlASBABank=A01"), "ddlASBABank");
            // DP and beneficiary id travel in the bid click itself; the 302 means the bid passed
            // validation and went on to the summary.
            s.Click("btnBid", Form(AsbaBid + ";txtApplicationNo=12345678;DPSearchUC1$ddlDP=12010900-Second Depository Participant;txtSearchBeneficiaryId=1201090000000077"));
            Assert.Equal(302, (int)s.Status);
            // Confirm=1 rebuilds the form from the bid kept in the session, so the PAN and the
            // typed account must still be this walk-in client's.
            s.Get(Page + "?IPOCode=OPEN1&BidMode=1&Revision=0&OfferType=1&Confirm=1");
            Assert.Equal("LMNOP4321Q", s.ValueOf("txtPanNo"));
            Assert.Equal("1201090000000077", s.Fields["txtSearchBeneficiaryId"]);
        }

        [Fact]
        public void WalkinSearchByBeneficiaryIdShowsThatAccountAndItsDP()
        {
            // A search by beneficiary id (mode B) fixes that one account, so it is shown read-only
            // in txtBeneficiaryId_R and no account list is rendered.
            WebSession s = WalkinSearch("B", "IN30012320000003");
            Assert.Equal("Meera Iyer", s.Fields["txtClientName"]);
            Assert.Equal("IN30012320000003", s.ValueOf("txtBeneficiaryId_R"));
            Assert.Equal("IN300123-First Depository Participant", s.ValueOf("txtDPId"));
            Assert.DoesNotContain("id=\"ddlBeneficiaryId\"", s.Html);
        }

        [Fact]
        public void WalkinNoSearchModeClearsTheClientAndOpensManualEntry()
        {
            WebSession s = WalkinSearch("P", "lmnop4321q");
            // Switching to mode S after a PAN match must empty the client's name and PAN and swap
            // the search box for manual DP and beneficiary entry.
            s.Post(Form("ddlSearch=S"), "ddlSearch");
            Assert.Equal("", s.Fields["txtClientName"]);
            Assert.Equal("", s.Fields["txtPanNo"]);
            Assert.DoesNotContain("id=\"txtSearchText\"", s.Html);
            Assert.Contains("id=\"DPSearchUC_ddlDP\"", s.Html);
            Assert.Contains("id=\"txtBeneficiaryId\"", s.Html);
        }

        [Fact]
        public void WalkinPanThatMatchesNoClientSaysSo()
        {
            WebSession s = WalkinSearch("P", "zzzzz9999z");
            // The PAN is echoed upper-cased, and the hidden hdValidPan is set to N when nobody
            // matches.
            Assert.Contains("No client found with PAN ZZZZZ9999Z", s.Html);
            Assert.Equal("N", s.Fields["hdValidPan"]);
        }

        [Fact]
        public void ExternalApplicationNumberOfWrongLengthGivesIPO32()
        {
            WebSession s = OpenNewBid("ADMIN1", "OPEN1");
            // Ticking chkExternalApp enables the application number box, which the regex confirms
            // by finding no disabled attribute on it.
            s.Post(Form("chkExternalApp=on"), "chkExternalApp");
            Assert.DoesNotMatch("<input[^>]*name=\"txtApplicationNo\"[^>]*disabled", s.Html);
            s.Click("btnGo", Form("ClientIdSearchUC$ddlGroupId=HO;ClientIdSearchUC$txtClientId=CLIENT1"));
            s.Post(Form("ddlASBABank=A01"), "ddlASBABank");
            // Five digits is too few; the page answers 200 with the message instead of redirecting
            // to the summary.
            s.Click("btnBid", Form(AsbaBid + ";txtApplicationNo=12345"));
            Assert.Equal(200, (int)s.Status);
            Assert.Contains("The application number does not have the required number of digits.", s.Html);
        }

        [Fact]
        public void OfsExchangeChangeShowsThatExchangesUcc()
        {
            // Offer type 3 opens the OFS offer. The UCC first shown belongs to the exchange
            // selected when the page opens, and the walk-in box is rendered inside a hidden
            // element.
            WebSession s = PickClient("OFS1", "HO", "CLIENT1", "3");
            Assert.Contains("<option value=\"3\">BSE</option>", s.Html);
            Assert.Equal("N0001", s.TextOf("lblUCC"));
            Assert.Contains("style=\"display:none;\"><input id=\"chkWalkinClient\"", s.Html);
            // Posting ddlExchange=3, listed as BSE, makes the label show that exchange's UCC while
            // bid stays enabled.
            s.Post(Form("ddlExchange=3"), "ddlExchange");
            Assert.Equal("B0001", s.TextOf("lblUCC"));
            Assert.DoesNotMatch("<input[^>]*name=\"btnBid\"[^>]*disabled", s.Html);
        }

        [Fact]
        public void OfsClientWithNoUccGetsTheMessageAndNoBid()
        {
            WebSession s = PickClient("OFS1", "HO", "CLIENT3", "3");
            // With no UCC for this client, the page both shows the message and disables btnBid.
            Assert.Contains("No UCC is registered for client CLIENT3", s.Html);
            Assert.Matches("<input[^>]*name=\"btnBid\"[^>]*disabled", s.Html);
        }

        [Fact]
        public void ClientTypeThatTheExchangeDoesNotMapDisablesBid()
        {
            WebSession s = PickClient("OFS1", "HO", "CLIENT1", "3");
            // The client type is posted with no control name. Only the exchange post that follows
            // is checked to report that the CO type is unmapped and to disable bid.
            s.Post(Form("ddlClientType=CO"));
            s.Post(Form("ddlExchange=3"), "ddlExchange");
            Assert.Contains("Selected Client Type is not Mapped with this Exchange, so Bid Entry is not allowed", s.Html);
            Assert.Matches("<input[^>]*name=\"btnBid\"[^>]*disabled", s.Html);
        }
    }
}
