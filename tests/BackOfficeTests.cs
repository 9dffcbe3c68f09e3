/*
 * xUnit tests that drive the back office bid page frmBidTransactionNew.aspx over HTTP, each
 * through a WebSession that first signs in as bo1 and then opens the page with a query string.
 * Helpers build post data with ASP.NET's master-page name prefix, click buttons and read the
 * bid-quantity field name from the rendered grid. Assertions check the rendered HTML and the
 * database rows that the page and the exchange book write, such as tblBOIPOBid, tblNotification
 * and the slip tables. Because the constructor resets the database, every test starts from the
 * same sample rows, and bid numbers such as 908 can be predicted.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class BackOfficeTests
    {
        /// <summary>
        /// Every server control of the page posts under this prefix, so field and button names are
        /// built from it.
        /// </summary>
        const string P = "ctl00$centercontent$";
        /// <summary>
        /// Query string for a new application: client id and name joined by an encoded '^' (%5E),
        /// scheme 501 and scheme code ACME.
        /// </summary>
        const string NewApp = "clientid=101%5EAsha%20Rao&CompIPOSchemeID=501&schemecode=ACME&FromDate=13/12/2026";

        static readonly string Root = Path.Combine(Database.Root, "src", "BackOffice", "Web");

        /// <summary>Each test starts from a database made anew with the sample data.</summary>
        public BackOfficeTests() { Database.Reset(Root, "backoffice.sql"); }

        static string Query(string sql) { return Database.Query(Root, sql); }

        /// <summary>
        /// Opens an application that is already stored, by its bid id, for another sample client of
        /// scheme 501.
        /// </summary>
        static string Stored(int bid) { return "clientid=103%5EMeera%20Iyer&CompIPOSchemeID=501&boipobidid=" + bid + "&FromDate=13/12/2026"; }

        static WebSession Open(string query)
        {
            WebSession s = new WebSession();
            // The sign-in request comes first, in the same session object, so that the bid page
            // has a signed-in back office user.
            s.Get("/bo/Index.Aspx?UserLoginID=bo1");
            s.Get("/bo/IPO/frmBidTransactionNew.aspx?" + query);
            Assert.Equal(200, (int)s.Status);
            return s;
        }

        /// <summary>
        /// A button counts as present only if an input with its full posted name is rendered.
        /// </summary>
        static bool HasButton(WebSession s, string id) { return s.Html.Contains("name=\"" + P + id + "\""); }

        /// <summary>
        /// The grid row part of the name is matched by \w+, so the test does not depend on the
        /// grid's row ids; it returns an empty string when no quantity box is rendered.
        /// </summary>
        static string QtyName(WebSession s) { return Regex.Match(s.Html, "name=\"(" + Regex.Escape(P) + "gvwBid\\$\\w+\\$txtBidQuantity1)\"").Groups[1].Value; }

        static Dictionary<string, string> Form(params string[] nameValues)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // Reads pairs of name and value; an odd last element is skipped because i + 1 must
            // stay inside the array. Names that already start with ctl00, such as the one from
            // QtyName, are kept as they are, and others get the prefix, so Form("txtEmail", "x")
            // gives the key ctl00$centercontent$txtEmail.
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                d[nameValues[i].StartsWith("ctl00") ? nameValues[i] : P + nameValues[i]] = nameValues[i + 1];
            return d;
        }

        /// <summary>
        /// Matches only when disabled comes after the name inside the same input tag, because
        /// [^&gt;]* cannot cross the end of the tag.
        /// </summary>
        static bool ConfirmDisabled(WebSession s) { return Regex.IsMatch(s.Html, "<input[^>]*name=\"" + Regex.Escape(P) + "ibConfirm\"[^>]*disabled"); }

        /// <summary>A new application of client 101 for one bid of 100 shares at the cut-off (120), with the declarations and file given.</summary>
        static WebSession ConfirmNew(string query = NewApp, string declaration = "on", string file = "Application Form")
        {
            WebSession s = Open(query);
            // Clearing with one application resets the grid to a single row. QtyName is then read
            // from this response, so it must run after the clear.
            s.Click(P + "ibClear", Form("hdnNoOfApplication", "1"));
            Dictionary<string, string> f = Form(QtyName(s), "100", "cblApplicationFiles$0", file, "ckbConsent", "on", "txtEmail", "asha@example.com",
                "txtMobile", "9800000001", "hdnRetAppliction", "True");
            // Passing null for the declaration leaves ckbLetter out of the post, so the page sees
            // the box unchecked.
            if (declaration != null)
                f[P + "ckbLetter"] = declaration;
            s.Click(P + "ibConfirm", f);
            return s;
        }

        /// <summary>
        /// An image button posts the click coordinates as name.x and name.y, not as a plain
        /// name=value pair.
        /// </summary>
        static void ClickImage(WebSession s, string id) { s.Post(new Dictionary<string, string> { { P + id + ".x", "3" }, { P + id + ".y", "3" } }); }

        [Fact]
        public void OpensNewApplicationWithClientDetails()
        {
            WebSession s = Open(NewApp);
            Assert.Equal("Asha Rao", s.ValueOf("txtApplicantName"));
            Assert.Equal("ABCDE1234F", s.ValueOf("txtPAN"));
            Assert.Equal("DP 12010600 / 1201060000012345", s.TextOf("txtBeneficiary"));
            Assert.Contains("<option selected=\"selected\" value=\"201\">HDFC Bank - A/c: 50100012345</option>", s.Html);
            // Only the client's chosen bank account may appear; another account number must not be
            // rendered anywhere in the page.
            Assert.DoesNotContain("30200099999", s.Html);
            Assert.Contains("src=\"data:image/png;base64,", s.Html);
            Assert.Equal("Photo on record since 2026-02-01", s.TextOf("WhereConditionImg"));
            Assert.True(HasButton(s, "ibConfirm") && !HasButton(s, "ibPreview"));
        }

        [Fact]
        public void UnknownClientIsRefused()
        {
            WebSession s = Open("clientid=999%5ENobody&CompIPOSchemeID=501&schemecode=ACME&FromDate=13/12/2026");
            Assert.Equal("Client Not Exists.", s.TextOf("lblValidMsg"));
            Assert.Matches("id=\"pnlMsg\"[^>]*style=\"display:block;\"", s.Html);
        }

        [Fact]
        public void OpensWithoutAClient()
        {
            WebSession s = Open("CompIPOSchemeID=501&schemecode=ACME&FromDate=13/12/2026");
            Assert.True(HasButton(s, "Btnsearch"));
            ClickImage(s, "ibBenficiery");
            Assert.Equal(200, (int)s.Status);
        }

        [Fact]
        public void OpensStoredApplicationWithButtonsOfItsStatus()
        {
            WebSession s = Open(Stored(902));
            Assert.Equal("00000", s.ValueOf("txtOutResponseCode"));
            // The exchange builds the application number from the scheme code and the bid id
            // padded to six digits: ACME + 902 gives ACME000902. The confirmation number is CNF
            // plus the id padded to eight digits, CNF00000902.
            Assert.Equal("ACME000902", s.ValueOf("txtApplicationNo"));
            Assert.Equal("CNF00000902", s.ValueOf("txtConfirmationNo"));
            Assert.True(HasButton(s, "ibPreview") && HasButton(s, "btnRemove") && !HasButton(s, "ibConfirm"));
            Assert.Equal("120", s.TextOf("lblTotBidQty"));

            s = Open(Stored(903));
            Assert.Equal("PAN does not match the depository records.", s.TextOf("lblRejectReasonComVal"));
            // A refused application (903) shows its reject reason and offers no preview, add or
            // remove button.
            Assert.False(HasButton(s, "ibPreview") || HasButton(s, "btnAdd") || HasButton(s, "btnRemove"));

            s = Open(Stored(905));
            Assert.True(HasButton(s, "ibPreview") && !HasButton(s, "btnRemove") && !HasButton(s, "ibInitiateRemove"));
        }

        [Fact]
        public void ShowsTheClientsActiveFolios()
        {
            WebSession s = Open(NewApp);
            ClickImage(s, "ibBenficiery");
            string folios = s.TextOf("tblFolios");
            Assert.Contains("F-1001", folios);
            Assert.Contains("Equity Growth Fund", folios);
            Assert.DoesNotContain("F-1002", folios);
        }

        [Fact]
        public void PreviewsStoredApplicationWithAmountInWords()
        {
            WebSession s = Open(Stored(902));
            s.Click(P + "ibPreview");
            Assert.Equal("100-120", s.TextOf("lblIPOPrice"));
            // The amount of one share at the upper price of 120 is written out in words.
            Assert.Equal("One Hundred Twenty", s.TextOf("lblAmtInWords"));
            Assert.Equal("CDEFG3456H_1203840000034567_120_501", s.TextOf("lblCRN"));
            Assert.Contains("Applicant Meera Iyer", Regex.Replace(s.TextOf("divPreview"), "\\s+", " "));
            Assert.Contains("width:3mm", s.Html);
            Assert.True(HasButton(s, "ibConfirm") && !HasButton(s, "ibPreview"));
        }

        [Fact]
        public void PreviewRefusesDuplicatesAndBidsOverTheCutOff()
        {
            WebSession s = Open(Stored(902));
            s.Click(P + "ibPreview", Form("txtEmail", "kiran@example.com"));
            Assert.Equal("Duplicate application for this scheme would not be processed.", s.TextOf("lblValidMsg"));
            s = Open(Stored(902));
            // Each refusal opens a fresh session on bid 902, so the changes posted by the previous
            // check do not carry over.
            s.Click(P + "ibPreview", Form("txtPAN", "DEFGH4567J"));
            Assert.Equal("Client already applied by another Client!", s.TextOf("lblValidMsg"));
            s = Open(Stored(902));
            // The cap is lowered to 110 after the page is open, below the bid price of 120, so
            // only the preview step sees the new limit.
            Query("UPDATE tblIPOScheme SET nMaxPrice = 110 WHERE nCompIPOSchemeId = 501");
            s.Click(P + "ibPreview");
            Assert.Contains("You cannot bid for an amount more than the max cut off price.", s.Html);
        }

        [Fact]
        public void ConfirmStoresApplicationNotifiesAndSavesSlips()
        {
            WebSession s = ConfirmNew();
            Assert.Equal("00000", s.ValueOf("txtOutResponseCode"));
            // The next bid id, 908, is passed to the exchange as the reference, which gives
            // ACME000908 and CNF00000908.
            Assert.Equal("ACME000908", s.ValueOf("txtApplicationNo"));
            Assert.Equal("CNF00000908", s.ValueOf("txtConfirmationNo"));
            // Amount is quantity times the cut-off price: 100 × 120 = 12000.
            Assert.Equal("100|12000|1", Query("SELECT nQuantity || '|' || nAmount || '|' || nStatus FROM tblBOIPOBid WHERE nBOIPOBidId = 908"));
            // The e-mail record is written before the SMS record, so group_concat lists EMAIL
            // first.
            Assert.Equal("EMAIL asha@example.com,SMS 9800000001", Query("SELECT group_concat(sChannel || ' ' || sTo) FROM tblNotification"));
            Assert.Equal("1", Query("SELECT COUNT(*) FROM tblCashSlip WHERE nClientId = 101"));
            Assert.Equal("1", Query("SELECT COUNT(*) FROM tblFolioSlip WHERE nClientId = 101"));
        }

        [Fact]
        public void ConfirmRefusals()
        {
            WebSession s = Open(NewApp);
            s.Click(P + "ibConfirm");
            Assert.Equal("There must be atleast one bid.", s.TextOf("lblValidMsg"));
            Assert.Contains("Please select the below mentioned declaration.", ConfirmNew(declaration: null).TextOf("lblValidMsg"));
            // NewApp has "501" only in CompIPOSchemeID, so the replacement switches to scheme 502,
            // which is not open for bidding.
            Assert.Equal("The IPO scheme is not open for bidding.", ConfirmNew(NewApp.Replace("501", "502")).TextOf("lblValidMsg"));
            // The first confirm stores the beneficiary account, so the identical confirm that
            // follows is refused as a duplicate.
            ConfirmNew();
            Assert.Equal("Beneficiary account 1201060000012345 is already used in another application for this scheme.", ConfirmNew().TextOf("lblValidMsg"));
            Assert.Equal("Critical details of the client were updated on 2026-01-10 and are not yet verified.",
                ConfirmNew("clientid=102%5EVikram%20Shah&CompIPOSchemeID=501&schemecode=ACME&FromDate=13/12/2026").TextOf("lblValidMsg"));
        }

        [Fact]
        public void ConfirmWithoutApplicationFileAsksForOne()
        {
            WebSession s = ConfirmNew(file: null);
            Assert.Equal("Please select the application file.", s.TextOf("lblValidMsg"));
            Assert.False(ConfirmDisabled(s));
        }

        [Fact]
        public void ConfirmFailureAfterTheBidIsStoredDoesNotAskForAnotherClick()
        {
            // Dropping the cash slip table makes the confirm fail after the bid row is written.
            // The page must then report the failure and keep confirm disabled, so that the bid is
            // not entered twice.
            Query("DROP TABLE tblCashSlip");
            WebSession s = ConfirmNew();
            Assert.Equal("1", Query("SELECT COUNT(*) FROM tblBOIPOBid WHERE nBOIPOBidId = 908"));
            Assert.Equal("The application could not be completed. Please check whether it was stored before entering it again.", s.TextOf("lblValidMsg"));
            Assert.True(ConfirmDisabled(s));
        }

        [Fact]
        public void ModifiesAndRemovesStoredApplications()
        {
            WebSession s = Open(Stored(902));
            s.Click(P + "btnAdd");
            // Mode 2 is the modify order; the new quantity of 150 gives 150 × 120 = 18000 in the
            // stored row.
            s.Click(P + "ibPreview", Form("difBoidInfo$rblMode", "2", QtyName(s), "150"));
            s.Click(P + "ibConfirm", Form("cblApplicationFiles$0", "Application Form"));
            Assert.Equal("Application modified.", s.ValueOf("txtOutResponseDesc"));
            Assert.Equal("150|18000|2", Query("SELECT nQuantity || '|' || nAmount || '|' || nOrderMode FROM tblBOIPOBid WHERE nBOIPOBidId = 902"));

            s = Open(Stored(904));
            s.Click(P + "ibInitiateRemove");
            // The remove step brings back the mode choice on the page.
            Assert.Contains("difBoidInfo$rblMode", s.Html);
            s = Open(Stored(902));
            s.Click(P + "btnRemove");
            s.Click(P + "ibPreview");
            s.Click(P + "ibConfirm", Form("cblApplicationFiles$0", "Application Form"));
            Assert.Equal("Application cancelled.", Query("SELECT sResponseDesc FROM tblBOIPOBid WHERE nBOIPOBidId = 902"));
            // The exchange refuses a second removal; its refusal is stored and shown.
            s = Open(Stored(902));
            s.Click(P + "btnRemove");
            s.Click(P + "ibPreview");
            s.Click(P + "ibConfirm", Form("cblApplicationFiles$0", "Application Form"));
            // The first removal set the book's order mode to cancel, so the exchange's Amend now
            // answers E0001, and the page stores that code and reason in the bid row.
            Assert.Equal("E0001|The application is already cancelled.", Query("SELECT sResponseCode || '|' || sResponseDesc FROM tblBOIPOBid WHERE nBOIPOBidId = 902"));
            Assert.Equal("The application is already cancelled.", s.ValueOf("txtOutResponseDesc"));
            // An application that is no longer stored is refused.
            s = Open(Stored(904));
            s.Click(P + "btnAdd");
            s.Click(P + "ibPreview");
            // The row is deleted between preview and confirm, so the check for the stored row
            // takes place at confirm time.
            Query("DELETE FROM tblBOIPOBid WHERE nBOIPOBidId = 904");
            s.Click(P + "ibConfirm", Form("cblApplicationFiles$0", "Application Form"));
            Assert.Equal("Application 904 is not stored.", s.TextOf("lblValidMsg"));
        }

        [Fact]
        public void CancelClearAndPreference()
        {
            WebSession s = Open(Stored(902));
            s.Click(P + "ibPreview");
            s.Click(P + "ibCancel");
            Assert.False(HasButton(s, "ibPreview") || HasButton(s, "ibConfirm") || HasButton(s, "btnAdd") || HasButton(s, "btnRemove"));
            s = Open(NewApp);
            s.Click(P + "ibClear", Form("hdnNoOfApplication", "2"));
            Assert.Equal("2", s.Fields[P + "hdnNoOfApplication"]);
            // Each quantity box renders the text twice, once in its name and once in its id, so
            // half the matches is the number of grid rows.
            Assert.Equal(2, Regex.Matches(s.Html, "txtBidQuantity1").Count / 2);
            s.Post(null, P + "Pnltab");
            Assert.Matches("id=\"pnlPreference\"[^>]*style=\"display:block;\"", s.Html);
        }

        [Theory]
        [InlineData("ibPrintFolioSlip", "unid={0}&rpt=rptFolioPayinslip", "tblFolioSlip")]
        [InlineData("ibPrintCashSlip", "unid={0}&rpt=rptOverCounterPayinslip", "tblCashSlip")]
        [InlineData("ibLetter", "letter=L2", "tblCashSlip")]
        public void PrintsSlipsAndLetterThroughTheReportViewer(string button, string report, string slips)
        {
            WebSession s = ConfirmNew();
            s.Click(P + button);
            // The slip id is the highest one in the slip table. The letter's format has no {0}, so
            // string.Format ignores the id for it.
            Assert.Equal("/bo/Reports/frmReportViewer.aspx?" + string.Format(report, Query("SELECT MAX(nSlipId) FROM " + slips)), s.Location);
        }

        [Fact]
        public void ShowsClientPhotoAndSignatureFromTheDatabase()
        {
            WebSession s = Open(NewApp);
            // The MIME type is changed after the page opens, so the data URIs show that photo and
            // signature are read from the database on the click.
            Query("UPDATE tblClientImage SET sMimeType = 'image/gif'");
            ClickImage(s, "ibClient");
            Assert.Equal(2, Regex.Matches(s.Html, "<img id=\"img(Client|Sign)\" src=\"data:image/gif;base64,").Count);
        }
    }
}
