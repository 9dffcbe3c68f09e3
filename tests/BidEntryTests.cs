/*
 * Holds what every bid entry test class shares: the collection fixture that rebuilds the database
 * once, the helpers that sign a user in and drive the page, and the tests of the page's first
 * load. Form turns "k=v;k=v" into the dictionary that WebSession posts. Open signs in and loads
 * the page, OpenNewBid adds the new-bid query, and PickClient and WalkinSearch build on OpenNewBid
 * for the admin's two ways of choosing a client. Because all classes share the BidEntry
 * collection, xUnit runs them one after another against one database, and any write a test makes
 * stays for the tests after it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>Makes the bid entry database anew with the sample data and the tests' data, once for all bid entry tests.</summary>
    public class BidEntryData
    {
        public BidEntryData()
        {
            // Reset runs the three scripts in this order, so submit.sql and rules.sql load after
            // sample.sql.
            Database.Reset(Database.BidEntryRoot, "sample.sql", "submit.sql", "rules.sql");
        }
    }

    /// <summary>
    /// Ties the name BidEntry to the fixture. Every class marked with that collection shares one
    /// BidEntryData, which is built before the first of them runs.
    /// </summary>
    [CollectionDefinition("BidEntry")]
    public class BidEntryCollection : ICollectionFixture<BidEntryData> { }

    [Collection("BidEntry")]
    public class BidEntryTests
    {
        public const string Page = "/IPO/frmBidTransactionNew.aspx";

        /// <summary>"k=v;k=v" as form changes.</summary>
        public static Dictionary<string, string> Form(string fields)
        {
            // Splits on ';', dropping empty pieces, then on '='. A piece without '=' throws, a
            // repeated key throws in ToDictionary, and a value holding '=' is cut at that sign.
            // "txtChequeDate$txtDate=15-12-2026" gives the key txtChequeDate$txtDate.
            return fields.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries).Select(f => f.Split('='))
                .ToDictionary(f => f[0], f => f[1]);
        }

        /// <summary>Signs the user in and opens the bid entry page with the given query.</summary>
        public static WebSession Open(string userId, string query)
        {
            WebSession s = new WebSession();
            // The banner text confirms the sign-in before the page is asked for, so a failed
            // sign-in stops the test here instead of showing up as a wrong page.
            s.Get("/SignIn.aspx?UserId=" + userId);
            Assert.Contains("Signed in as " + userId, s.Html);
            s.Get(Page + "?" + query);
            Assert.Equal(200, (int)s.Status);
            return s;
        }

        public static WebSession OpenNewBid(string userId, string ipoCode, string offerType = "1")
        {
            // BidMode=1 with Revision=0 makes a new bid. The offer type defaults to 1, FUT1 passes
            // 2 and the OFS tests pass 3.
            return Open(userId, "IPOCode=" + ipoCode + "&BidMode=1&Revision=0&OfferType=" + offerType);
        }

        /// <summary>A new bid by the admin, who picks a registered client (btnGo).</summary>
        public static WebSession PickClient(string ipoCode, string groupId, string clientId, string offerType = "1")
        {
            WebSession s = OpenNewBid("ADMIN1", ipoCode, offerType);
            // Group and client id travel with the btnGo click under the posted names of
            // ClientIdSearchUC.
            s.Click("btnGo", Form("ClientIdSearchUC$ddlGroupId=" + groupId + ";ClientIdSearchUC$txtClientId=" + clientId));
            return s;
        }

        /// <summary>A new bid on OPEN1 by the admin for a walk-in client searched by PAN (P) or beneficiary id (B).</summary>
        public static WebSession WalkinSearch(string mode, string text)
        {
            WebSession s = OpenNewBid("ADMIN1", "OPEN1");
            // Each step is its own post, because the search mode list and the search box exist
            // only once the step before has been posted.
            s.Post(Form("chkWalkinClient=on"), "chkWalkinClient");
            s.Post(Form("ddlSearch=" + mode), "ddlSearch");
            s.Click("btnSearchWalkinClient", Form("txtSearchText=" + text));
            return s;
        }

        [Fact]
        public void ClientOpensNewBidWithOfferCategoriesAccountsAndCalculator()
        {
            WebSession s = OpenNewBid("CLIENT1", "OPEN1");
            Assert.Equal("Open Sample Industries", s.TextOf("lblIPOName"));
            Assert.Equal("OPEN1", s.TextOf("lblIPOCode"));
            Assert.Equal("First Registrar Services", s.TextOf("lblRegistrar"));
            Assert.Contains(">Retail</option>", s.Html);
            Assert.Contains(">Individual</option>", s.Html);
            Assert.Equal("100.00", s.TextOf("lblFloorPrice"));
            Assert.Equal("110.00", s.TextOf("lblCapPrice"));
            Assert.Equal("01/01/2026 10:00:00", s.TextOf("lblStartDate"));
            Assert.Equal("200000.00", s.TextOf("lblMaxBidAmtRetail"));
            Assert.Equal("IN30012310000001", s.Fields["ddlBeneficiaryId"]);
            // 200000 at the cap price 110 less the flat retail discount 2: 1851 shares, 185 whole lots of 10.
            Assert.Equal("185 Lots", s.TextOf("lblResutLots"));
            Assert.DoesNotContain("Bid can be submitted only on or after the Start date", s.Html);
            // Every script element before the form is closed: a browser would read an open one's form as script text.
            string strBeforeForm = s.Html.Substring(0, s.Html.IndexOf("<form"));
            // Only the counts of opening and closing script tags before the form are compared.
            Assert.Equal(Regex.Matches(strBeforeForm, "<script").Count, Regex.Matches(strBeforeForm, "</script>").Count);
        }

        [Fact]
        public void AdminGetsClientIdEntryAndBankList()
        {
            // An admin sees the client id box of ClientIdSearchUC and the cheque bank list, which
            // the client tests do not check for.
            WebSession s = OpenNewBid("ADMIN1", "OPEN1");
            Assert.Contains("id=\"ClientIdSearchUC_txtClientId\"", s.Html);
            Assert.Contains("<option value=\"B01\">First Sample Bank</option>", s.Html);
        }

        [Theory]
        [InlineData("FUT1", "2", "Bid can be submitted only on or after the Start date")]
        [InlineData("OLD1", "1", "Offer has expired for the selected Category")]
        public void OfferNotYetOpenOrClosedDisablesBid(string ipoCode, string offerType, string message)
        {
            WebSession s = OpenNewBid("CLIENT1", ipoCode, offerType);
            Assert.Contains(message, s.Html);
            Assert.Matches("<input[^>]*name=\"btnBid\"[^>]*disabled", s.Html);
        }

        [Fact]
        public void CategoryChangeBindsTheCategorysClientTypes()
        {
            WebSession s = OpenNewBid("CLIENT1", "OPEN1");
            // Body Corporate is absent under the opening category. It appears after category 2 is
            // chosen, whose floor is still 100.
            Assert.DoesNotContain(">Body Corporate</option>", s.Html);
            s.Post(Form("ddlIPOCategory=2"), "ddlIPOCategory");
            Assert.Equal("2", s.Fields["ddlIPOCategory"]);
            Assert.Contains(">Body Corporate</option>", s.Html);
            Assert.Equal("100.00", s.TextOf("lblFloorPrice"));
        }

        [Theory]
        [InlineData("CLIENT2")]
        [InlineData("ADMIN1")]
        public void ClientsOwnClientTypeComesBackWithACategoryThatMapsIt(string userId)
        {
            // CLIENT2's type HUF (Hindu Undivided Family) is mapped to retail beside the default IND, not to NII.
            WebSession s = userId == "ADMIN1" ? PickClient("OPEN1", "BR1", "CLIENT2") : OpenNewBid(userId, "OPEN1");
            // The round trip through category 2 and back to 1 must end on HUF, not on the default
            // IND.
            s.Post(Form("ddlIPOCategory=2"), "ddlIPOCategory");
            s.Post(Form("ddlIPOCategory=1"), "ddlIPOCategory");
            Assert.Equal("HUF", s.Fields["ddlClientType"]);
        }

        [Fact]
        public void BidRowsGiveSharesAmountsPayableMarginAndBestBid()
        {
            WebSession s = OpenNewBid("CLIENT1", "OPEN1");
            s.Post(Form("txtQty1=5;txtPrice1=105;txtQty2=3;txtPrice2=100;txtQty3=2;txtPrice3=110"));
            // Market lot 10, retail discount a flat 2 a share, margin 100 % of the best bid.
            Assert.Equal("50", s.TextOf("txtQuantity1"));
            Assert.Equal("5250.00", s.TextOf("txtAmt1"));
            Assert.Equal("5150.00", s.TextOf("txtPayableAmt1"));
            // Row 2 is 3 lots of 10 at 100, which is 3000, less 2 a share on 30 shares: 2940.00.
            Assert.Equal("2940.00", s.TextOf("txtPayableAmt2"));
            // Row 1's gross 5250 is the best bid, above row 2's 3000 and row 3's 2200. The total
            // payable is that row's net 5150, not the sum of the rows.
            Assert.Equal("5250.00", s.TextOf("lblBestBidAmt"));
            Assert.Equal("5250.00", s.TextOf("lblMarginPay"));
            Assert.Equal("5150.00", s.TextOf("lblPayableAmt"));
        }

        [Fact]
        public void CalculatorGivesWholeLotsNetOfDiscountAndClearsOutsideTheBand()
        {
            WebSession s = OpenNewBid("CLIENT1", "OPEN1");
            s.Post(Form("txtInvstAmt=50000;txtCalcPrice=105"));
            // 105 less 2 = 103 a share, 1030 a lot: 48 lots of 10.
            Assert.Equal("48 Lots", s.TextOf("lblResutLots"));
            Assert.Equal("480 Qty", s.TextOf("lblResutQty"));
            // The amount is rewritten to what the whole lots cost: 48 × 1030 = 49440.
            Assert.Equal("49440", s.Fields["txtInvstAmt"]);
            // 120 lies above the cap of 110, so the lots result is cleared instead of computed.
            s.Post(Form("txtCalcPrice=120"));
            Assert.Equal("", s.TextOf("lblResutLots"));
        }

        [Fact]
        public void AsbaBankListsItsLocations()
        {
            WebSession s = OpenNewBid("CLIENT1", "OPEN1");
            // Choosing bank A01 fills the locations with that bank's branches only: Mumbai and
            // Pune, but not Delhi.
            s.Post(Form("ddlASBABank=A01"), "ddlASBABank");
            Assert.Contains(">Mumbai</option>", s.Html);
            Assert.Contains(">Pune</option>", s.Html);
            Assert.DoesNotContain(">Delhi</option>", s.Html);
        }
    }
}
