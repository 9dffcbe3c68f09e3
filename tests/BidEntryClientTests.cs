using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace Tests
{
    /// <summary>Sample data plus CLIENT3/BR1 (tests/data/client.sql), once for the test class.</summary>
    public class BidEntryClientData
    {
        public BidEntryClientData()
        {
            Database.Reset(Database.BidEntryRoot, "sample.sql", "client.sql");
        }
    }

    [CollectionDefinition("BidEntryClient")]
    public class BidEntryClientCollection : ICollectionFixture<BidEntryClientData> { }

    /// <summary>Choosing the client of a bid: registered client, walk-in client, external number, OFS exchange (B5-B8).</summary>
    [Collection("BidEntryClient")]
    public class BidEntryClientTests
    {
        /// <summary>The value attribute of the element with the given id (disabled inputs are not in Fields).</summary>
        private static string ValueOf(WebSession s, string id)
        {
            Match m = Regex.Match(s.Html, "<input[^>]*\\bvalue=\"([^\"]*)\"[^>]*\\bid=\"" + id + "\"");
            return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        private static WebSession PickClient(string ipoCode, string offerType, string groupId, string clientId)
        {
            WebSession s = BidEntryTests.OpenNewBid("ADMIN1", ipoCode, offerType);
            s.Click("btnGo", new Dictionary<string, string> { { "ClientIdSearchUC$ddlGroupId", groupId }, { "ClientIdSearchUC$txtClientId", clientId } });
            return s;
        }

        private static WebSession WalkinSearch(string mode, string text)
        {
            WebSession s = BidEntryTests.OpenNewBid("ADMIN1", "OPEN1");
            s.Post(new Dictionary<string, string> { { "chkWalkinClient", "on" } }, "chkWalkinClient");
            s.Post(new Dictionary<string, string> { { "ddlSearch", mode } }, "ddlSearch");
            s.Click("btnSearchWalkinClient", new Dictionary<string, string> { { "txtSearchText", text } });
            return s;
        }

        private static readonly Dictionary<string, string> AsbaBid = new Dictionary<string, string> {
            { "txtQty1", "5" }, { "txtPrice1", "105" }, { "ddlASBALocation", "MUM" }, { "txtASBAAccountNo", "123456789012" },
            { "txtASBABranchName", "Fort" } };

        [Fact]
        public void B5_AdminLoadsRegisteredClientById()
        {
            WebSession s = PickClient("OPEN1", "1", "BR1", "CLIENT2");
            Assert.Equal("Vikram Shah", ValueOf(s, "txtClientName"));
            Assert.Equal("PQRSX5678K", ValueOf(s, "txtPanNo"));
            Assert.Equal("BRK01", ValueOf(s, "txtBroker"));
            Assert.Contains("34 Sample Road, Pune", s.Html);
            Assert.Equal("HUF", s.Fields["ddlClientType"]);
            Assert.Equal("CUST01", s.Fields["ddlIPOCustodianCode"]);
            Assert.Equal("IN30012310000002", s.Fields["ddlBeneficiaryId"]);
            Assert.Equal("IN300123-First Depository Participant", ValueOf(s, "txtDPId"));
        }

        [Fact]
        public void B5_UnknownClientIdGivesMessageAndClearsTheClient()
        {
            WebSession s = PickClient("OPEN1", "1", "HO", "CLIENT1");
            s.Click("btnGo", new Dictionary<string, string> { { "ClientIdSearchUC$txtClientId", "NOBODY" } });
            Assert.Contains("Client Id NOBODY does not exist", s.Html);
            Assert.Null(ValueOf(s, "txtClientName"));
        }

        [Fact]
        public void B6_WalkinClientFoundByPanWithItsAccountsAndDP()
        {
            WebSession s = WalkinSearch("P", "lmnop4321q");
            Assert.Equal("Meera Iyer", s.Fields["txtClientName"]);
            Assert.Equal("LMNOP4321Q", ValueOf(s, "txtPanNo"));
            Assert.Contains("<option value=\"-100\">Other</option>", s.Html);
            s.Post(new Dictionary<string, string> { { "ddlBeneficiaryId", "1201090000000003" } }, "ddlBeneficiaryId");
            Assert.Equal("12010900-Second Depository Participant", ValueOf(s, "txtDPId"));
        }

        [Fact]
        public void B6_OtherAccountOpensTypedAccountAndTheBidCarriesTheSearchedPan()
        {
            WebSession s = WalkinSearch("P", "lmnop4321q");
            s.Post(new Dictionary<string, string> { { "ddlBeneficiaryId", "-100" } }, "ddlBeneficiaryId");
            Assert.Contains("id=\"txtSearchBeneficiaryId\"", s.Html);
            Assert.Contains("id=\"DPSearchUC1_ddlDP\"", s.Html);
            s.Post(new Dictionary<string, string> { { "ddlASBABank", "A01" } }, "ddlASBABank");
            Dictionary<string, string> bid = new Dictionary<string, string>(AsbaBid) { { "txtApplicationNo", "12345678" },
                { "DPSearchUC1$ddlDP", "12010900-Second Depository Participant" }, { "txtSearchBeneficiaryId", "1201090000000077" } };
            s.Click("btnBid", bid);
            Assert.Equal(302, (int)s.Status);
            s.Get(BidEntryTests.Page + "?IPOCode=OPEN1&BidMode=1&Revision=0&OfferType=1&Confirm=1");
            Assert.Equal("LMNOP4321Q", ValueOf(s, "txtPanNo"));
            Assert.Equal("1201090000000077", s.Fields["txtSearchBeneficiaryId"]);
        }

        [Fact]
        public void B6_SearchByBeneficiaryIdShowsThatAccountAndItsDP()
        {
            WebSession s = WalkinSearch("B", "IN30012320000003");
            Assert.Equal("Meera Iyer", s.Fields["txtClientName"]);
            Assert.Equal("IN30012320000003", ValueOf(s, "txtBeneficiaryId_R"));
            Assert.Equal("IN300123-First Depository Participant", ValueOf(s, "txtDPId"));
            Assert.DoesNotContain("id=\"ddlBeneficiaryId\"", s.Html);
        }

        [Fact]
        public void B6_NoSearchModeClearsTheClientAndOpensManualEntry()
        {
            WebSession s = WalkinSearch("P", "lmnop4321q");
            s.Post(new Dictionary<string, string> { { "ddlSearch", "S" } }, "ddlSearch");
            Assert.Equal("", s.Fields["txtClientName"]);
            Assert.Equal("", s.Fields["txtPanNo"]);
            Assert.DoesNotContain("id=\"txtSearchText\"", s.Html);
            Assert.Contains("id=\"DPSearchUC_ddlDP\"", s.Html);
            Assert.Contains("id=\"txtBeneficiaryId\"", s.Html);
        }

        [Theory]
        [InlineData("P", "zzzzz9999z", "No client found with PAN ZZZZZ9999Z")]
        [InlineData("B", "IN30012399999999", "No client found with Beneficiary Id 99999999")]
        public void B6_SearchThatMatchesNoClientSaysSo(string mode, string text, string message)
        {
            WebSession s = WalkinSearch(mode, text);
            Assert.Contains(message, s.Html);
            Assert.Equal("N", s.Fields["hdValidPan"]);
        }

        [Fact]
        public void B7_ExternalApplicationNumberOfWrongLengthGivesIPO32()
        {
            WebSession s = BidEntryTests.OpenNewBid("ADMIN1", "OPEN1");
            s.Post(new Dictionary<string, string> { { "chkExternalApp", "on" } }, "chkExternalApp");
            Assert.DoesNotMatch("<input[^>]*name=\"txtApplicationNo\"[^>]*disabled", s.Html);
            s.Click("btnGo", new Dictionary<string, string> { { "ClientIdSearchUC$ddlGroupId", "HO" }, { "ClientIdSearchUC$txtClientId", "CLIENT1" } });
            s.Post(new Dictionary<string, string> { { "ddlASBABank", "A01" } }, "ddlASBABank");
            s.Click("btnBid", new Dictionary<string, string>(AsbaBid) { { "txtApplicationNo", "12345" } });
            Assert.Equal(200, (int)s.Status);
            Assert.Contains("The application number does not have the required number of digits.", s.Html);
        }

        [Fact]
        public void B8_OfsExchangeChangeShowsThatExchangesUcc()
        {
            WebSession s = PickClient("OFS1", "3", "HO", "CLIENT1");
            Assert.Contains("<option value=\"3\">BSE</option>", s.Html);
            Assert.Equal("N0001", s.TextOf("lblUCC"));
            Assert.Contains("style=\"display:none;\"><input id=\"chkWalkinClient\"", s.Html);
            s.Post(new Dictionary<string, string> { { "ddlExchange", "3" } }, "ddlExchange");
            Assert.Equal("B0001", s.TextOf("lblUCC"));
            Assert.DoesNotMatch("<input[^>]*name=\"btnBid\"[^>]*disabled", s.Html);
        }

        [Fact]
        public void B8_ClientTypeThatTheExchangeDoesNotMapDisablesBid()
        {
            WebSession s = PickClient("OFS1", "3", "HO", "CLIENT1");
            s.Post(new Dictionary<string, string> { { "ddlClientType", "CO" } });
            s.Post(new Dictionary<string, string> { { "ddlExchange", "3" } }, "ddlExchange");
            Assert.Contains("Selected Client Type is not Mapped with this Exchange, so Bid Entry is not allowed", s.Html);
            Assert.Matches("<input[^>]*name=\"btnBid\"[^>]*disabled", s.Html);
        }
    }
}
