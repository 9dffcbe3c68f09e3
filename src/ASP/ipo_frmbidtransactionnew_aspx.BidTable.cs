/*
 * Builds the bid section of the page: the bid type choice, the bid table with its heading and
 * three bid rows, the disclaimer's checkbox, link, buttons and hidden fields, and the offer
 * details panel. Builders create a control, store it in the page field of the same name, set its
 * properties and return it, so a parent builder can add it in order. Web controls get the page's
 * stylesheet skin before their own settings, so the explicit values win. __RenderpnlIPODetails
 * writes fixed markup and draws the panel's children by their position in the container, so those
 * positions must match the order in which the children were added.
 */
namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using FTWebControl;

    /// <summary>
    /// The bid type choice and the bid table (tblTrans: a heading row and the rows trBid1..trBid3, so
    /// tblTrans.FindControl finds the row inputs), the disclaimer with the Bid, Back and Clear buttons,
    /// and the offer details panel.
    /// </summary>
    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler
    {
        private HtmlTable __BuildControltblBidTypes()
        {
            HtmlTable table = new HtmlTable();
            tblBidTypes = table;
            table.ID = "tblBidTypes";
            table.Width = "100%";
            table.Attributes["class"] = "tblFormat";
            // An ItemRadioButtonList rather than a plain RadioButtonList, so a bid type whose
            // ListItem the code-behind disables renders disabled.
            RadioButtonList list = new ItemRadioButtonList();
            rblBidType = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rblBidType";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.TabIndex = 26;
            // "Bid" (value "1") starts selected, so the list has a choice on first render;
            // SelectedValue gives "1", "2" or "3".
            list.Items.Add(new ListItem("Bid", "1") { Selected = true });
            list.Items.Add(new ListItem("Cut-Off", "2"));
            list.Items.Add(new ListItem("Partial", "3"));
            HtmlTableRow row = new HtmlTableRow();
            // A two-cell row: the caption cell with the w25 class, then the list. __Cell wraps the
            // caption string in a LiteralControl.
            row.Cells.Add(__Cell("lblFld w25", "Bid Type:"));
            row.Cells.Add(__Cell(null, list));
            table.Rows.Add(row);
            return table;
        }

        private HtmlTable __BuildControltblTrans()
        {
            HtmlTable table = new HtmlTable();
            tblTrans = table;
            table.ID = "tblTrans";
            table.Width = "100%";
            table.CellPadding = 2;
            table.CellSpacing = 0;
            table.Attributes["class"] = "box";
            // The heading row has six cells: tdBid, then the five captions below.
            HtmlTableRow heading = new HtmlTableRow();
            heading.Attributes["class"] = "grdHead";
            // Only tdBid keeps a field and an ID; the caption cells made in the loop are
            // anonymous.
            tdBid = __Cell("bdrR bdrB txtbd", "Bid");
            tdBid.ID = "tdBid";
            heading.Cells.Add(tdBid);
            foreach (string caption in new string[] { "Qty (Lots)", "Quantity", "Price (Rs.)", "Amount (Rs.)", "Payable Amt (Rs.)" })
                heading.Cells.Add(__Cell("bdrR bdrB txtbd txtCt", caption));
            table.Rows.Add(heading);
            // The bid rows follow the heading, so in tblTrans.Rows the heading is index 0 and
            // trBid1 to trBid3 are indexes 1 to 3.
            table.Rows.Add(__BuildControltrBid1());
            table.Rows.Add(__BuildControltrBid2());
            table.Rows.Add(__BuildControltrBid3());
            return table;
        }

        /// <summary>
        /// The third bid row. It gets a field, an ID and the grdRows class, and row.Cells is handed
        /// to __BuildControl__control98 for its cells.
        /// </summary>
        private HtmlTableRow __BuildControltrBid3()
        {
            HtmlTableRow row = new HtmlTableRow();
            trBid3 = row;
            row.ID = "trBid3";
            row.Attributes["class"] = "grdRows";
            __BuildControl__control98(row.Cells);
            return row;
        }

        // The cells of bid row 1 (rows 2 and 3 are in the BidRows piece)

        private TextBox __BidTextBox(string id, int maxLength, short tabIndex, System.EventHandler changed)
        {
            // Shared by the lots and price inputs of a bid row. MaxLength caps the typed
            // characters (7 for lots, 9 for price), and tabIndex places the box in the page's tab
            // order. changed is attached to TextChanged, which ASP.NET raises on a postback when
            // the posted text differs from the earlier value.
            TextBox textBox = new TextBox();
            // The skin is applied first, so the ID, length, class, tab index and height set below
            // override anything the skin sets.
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.MaxLength = maxLength;
            textBox.CssClass = "txtboxSize75";
            textBox.TabIndex = tabIndex;
            textBox.Height = Unit.Pixel(11);
            textBox.TextChanged += changed;
            return textBox;
        }

        /// <summary>
        /// The "Bid 1:" literal is created first and passed into __Cell as the only child. The cell
        /// then gets the tdBid1 field and ID.
        /// </summary>
        private HtmlTableCell __BuildControltdBid1()
        {
            FTWebLiteral41 = CreateLiteral("FTWebLiteral41", "Bid 1:");
            HtmlTableCell cell = __Cell("bdrR bdrB txtbd", FTWebLiteral41);
            tdBid1 = cell;
            cell.ID = "tdBid1";
            return cell;
        }

        private HtmlTableCell __BuildControl__control76()
        {
            // Lots input of bid 1: at most 7 characters and tab index 27. A change runs
            // txtQuantity1_Changed on the postback.
            txtQty1 = __BidTextBox("txtQty1", 7, 27, this.txtQuantity1_Changed);
            return __Cell("txtCt bdrR bdrB", BuildIndent(32), txtQty1);
        }

        private HtmlTableCell __BuildControl__control78()
        {
            // The Quantity column shows a Label with the lblVal class, not an input, in spite of
            // the field name txtQuantity1.
            txtQuantity1 = __ValueLabel("txtQuantity1");
            return __Cell("bdrR bdrB txtRt", BuildIndent(32), txtQuantity1);
        }

        private HtmlTableCell __BuildControl__control80()
        {
            // Price input of bid 1: at most 9 characters and tab index 28, so tabbing moves from
            // lots (27) to price.
            txtPrice1 = __BidTextBox("txtPrice1", 9, 28, this.txtPrice1_Changed);
            return __Cell("txtCt bdrR bdrB", BuildIndent(32), txtPrice1);
        }

        private HtmlTableCell __BuildControl__control82()
        {
            txtAmt1 = __ValueLabel("txtAmt1");
            return __Cell("txtRt bdrB bdrR", BuildIndent(32), txtAmt1);
        }

        private LiteralControl __BuildControl__control85() { return BuildIndent(32); }
        private Label __BuildControltxtPayableAmt1() { return txtPayableAmt1 = __ValueLabel("txtPayableAmt1"); }

        // Disclaimer (__BuildControldvDisclaimer): agreement, buttons and the hidden state fields

        /// <summary>Opens the two divs that __BuildControl__control174 closes.</summary>
        private LiteralControl __BuildControl__control142()
        {
            // The markup opens div.pA2 and an inner div.txtCt. The \r\n and spaces only indent the
            // HTML source.
            return new LiteralControl("\r\n                    <div class=\"pA2\">\r\n                        <div class=\"txtCt\">\r\n                            ");
        }

        private LiteralControl __BuildControl__control143() { return new LiteralControl("&nbsp;"); }
        private LiteralControl __BuildControl__control144() { return new LiteralControl("\r\n                            <br />\r\n                            "); }
        private LiteralControl __BuildControl__control145() { return new LiteralControl("&nbsp;"); }
        private LiteralControl __BuildControl__control146() { return new LiteralControl("&nbsp;"); }
        private LiteralControl __BuildControl__control147() { return BuildIndent(28); }
        private LiteralControl __BuildControl__control148() { return BuildIndent(28); }
        private LiteralControl __BuildControl__control149() { return BuildIndent(28); }

        private FTWebCheckBox __BuildControlchkAgree()
        {
            // Agreement checkbox with tab index 42, just before the Bid, Back and Clear buttons
            // (43 to 45).
            FTWebCheckBox checkBox = new FTWebCheckBox();
            chkAgree = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAgree";
            checkBox.TabIndex = 42;
            return checkBox;
        }

        /// <summary>The terms and conditions link; the page script holds their address in C_S_IPO_TERMS_CONDITION_URL.</summary>
        private FTWebLiteral __BuildControltnc()
        {
            // The text holds raw anchor markup. Its href does nothing, and its onclick opens a
            // window at the address held in the script variable.
            tnc = CreateLiteral("tnc", "I agree to the <a href=\"javascript:void(0);\" class=\"lnkTxt\" onclick=\"javascript:window.open(C_S_IPO_TERMS_CONDITION_URL);\">Terms and Conditions</a>");
            return tnc;
        }

        private FTWebButton __BuildControlbtnBid()
        {
            // btnBid_Click calls Page.Validate itself.
            btnBid = __Button("btnBid", "Bid", "btn60", this.btnBid_Click);
            // The Bid button keeps the tab index after chkAgree (42).
            btnBid.TabIndex = 43;
            return btnBid;
        }

        private FTWebButton __BuildControlbtnBack()
        {
            btnBack = __Button("btnBack", "Back", "btn60", this.btnBack_Click);
            btnBack.TabIndex = 44;
            return btnBack;
        }

        private FTWebButton __BuildControlbtnClear()
        {
            btnClear = __Button("btnClear", "Clear", "btn60", this.btnClear_Click);
            btnClear.TabIndex = 45;
            return btnClear;
        }

        private HtmlInputHidden __Hidden(string id)
        {
            // A hidden input with its value set explicitly to the empty string. hdnWalkinClient
            // and hdnIPOCode are built with it.
            HtmlInputHidden hidden = new HtmlInputHidden();
            hidden.ID = id;
            hidden.Value = "";
            return hidden;
        }

        private HtmlInputHidden __BuildControlhdnWalkinClient() { return hdnWalkinClient = __Hidden("hdnWalkinClient"); }
        private HtmlInputHidden __BuildControlhdnIPOCode() { return hdnIPOCode = __Hidden("hdnIPOCode"); }

        // Offer details panel (__BuildControlpnlIPODetails)

        private FTWebLiteral __BuildControlipodetails() { return ipodetails = CreateLiteral("ipodetails", "Issue Details"); }
        private FTWebLiteral __BuildControlFTWebLiteral36() { return FTWebLiteral36 = CreateLiteral("FTWebLiteral36", "(Amounts in Rs.)"); }
        private FTWebLiteral __BuildControlFTWebLiteral14() { return FTWebLiteral14 = CreateLiteral("FTWebLiteral14", "Issue Name:"); }
        private FTWebLiteral __BuildControlFTWebLitera102() { return FTWebLitera102 = CreateLiteral("FTWebLitera102", "Offer Type:"); }
        private FTWebLiteral __BuildControlFTWebLiteral15() { return FTWebLiteral15 = CreateLiteral("FTWebLiteral15", "Issue Code:"); }
        private FTWebLiteral __BuildControlFTWebLiteral16() { return FTWebLiteral16 = CreateLiteral("FTWebLiteral16", "NSE Code:"); }
        private FTWebLiteral __BuildControlFTWebLiteral17() { return FTWebLiteral17 = CreateLiteral("FTWebLiteral17", "BSE Code:"); }
        private FTWebLiteral __BuildControlFTWebLiteral20() { return FTWebLiteral20 = CreateLiteral("FTWebLiteral20", "Registrar:"); }
        private FTWebLiteral __BuildControlFTWebLiteral21() { return FTWebLiteral21 = CreateLiteral("FTWebLiteral21", "Issue Type:"); }
        private FTWebLiteral __BuildControlFTWebLiteral31() { return FTWebLiteral31 = CreateLiteral("FTWebLiteral31", "Retail:"); }
        /// <summary>
        /// The offer's value labels, each a lblVal label stored in its field; they start with no
        /// text.
        /// </summary>
        private Label __BuildControllblIPOName() { return lblIPOName = __ValueLabel("lblIPOName"); }
        private Label __BuildControllblOfferType2() { return lblOfferType2 = __ValueLabel("lblOfferType2"); }
        private Label __BuildControllblIPOCode() { return lblIPOCode = __ValueLabel("lblIPOCode"); }
        private Label __BuildControllblNSECode() { return lblNSECode = __ValueLabel("lblNSECode"); }
        private Label __BuildControllblBSECode() { return lblBSECode = __ValueLabel("lblBSECode"); }
        private Label __BuildControllblRegistrar() { return lblRegistrar = __ValueLabel("lblRegistrar"); }
        private Label __BuildControllblIPOType() { return lblIPOType = __ValueLabel("lblIPOType"); }

        /// <summary>
        /// The registrar row: it draws the registrar caption and value (FTWebLiteral20, lblRegistrar), so
        /// hiding the row hides both.
        /// </summary>
        private HtmlTableRow __BuildControltrClientRegistrar()
        {
            // Each cell's render delegate replaces the cell's own child rendering. The cells
            // therefore hold no children and draw controls that belong to pnlIPODetails instead.
            HtmlTableRow row = new HtmlTableRow();
            trClientRegistrar = row;
            row.ID = "trClientRegistrar";
            HtmlTableCell caption = __Cell("txtbd lblFld");
            // The caption cell draws FTWebLiteral20 through the delegate instead of adding it,
            // because a control can have only one parent and this one stays a child of the panel.
            caption.SetRenderMethodDelegate(delegate(HtmlTextWriter w, Control c) { FTWebLiteral20.RenderControl(w); });
            HtmlTableCell value = __Cell(null);
            // ColSpan 3 lets the value cell fill the remaining three columns of the four-column
            // details table.
            value.ColSpan = 3;
            value.SetRenderMethodDelegate(delegate(HtmlTextWriter w, Control c) { lblRegistrar.RenderControl(w); });
            row.Cells.Add(caption);
            row.Cells.Add(value);
            return row;
        }

        /// <summary>
        /// Lays out pnlIPODetails' children (indexes as __BuildControlpnlIPODetails adds them): the
        /// offer's codes and type, then per category (Retail, NIB, QIB, EMP, NonCustodian) the margin,
        /// discount, maximum amount and quantity, minimum amount and partial price. Children 13 and 14
        /// are drawn by trClientRegistrar (12).
        /// </summary>
        private void __RenderpnlIPODetails(HtmlTextWriter __w, Control parameterContainer)
        {
            // td closes a cell and opens a right-aligned one; none closes a cell and opens a plain
            // one. A value missing from a row is therefore an empty plain cell. Example: "33, td,
            // 34, none + none + td, 35, td, 36" gives the cells [33][34][ ][ ][35][36], which is
            // six, like every row of the second table.
            const string td = "</td><td class=\"txtRt\">", none = "</td><td>";
            // Strings are written as they are, and integers pick children of parameterContainer by
            // index. Indexes 13 and 14 are skipped because row 12 draws them, and drawing them
            // here as well would output the registrar twice. The second table's header starts with
            // "<td>" + td, which writes an empty corner cell above the row labels before headings
            // 17 to 21.
            __RenderParts(__w, parameterContainer,
                "\r\n    <div class=\"grdHead pT3 pB3 pA2\"><span class=\"txtbd\">", 0, "</span> ", 1, "</div>" +
                "\r\n    <table cellpadding=\"2\" cellspacing=\"2\" border=\"0\" width=\"100%\" class=\"box\">" +
                "\r\n        <tr><td class=\"txtbd lblFld\">", 2, "</td><td>", 3, "</td><td class=\"txtbd lblFld\">", 4, "</td><td>", 5, "</td></tr>" +
                "\r\n        <tr><td class=\"txtbd lblFld\">", 6, "</td><td>", 7, "</td><td class=\"txtbd lblFld\">", 8, "</td><td>", 9, "</td></tr>" +
                "\r\n        <tr><td class=\"txtbd lblFld\">", 10, "</td><td colspan=\"3\">", 11, "</td></tr>\r\n        ", 12,
                "\r\n        <tr><td class=\"txtbd lblFld\">", 15, "</td><td colspan=\"3\">", 16, "</td></tr>" +
                "\r\n    </table>\r\n    <table cellpadding=\"2\" cellspacing=\"2\" border=\"0\" width=\"100%\" class=\"box\">" +
                "\r\n        <tr class=\"txtbd\"><td>" + td, 17, td, 18, td, 19, td, 20, td, 21, "</td></tr>" +
                "\r\n        <tr><td>", 22, td, 23, td, 24, td, 25, td, 26, td, 27, "</td></tr>" +
                "\r\n        <tr><td>", 28, td, 29, td, 30, td, 31, td, 32, none + "</td></tr>" +
                "\r\n        <tr><td>", 33, td, 34, none + none + td, 35, td, 36, "</td></tr>" +
                "\r\n        <tr><td>", 37, td, 38, td, 39, td, 40, td, 41, td, 42, "</td></tr>" +
                "\r\n        <tr><td>", 43, none + td, 44, td, 45, none + td, 46, "</td></tr>" +
                "\r\n        <tr><td>", 47, td, 48, td, 49, td, 50, td, 51, none + "</td></tr>" +
                "\r\n    </table>\r\n");
        }
    }
}
