/*
 * Checks the rule-driven parts of the bid entry page on TICK1, an offer priced on a 0.05 tick. It
 * posts category, price and calculator values, then reads back labels, radio lists and row 1's
 * price box. Radios and Price1 reduce the rendered HTML to short strings, so that a radio list's
 * whole state or a price box's state fits in one InlineData cell. All values trace through TICK1's
 * market lot of 10 shares; for example, 5 lots at 126.50 come to 50 shares and 6325.00.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.BidEntryTests;

namespace Tests
{
    /// <summary>The rules behind category prices and bid types, discounts, price band and tick, and payment modes.</summary>
    [Collection("BidEntry")]
    public class BidEntryRuleTests
    {
        /// <summary>A radio list as "value" per item, "*" checked, "-" disabled: "-1 *2 -3".</summary>
        static string Radios(WebSession s, string name)
        {
            // Each matching input contributes its disabled marker, then its checked marker, then
            // its numeric value. So "-1 *2 -3" reads as 1 disabled, 2 checked, 3 disabled, and an
            // input with no numeric value adds an empty item.
            List<string> items = new List<string>();
            foreach (Match m in Regex.Matches(s.Html, "<input[^>]*name=\"" + name + "\"[^>]*>"))
                items.Add((m.Value.Contains("disabled") ? "-" : "") + (m.Value.Contains("checked") ? "*" : "") + Regex.Match(m.Value, "value=\"(\\d+)\"").Groups[1].Value);
            return string.Join(" ", items);
        }

        /// <summary>Row 1's price as "value", "-" before it when the box is disabled.</summary>
        static string Price1(WebSession s)
        {
            // Only the first txtPrice1 input counts. If there is none, box is empty and the result
            // is an empty string, the same as an enabled box without a value.
            string box = Regex.Match(s.Html, "<input[^>]*name=\"txtPrice1\"[^>]*>").Value;
            return (box.Contains("disabled") ? "-" : "") + Regex.Match(box, "value=\"([^\"]*)\"").Groups[1].Value;
        }

        /// <summary>
        /// Category 4 fixes the price at its cap 126.50 with only bid type 2 allowed. Category 3
        /// fixes 127.55 under bid type 3. Category 2 allows only bid type 1 and leaves the price
        /// box open and empty.
        /// </summary>
        [Theory]
        [InlineData("4", "120.00", "126.50", "-1 *2 -3", "-126.50")]
        [InlineData("3", "125.00", "131.50", "-1 -2 *3", "-127.55")]
        [InlineData("2", "125.00", "131.50", "*1 -2 -3", "")]
        public void CategoryChangeSetsItsPricesBidTypesAndRowPrice(string category, string floor, string cap, string bidTypes, string price1)
        {
            WebSession s = OpenNewBid("CLIENT1", "TICK1");
            s.Post(Form("ddlIPOCategory=" + category), "ddlIPOCategory");
            Assert.Equal(floor, s.TextOf("lblFloorPrice"));
            Assert.Equal(cap, s.TextOf("lblCapPrice"));
            Assert.Equal(bidTypes, Radios(s, "rblBidType"));
            Assert.Equal(price1, Price1(s));
            // Both hidden category fields must follow the chosen category.
            Assert.Equal(category, s.Fields["hdSelectedCatgry"]);
            Assert.Equal(category, s.Fields["hdChangedCatgry"]);
        }

        /// <summary>
        /// Category 1 takes 5 % of 128.05, so 50 shares at 121.6475 give 6082.375, shown as
        /// 6082.38. A lot costs 1216.475, so 50000 buys 41 lots, and the amount is rewritten to 41
        /// × 1216.475 = 49875.475. Category 4 gives 1138.50 a lot, 43 lots and 48955.5.
        /// </summary>
        [Theory]
        [InlineData("1", "128.05", "6082.38", "41 Lots", "49875.475")]   // 5 %: 121.6475 a share
        [InlineData("4", "126.50", "5692.50", "43 Lots", "48955.5")]     // 10 % of the cut-off price: 113.85 a share
        public void DiscountIsThePercentOfTheCategory(string category, string price, string payable, string lots, string invested)
        {
            WebSession s = OpenNewBid("CLIENT1", "TICK1");
            s.Post(Form("ddlIPOCategory=" + category), "ddlIPOCategory");
            // Row 1 and the calculator are posted together, so the payable amount and the lots
            // come from the same discounted price.
            s.Post(Form("txtQty1=5;txtPrice1=" + price + ";txtInvstAmt=50000;txtCalcPrice=" + price));
            Assert.Equal(payable, s.TextOf("txtPayableAmt1"));
            Assert.Equal(lots, s.TextOf("lblResutLots"));
            Assert.Equal(invested, s.Fields["txtInvstAmt"]);
        }

        [Theory]
        [InlineData("124.95", "")]          // below the floor 125
        [InlineData("128.03", "")]          // off the 0.05 tick
        [InlineData("125.05", "41 Lots")]   // 49875.475 / 1187.975 a lot
        public void CalculatorTakesPricesInTheBandOnTheTickAfterAFractionalAmount(string price, string lots)
        {
            WebSession s = OpenNewBid("CLIENT1", "TICK1");
            // The first post rewrites 50000 to the whole-lot cost 49875.475. The second post
            // checks that a fractional amount still lets the band and tick rules decide the price.
            s.Post(Form("txtInvstAmt=50000;txtCalcPrice=128.05"));
            Assert.Equal("49875.475", s.Fields["txtInvstAmt"]);
            s.Post(Form("txtCalcPrice=" + price));
            Assert.Equal(lots, s.TextOf("lblResutLots"));
        }

        /// <summary>
        /// CLIENT1 in category 2 gets mode 1 enabled, while ADMIN1 gets modes 1 and 2 disabled.
        /// Category 4 enables both for the admin. A walk-in removes mode 1 altogether, and mode 3
        /// stays checked in every row.
        /// </summary>
        [Theory]
        [InlineData("CLIENT1", false, "2", "*3 1")]
        [InlineData("ADMIN1", false, "2", "*3 -1 -2")]
        [InlineData("ADMIN1", false, "4", "*3 1 2")]
        [InlineData("ADMIN1", true, "4", "*3 2")]
        public void PaymentModesFollowRoleWalkInAndCategory(string userId, bool walkIn, string category, string modes)
        {
            WebSession s = OpenNewBid(userId, "TICK1");
            if (walkIn)
                s.Post(Form("chkWalkinClient=on"), "chkWalkinClient");
            s.Post(Form("ddlIPOCategory=" + category), "ddlIPOCategory");
            Assert.Equal(modes, Radios(s, "rblPaymentMode"));
        }

        [Fact]
        public void BidWithPaiseComesBackFromConfirmationAndTakesANewCategorysPrice()
        {
            WebSession s = PickClient("TICK1", "HO", "CLIENT1");
            // Quantity and price go in a post of their own. The btnBid click then carries only the
            // cheque payment fields.
            s.Post(Form("txtQty1=5;txtPrice1=128.05"));
            s.Click("btnBid", Form("rblPaymentMode=2;txtChequeNo=123456;txtChequeDate$txtDate=01-12-2026;txtMICRNo=400002001;ddlBank=B01"));
            Assert.StartsWith("/IPO/frmBidTransactionSummary.aspx", s.Location);
            s.Get(Page + "?IPOCode=TICK1&BidMode=1&Revision=0&OfferType=1&Confirm=1");
            // Coming back with Confirm=1 restores the price with its paise, 128.05, exactly.
            Assert.Equal("128.05", s.Fields["txtPrice1"]);
            // Category 4 then replaces the restored price with its fixed 126.50 and disables the
            // box. The amount follows: 5 lots of 10 at 126.50 is 6325.00.
            s.Post(Form("ddlIPOCategory=4"), "ddlIPOCategory");
            Assert.Equal("-126.50", Price1(s));
            Assert.Equal("6325.00", s.TextOf("txtAmt1"));
        }
    }
}
