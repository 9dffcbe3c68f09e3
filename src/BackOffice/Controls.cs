/*
 * Web controls for the back office's application pages. Each keeps the values it shows in
 * ViewState so they survive postbacks, and most render their own span. BeneficiaryAccount and
 * ClientImageInfo fill themselves from the database through SqlHelper when a page calls Search.
 * ModifyRemoveInfo records the chosen order mode. Barcode reads the text of another control in the
 * same naming container and, at render time, draws it as inline HTML bars.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using EI.DataLayer;

namespace BackOffice
{
    /// <summary>The client's beneficiary (demat) account: Search finds the client's accounts (WhereCondition filters them) and shows the first.</summary>
    public class BeneficiaryAccount : WebControl
    {
        /// <summary>
        /// Kept in ViewState so the account found by Search is still shown after a postback; it
        /// reads as "" (and DPID as 0) until a search finds a row.
        /// </summary>
        public string DematAccount { get { return (string)ViewState["DematAccount"] ?? ""; } set { ViewState["DematAccount"] = value; } }
        public int DPID { get { return (int?)ViewState["DPID"] ?? 0; } set { ViewState["DPID"] = value; } }
        /// <summary>
        /// Not kept in ViewState, so it returns to the match-all " 1=1 " on every request and must
        /// be set again before Search on each postback that needs a filter.
        /// </summary>
        public string WhereCondition { get; set; } = " 1=1 ";
        public string Records { get; private set; }
        public string ErrorMsg { get; private set; }

        public void Search(int clientId)
        {
            // WhereCondition is wrapped in parentheses so an OR inside it stays under the
            // nClientId filter. Sorting bActive descending puts an active account first: for
            // matched rows (inactive, active) the active one is shown and ErrorMsg stays empty.
            DataTable dt = SqlHelper.Table("SELECT nDPId, sDematAccNo, bActive FROM tblDPAccount WHERE nClientId = @c AND (" + WhereCondition
                + ") ORDER BY bActive DESC, nDPAccountId", "@c", clientId);
            // Records holds the row count as text, "0" when nothing matches; ErrorMsg is reset so
            // a message from an earlier search does not linger.
            Records = dt.Rows.Count.ToString();
            ErrorMsg = "";
            // With no rows, DPID and DematAccount keep whatever ViewState held before.
            if (dt.Rows.Count == 0)
                return;
            DPID = Convert.ToInt32(dt.Rows[0]["nDPId"]);
            DematAccount = dt.Rows[0]["sDematAccNo"].ToString();
            // Reached with an inactive first row only when no active account matched, because of
            // the sort order.
            if (Convert.ToInt32(dt.Rows[0]["bActive"]) == 0)
                ErrorMsg = "The beneficiary account is inactive.";
        }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Span; } }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // WriteEncodedText HTML-encodes the values; a control never searched shows "DP 0 / ".
            writer.WriteEncodedText("DP " + DPID + " / " + DematAccount);
        }
    }

    /// <summary>Chooses what to do with a stored application: add a bid, modify it or remove it (EnumOrderMode 1, 2, 3).</summary>
    public class ModifyRemoveInfo : CompositeControl
    {
        private RadioButtonList rblMode;

        /// <summary>
        /// Kept in ViewState; 0 means no choice has been made yet.
        /// </summary>
        public int CurrentModifyRemoveMode { get { return (int?)ViewState["Mode"] ?? 0; } set { ViewState["Mode"] = value; } }

        protected override void CreateChildControls()
        {
            rblMode = new RadioButtonList { ID = "rblMode", RepeatDirection = RepeatDirection.Horizontal };
            rblMode.Items.Add(new ListItem("Add bid", "1"));
            rblMode.Items.Add(new ListItem("Modify", "2"));
            rblMode.Items.Add(new ListItem("Remove", "3"));
            // The list has no AutoPostBack, so this handler runs during the next postback whose
            // posted selection differs from the previous one.
            rblMode.SelectedIndexChanged += new EventHandler(rblMode_SelectedIndexChanged);
            Controls.Add(rblMode);
        }

        private void rblMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentModifyRemoveMode = Convert.ToInt32(rblMode.SelectedValue);
        }

        /// <summary>Shows the current mode as the chosen option.</summary>
        public void RegisterControl()
        {
            // rblMode is null until CreateChildControls runs, so it must be created before it is
            // used. The mode should be 1, 2 or 3 here, the values of the three items.
            EnsureChildControls();
            rblMode.SelectedValue = CurrentModifyRemoveMode.ToString();
        }
    }

    /// <summary>Whether the client's photo (IMG) or signature (SGN) is on record, and since when.</summary>
    public class ClientImageInfo : WebControl
    {
        public void Search(int clientId, string imageType)
        {
            // Scalar yields null both when no row matches and when dtUploaded is NULL, so either
            // case reads as not on record. Any type other than SGN is labelled Photo.
            object uploaded = SqlHelper.Scalar("SELECT dtUploaded FROM tblClientImage WHERE nClientId = @c AND sImageType = @t", "@c", clientId, "@t", imageType);
            // Storing the sentence in ViewState lets later postbacks show it without querying
            // again.
            ViewState["Text"] = (imageType == "SGN" ? "Signature" : "Photo") + (uploaded == null ? " not on record" : " on record since " + uploaded);
        }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Span; } }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText((string)ViewState["Text"] ?? "");
        }
    }

    /// <summary>The files attached to the application.</summary>
    public class ApplicationFiles : WebControl
    {
        public string[] files { get; set; }
    }

    /// <summary>The purpose of lodgement printed on the application.</summary>
    public class PurposeOfLodgement : WebControl
    {
        /// <summary>
        /// Kept in ViewState and rendered encoded after a fixed label.
        /// </summary>
        public string AssignPurposeFile { get { return (string)ViewState["Purpose"] ?? ""; } set { ViewState["Purpose"] = value; } }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Span; } }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText("Purpose of lodgement: " + AssignPurposeFile);
        }
    }

    /// <summary>A Code 39 barcode of the text of the control ValueControlID, drawn as bars of the given widths (mm).</summary>
    public class Barcode : WebControl
    {
        /// <summary>
        /// A character's position in Chars selects the pattern at the same index in Patterns; both
        /// hold 44 entries. Each pattern has nine digits, one per bar, with 1 for wide and 0 for
        /// narrow.
        /// </summary>
        private const string Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. *$/+%";
        private static readonly string[] Patterns = { "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101",
            "100100100", "001100100", "100001001", "001001001", "101001000", "000011001", "100011000", "001011000", "000001101", "100001100",
            "001001100", "000011100", "100000011", "001000011", "101000010", "000010011", "100010010", "001010010", "000000111", "100000110",
            "001000110", "000010110", "110000001", "011000001", "111000000", "010010001", "110010000", "011010000", "010000101", "110000100",
            "011000100", "010010100", "010101000", "010100010", "010001010", "000101010" };

        public string ValueControlID { get; set; }
        /// <summary>
        /// Widths are in millimetres: 0.3 narrow, 0.9 wide and a 0.3 gap between characters unless
        /// set.
        /// </summary>
        public double NarrowBarWidth { get { return (double?)ViewState["N"] ?? 0.3; } set { ViewState["N"] = value; } }
        public double WideBarWidth { get { return (double?)ViewState["W"] ?? 0.9; } set { ViewState["W"] = value; } }
        public double BarSpacing { get { return (double?)ViewState["S"] ?? 0.3; } set { ViewState["S"] = value; } }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // A missing ValueControlID, a control that is not found, one without text, or empty
            // text all render nothing. The text is upper-cased because Chars holds only capital
            // letters.
            ITextControl source = NamingContainer.FindControl(ValueControlID ?? "") as ITextControl;
            string text = source == null ? "" : source.Text.ToUpperInvariant();
            if (text == "")
                return;
            // Asterisks wrap the text as start and stop characters. Any character not in Chars is
            // skipped without a mark, so "AB#1" is drawn as *AB1*.
            foreach (char chValue in "*" + text + "*")
            {
                int iPattern = Chars.IndexOf(chValue);
                if (iPattern < 0)
                    continue;
                // Even bars (0, 2, 4, 6, 8) are black and odd ones white, so every character
                // starts and ends in black. The invariant culture keeps a dot as the decimal point
                // in the CSS width.
                for (int iBar = 0; iBar < 9; iBar++)
                    writer.Write("<span style=\"display:inline-block;height:10mm;width:" + (Patterns[iPattern][iBar] == '1' ? WideBarWidth : NarrowBarWidth).ToString(System.Globalization.CultureInfo.InvariantCulture)
                        + "mm;background:" + (iBar % 2 == 0 ? "#000" : "#fff") + "\"></span>");
                // A BarSpacing gap follows every character, the stop asterisk included.
                writer.Write("<span style=\"display:inline-block;width:" + BarSpacing.ToString(System.Globalization.CultureInfo.InvariantCulture) + "mm\"></span>");
            }
            // The text is printed encoded under the bars, without the asterisks.
            writer.Write("<div>" + System.Web.HttpUtility.HtmlEncode(text) + "</div>");
        }
    }
}
