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
    }
}
