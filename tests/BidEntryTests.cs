using System.Collections.Generic;
using Xunit;

namespace Tests
{
    /// <summary>Makes the bid entry database anew with the sample data, once for the test class.</summary>
    public class BidEntryData
    {
        public BidEntryData()
        {
            Database.Reset(Database.BidEntryRoot, "sample.sql");
        }
    }

    [CollectionDefinition("BidEntry")]
    public class BidEntryCollection : ICollectionFixture<BidEntryData> { }

    [Collection("BidEntry")]
    public class BidEntryTests
    {
        public const string Page = "/IPO/frmBidTransactionNew.aspx";

        public static WebSession SignIn(string userId)
        {
            WebSession s = new WebSession();
            s.Get("/SignIn.aspx?UserId=" + userId);
            Assert.Contains("Signed in as " + userId, s.Html);
            return s;
        }

        public static WebSession OpenNewBid(string userId, string ipoCode, string offerType = "1")
        {
            WebSession s = SignIn(userId);
            s.Get(Page + "?IPOCode=" + ipoCode + "&BidMode=1&Revision=0&OfferType=" + offerType);
            Assert.Equal(200, (int)s.Status);
            return s;
        }

        [Fact]
        public void B1_ClientOpensNewBidWithOfferCategoriesAccountsAndCalculator()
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
        }

        [Fact]
        public void B1_AdminGetsClientIdEntryAndBankList()
        {
            WebSession s = OpenNewBid("ADMIN1", "OPEN1");
            Assert.Contains("id=\"ClientIdSearchUC_txtClientId\"", s.Html);
            Assert.Contains(">First Sample Bank</option>", s.Html);
        }

        [Fact]
        public void B1_OfferNotYetOpenDisablesBid()
        {
            WebSession s = OpenNewBid("CLIENT1", "FUT1", "2");
            Assert.Contains("Bid can be submitted only on or after the Start date", s.Html);
            Assert.Matches("<input[^>]*name=\"btnBid\"[^>]*disabled", s.Html);
        }

        [Fact]
        public void B2_CategoryChangeBindsTheCategorysClientTypes()
        {
            WebSession s = OpenNewBid("CLIENT1", "OPEN1");
            Assert.DoesNotContain(">Body Corporate</option>", s.Html);
            s.Post(new Dictionary<string, string> { { "ddlIPOCategory", "2" } }, "ddlIPOCategory");
            Assert.Equal("2", s.Fields["ddlIPOCategory"]);
            Assert.Contains(">Body Corporate</option>", s.Html);
            Assert.Equal("100.00", s.TextOf("lblFloorPrice"));
        }

        [Fact]
        public void B3_BidRowsGiveSharesAmountsPayableMarginAndBestBid()
        {
            WebSession s = OpenNewBid("CLIENT1", "OPEN1");
            s.Post(new Dictionary<string, string> {
                { "txtQty1", "5" }, { "txtPrice1", "105" }, { "txtQty2", "3" }, { "txtPrice2", "100" }, { "txtQty3", "2" }, { "txtPrice3", "110" } });
            // Market lot 10, retail discount a flat 2 a share, margin 100 % of the best bid.
            Assert.Equal("50", s.TextOf("txtQuantity1"));
            Assert.Equal("5250.00", s.TextOf("txtAmt1"));
            Assert.Equal("5150.00", s.TextOf("txtPayableAmt1"));
            Assert.Equal("2940.00", s.TextOf("txtPayableAmt2"));
            Assert.Equal("5250.00", s.TextOf("lblBestBidAmt"));
            Assert.Equal("5250.00", s.TextOf("lblMarginPay"));
            Assert.Equal("5150.00", s.TextOf("lblPayableAmt"));
        }

        [Fact]
        public void B4_CalculatorGivesWholeLotsNetOfDiscountAndClearsOutsideTheBand()
        {
            WebSession s = OpenNewBid("CLIENT1", "OPEN1");
            s.Post(new Dictionary<string, string> { { "txtInvstAmt", "50000" }, { "txtCalcPrice", "105" } });
            // 105 less 2 = 103 a share, 1030 a lot: 48 lots of 10.
            Assert.Equal("48 Lots", s.TextOf("lblResutLots"));
            Assert.Equal("480 Qty", s.TextOf("lblResutQty"));
            Assert.Equal("49440", s.Fields["txtInvstAmt"]);
            s.Post(new Dictionary<string, string> { { "txtCalcPrice", "120" } });
            Assert.Equal("", s.TextOf("lblResutLots"));
        }

        [Fact]
        public void B9_AsbaBankListsItsLocations()
        {
            WebSession s = OpenNewBid("CLIENT1", "OPEN1");
            s.Post(new Dictionary<string, string> { { "ddlASBABank", "A01" } }, "ddlASBABank");
            Assert.Contains(">Mumbai</option>", s.Html);
            Assert.Contains(">Pune</option>", s.Html);
            Assert.DoesNotContain(">Delhi</option>", s.Html);
        }
    }
}
