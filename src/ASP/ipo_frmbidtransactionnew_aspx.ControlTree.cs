/*
 * Assembles the page's control tree and holds the helpers the other builders share.
 * __BuildControlTree adds the head and the form to the page and makes __Render__control1 draw
 * them. __BuildControlform1 calls every section builder in page order, and __Add turns the strings
 * between them into literal markup. Small factories create cells, value labels, buttons and
 * validators with common settings. __RenderParts lets a render delegate mix fixed markup with
 * children picked by index. Every validator here writes nothing in place and reports through the
 * summary, and buttons made by __Button skip validation, so a click handler has to start any
 * validation itself.
 */
namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using FTWebControl;

    /// <summary>
    /// The page's control tree: Controls[0] is the head and Controls[1] the form, as __Render__control1
    /// renders them. The form holds every section in the order of the original markup: the hidden
    /// state fields, the script manager and messages, the walk-in and external application row, the
    /// client details, the bid rows, the amounts, the payment details, the disclaimer with the
    /// buttons, the offer information, the calculator, the offer details panel and the duplicate PAN
    /// popup.
    /// </summary>
    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler
    {
        /// <summary>Adds the children in order, as the page parser does; a string becomes literal markup.</summary>
        private static T __Add<T>(T parent, params object[] children) where T : Control
        {
            // Casting to IParserAccessor reaches AddParsedSubObject, the hook the page parser
            // uses, so children join the tree as if they were written in markup.
            IParserAccessor parser = parent;
            foreach (object child in children)
                parser.AddParsedSubObject(child as Control ?? new LiteralControl((string)child));
            return parent;
        }

        /// <summary>Render method body: writes each string and renders each child named by its index.</summary>
        private static void __RenderParts(HtmlTextWriter w, Control container, params object[] parts)
        {
            // Indexes arrive boxed, so the is int test separates a child index from markup. An
            // index past the end of container.Controls throws ArgumentOutOfRangeException, and any
            // other kind of part fails the string cast.
            foreach (object part in parts)
            {
                if (part is int)
                    container.Controls[(int)part].RenderControl(w);
                else
                    w.Write((string)part);
            }
        }

        private static HtmlTableCell __Cell(string cssClass, params object[] children)
        {
            // Always a td. A null cssClass leaves the class attribute unset instead of writing an
            // empty one.
            HtmlTableCell cell = new HtmlTableCell("td");
            if (cssClass != null)
                cell.Attributes["class"] = cssClass;
            return __Add(cell, children);
        }

        private static string __Heading(string caption)
        {
            // The heading is returned as a string, so callers can join it with the markup next to
            // it into a single literal.
            return "\r\n    <div class=\"grdHead pT3 pB3 pA2\"><span class=\"txtbd\">" + caption + "</span></div>";
        }

        private void __BuildControlTree(ipo_frmbidtransactionnew_aspx __ctrl)
        {
            // Called before any child is built, so any culture the page sets is in effect while
            // the tree is created.
            this.InitializeCulture();
            // The head becomes child 0 and the form child 1, the two indexes __Render__control1
            // relies on.
            __Add(__ctrl, __BuildControl__control2(), __BuildControlform1());
            // Set last, once both children exist. From then on the page renders through
            // __Render__control1 instead of its own child loop.
            __ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control1));
        }

        private HtmlForm __BuildControlform1()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            // The form has no render delegate, so its children render in exactly this order, with
            // each string as a literal between them. The eight bid validators follow tblTrans and
            // render nothing visible. Their messages appear only in vsTransaction, which comes
            // before the messages label.
            return __Add(form, "\r\n    ",
                __BuildControlhdSearch(), __BuildControlhdOfferType(), __BuildControlhdRevision(), __BuildControlhdValidPan(),
                __BuildControlhdBack(), __BuildControlhdPage(), __BuildControlhdSelectedCatgry(), __BuildControlhdChangedCatgry(),
                __BuildControlsmBidTransaction(),
                "\r\n    <div class=\"pA2\">", __BuildControlvsTransaction(), __BuildControllblErrorMsg(), "</div>" +
                "\r\n    <table cellpadding=\"1\" cellspacing=\"1\" border=\"0\" width=\"100%\" class=\"tblFormat\">\r\n        <tr>\r\n            <td>",
                __BuildControlchkWalkinClient(), "</td>", __BuildControldvApplicationNo(), "\r\n        </tr>\r\n    </table>",
                __BuildControldvClientDetails(),
                __Heading("Bid Details") +
                "\r\n    <table cellpadding=\"1\" cellspacing=\"1\" border=\"0\" width=\"100%\" class=\"tblFormat\">\r\n        <tr><td class=\"lblFld\">IPO Rating:</td><td>",
                __BuildControllblIPORating(), "</td><td class=\"lblFld\">Rating Agency:</td><td>", __BuildControllblRatingAgency(),
                "</td></tr>\r\n    </table>",
                __BuildControltblBidTypes(), __BuildControltblTrans(),
                __BuildControlrfvQty1(), __BuildControlrfvPrice1(), __BuildControlrevQty1(), __BuildControlrevPrice1(),
                __BuildControlrevQty2(), __BuildControlrevPrice2(), __BuildControlrevQty3(), __BuildControlrevPrice3(),
                "\r\n    <table cellpadding=\"1\" cellspacing=\"1\" border=\"0\" width=\"100%\" class=\"tblFormat\">\r\n        <tr><td class=\"lblFld w25\">Margin Payable:</td><td class=\"w25\">",
                __BuildControllblMarginPay(), "</td><td class=\"lblFld w25\">Payable Amt:</td><td class=\"w25\">", __BuildControllblPayableAmt(),
                "</td></tr>\r\n        <tr><td class=\"lblFld\">", __BuildControlFTWebLabel9(), "</td><td>", __BuildControllblBestBidAmt(),
                "</td><td class=\"lblFld\">", __BuildControlFTWebLabel10(), "</td><td>", __BuildControllblAvailAmt(), "&nbsp;", __BuildControlbtnRefresh(),
                "</td></tr>\r\n        <tr><td colspan=\"4\">", __BuildControllblIPOAvailAmtMsg(), "&nbsp;", __BuildControllnkPG(),
                "</td></tr>\r\n    </table>",
                __Heading("Payment Details"), __BuildControldvPaymentMode(),
                "\r\n    <table cellpadding=\"1\" cellspacing=\"1\" border=\"0\" width=\"100%\" class=\"tblFormat\">\r\n        <tr><td class=\"lblFld w25\">Cheque No:</td><td class=\"w25\">",
                __BuildControltxtChequeNo(), "</td><td class=\"lblFld w25\">Cheque Date:</td><td class=\"w25\">", __BuildControltxtChequeDate(),
                "</td></tr>", __BuildControltrMICR(), __BuildControltrDrawnOnBank(),
                "\r\n    </table>\r\n    <table cellpadding=\"1\" cellspacing=\"1\" border=\"0\" width=\"100%\" class=\"tblFormat\">",
                __BuildControltrASBAline1(), __BuildControl__control136(), "\r\n    </table>",
                __BuildControlrevChequeNo(), __BuildControlrevMICRNo(), __BuildControlcvBidTransaction(),
                __BuildControldvDisclaimer(), __BuildControldvIPO(), __BuildControldvCalculator(), __BuildControlpnlIPODetails(),
                __BuildControlpnlDuplicatePAN(), __BuildControlmpeDuplicatePAN(), "\r\n");
        }

        // Messages and amounts

        private Label __ValueLabel(string id)
        {
            // A value label with the lblVal class, set after the skin so it wins. A caller may
            // still replace the class, as lblIPOAvailAmtMsg does.
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.CssClass = "lblVal";
            return label;
        }

        private Label __BuildControllblIPORating() { return lblIPORating = __ValueLabel("lblIPORating"); }
        private Label __BuildControllblRatingAgency() { return lblRatingAgency = __ValueLabel("lblRatingAgency"); }
        private Label __BuildControllblMarginPay() { return lblMarginPay = __ValueLabel("lblMarginPay"); }
        private Label __BuildControllblPayableAmt() { return lblPayableAmt = __ValueLabel("lblPayableAmt"); }
        private Label __BuildControllblBestBidAmt() { return lblBestBidAmt = __ValueLabel("lblBestBidAmt"); }
        private Label __BuildControllblAvailAmt() { return lblAvailAmt = __ValueLabel("lblAvailAmt"); }

        private Label __BuildControllblIPOAvailAmtMsg()
        {
            lblIPOAvailAmtMsg = __ValueLabel("lblIPOAvailAmtMsg");
            // tcR replaces lblVal for this label only.
            lblIPOAvailAmtMsg.CssClass = "tcR";
            return lblIPOAvailAmtMsg;
        }

        private FTWebLabel __BuildControlFTWebLabel9()
        {
            FTWebLabel9 = CreateLabel("FTWebLabel9", null, "Best Bid Amt:");
            return FTWebLabel9;
        }

        /// <summary>The caption of the available amount; Page_Load sets its text by offer type.</summary>
        private FTWebLabel __BuildControlFTWebLabel10()
        {
            FTWebLabel10 = CreateLabel("FTWebLabel10", null, "Avail Amt:");
            return FTWebLabel10;
        }

        private FTWebButton __Button(string id, string text, string cssClass, System.EventHandler click)
        {
            FTWebButton button = new FTWebButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.Text = text;
            button.CssClass = cssClass;
            // No button made here validates on click, so neither the client validators nor
            // Page.Validate run before the handler. Click is attached after the other settings.
            button.CausesValidation = false;
            button.Click += click;
            return button;
        }

        /// <summary>Shows the client's current IPO balance in lblAvailAmt.</summary>
        private FTWebButton __BuildControlbtnRefresh() { return btnRefresh = __Button("btnRefresh", "Refresh", "btn60", this.btnRefresh_Click); }

        /// <summary>Opens the payment gateway to add funds; lblIPOAvailAmtMsg then asks for a refresh.</summary>
        private FTWebLinkButton __BuildControllnkPG()
        {
            FTWebLinkButton link = new FTWebLinkButton();
            lnkPG = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkPG";
            link.Text = "Add funds through Payment Gateway";
            link.CssClass = "lnkTxt";
            // Like the __Button buttons, the link skips validation on click.
            link.CausesValidation = false;
            link.Click += this.lnkPG_Click;
            return link;
        }

        // Payment

        /// <summary>
        /// The payment mode chooser; the code-behind hides it when only one mode applies and rebuilds
        /// the items (EnableDisablePaymentFields).
        /// </summary>
        private HtmlGenericControl __BuildControldvPaymentMode()
        {
            // The div holds one literal table around rblPaymentMode, so hiding dvPaymentMode hides
            // the caption and the list together.
            HtmlGenericControl div = new HtmlGenericControl("div");
            dvPaymentMode = div;
            div.ID = "dvPaymentMode";
            return __Add(div, "\r\n        <table cellpadding=\"1\" cellspacing=\"1\" border=\"0\" width=\"100%\" class=\"tblFormat\"><tr><td class=\"lblFld w25\">Payment Mode:</td><td>",
                __BuildControlrblPaymentMode(), "</td></tr></table>\r\n    ");
        }

        /// <summary>
        /// Mono's RadioButtonList renders each item with the list's own Enabled and ignores ListItem.Enabled,
        /// which the code-behind sets to offer only the category's bid types and payment modes; this renders
        /// a disabled item disabled, as ASP.NET does.
        /// </summary>
        private sealed class ItemRadioButtonList : RadioButtonList
        {
            protected override void RenderItem(ListItemType itemType, int repeatIndex, RepeatInfo repeatInfo, HtmlTextWriter writer)
            {
                // Enabled is saved, narrowed to this item for the base render, and then put back,
                // so each item starts from the list's own setting. Without the restore, one
                // disabled item would leave every later item and the list disabled. Example: the
                // list is enabled and item 2 is disabled; items 0 and 1 render enabled, item 2
                // renders disabled, and Enabled is true again afterwards.
                bool bEnabled = Enabled;
                Enabled = bEnabled && Items[repeatIndex].Enabled;
                base.RenderItem(itemType, repeatIndex, repeatInfo, writer);
                Enabled = bEnabled;
            }
        }

        private RadioButtonList __BuildControlrblPaymentMode()
        {
            RadioButtonList list = new ItemRadioButtonList();
            rblPaymentMode = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rblPaymentMode";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.TabIndex = 33;
            // Values "1" to "3". Unlike rblBidType, no item is pre-selected, so SelectedValue is
            // empty until the user makes a choice.
            list.Items.Add(new ListItem("PG", "1"));
            list.Items.Add(new ListItem("Cheque", "2"));
            list.Items.Add(new ListItem("ASBA", "3"));
            return list;
        }

        private TextBox __BuildControltxtChequeNo()
        {
            TextBox textBox = new TextBox();
            txtChequeNo = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtChequeNo";
            // MaxLength 6 matches the six-digit pattern of revChequeNo.
            textBox.MaxLength = 6;
            textBox.CssClass = "txtboxSize_small";
            textBox.TabIndex = 34;
            return textBox;
        }

        private global::ASP.usercontrols_datetimepickeruc_ascx __BuildControltxtChequeDate()
        {
            global::ASP.usercontrols_datetimepickeruc_ascx picker = new global::ASP.usercontrols_datetimepickeruc_ascx();
            txtChequeDate = picker;
            // Initialised against this page before its ID is set, like the other user controls.
            picker.InitializeAsUserControl(this.Page);
            picker.ID = "txtChequeDate";
            return picker;
        }

        /// <summary>The MICR caption cell of trMICR.</summary>
        private HtmlTableCell __BuildControltdMICRNo()
        {
            // The caption is passed as a string, so __Cell wraps it in a LiteralControl. The cell
            // keeps a field and an ID.
            HtmlTableCell cell = __Cell("lblFld", "MICR No:");
            tdMICRNo = cell;
            cell.ID = "tdMICRNo";
            return cell;
        }

        /// <summary>Second ASBA row: account number and branch (cells from __BuildControl__control137).</summary>
        private HtmlTableRow __BuildControl__control136()
        {
            HtmlTableRow row = new HtmlTableRow();
            // The row's cells go straight into row.Cells, and the row gets neither an ID nor a
            // field.
            __BuildControl__control137(row.Cells);
            return row;
        }

        // Validators (all report through vsTransaction)

        private T __Validator<T>(T validator, string id, string controlToValidate, string message) where T : BaseValidator
        {
            // With Display None the validator writes no message of its own, so the error shows
            // only in the validation summary.
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ErrorMessage = message;
            validator.Display = ValidatorDisplay.None;
            return validator;
        }

        private RegularExpressionValidator __RegexValidator(string id, string controlToValidate, string expression, string message)
        {
            // Built through __Validator, so it shares the ID, target, message and Display
            // settings; only the expression is added here.
            RegularExpressionValidator validator = __Validator(new RegularExpressionValidator(), id, controlToValidate, message);
            validator.ValidationExpression = expression;
            return validator;
        }

        /// <summary>
        /// Lots: one or more digits and nothing else. "12" passes; "1.5" and "-2" fail.
        /// </summary>
        private const string __LotsExpression = @"^\d+$";
        /// <summary>
        /// Price: digits with an optional point followed by one or two decimals. "105", "105.5" and
        /// "105.50" pass; "105.555" and ".5" fail.
        /// </summary>
        private const string __PriceExpression = @"^\d+(\.\d{1,2})?$";

        /// <summary>
        /// Only bid 1 has required validators. Regular expression validators pass an empty field,
        /// so bids 2 and 3 may be left blank, but any text in them must match.
        /// </summary>
        private RequiredFieldValidator __BuildControlrfvQty1() { return rfvQty1 = __Validator(new RequiredFieldValidator(), "rfvQty1", "txtQty1", "Enter the quantity of Bid 1"); }
        private RequiredFieldValidator __BuildControlrfvPrice1() { return rfvPrice1 = __Validator(new RequiredFieldValidator(), "rfvPrice1", "txtPrice1", "Enter the price of Bid 1"); }
        private RegularExpressionValidator __BuildControlrevQty1() { return revQty1 = __RegexValidator("revQty1", "txtQty1", __LotsExpression, "Quantity of Bid 1 must be a whole number of lots"); }
        private RegularExpressionValidator __BuildControlrevQty2() { return revQty2 = __RegexValidator("revQty2", "txtQty2", __LotsExpression, "Quantity of Bid 2 must be a whole number of lots"); }
        private RegularExpressionValidator __BuildControlrevQty3() { return revQty3 = __RegexValidator("revQty3", "txtQty3", __LotsExpression, "Quantity of Bid 3 must be a whole number of lots"); }
        private RegularExpressionValidator __BuildControlrevPrice1() { return revPrice1 = __RegexValidator("revPrice1", "txtPrice1", __PriceExpression, "Price of Bid 1 must be an amount with at most 2 decimals"); }
        private RegularExpressionValidator __BuildControlrevPrice2() { return revPrice2 = __RegexValidator("revPrice2", "txtPrice2", __PriceExpression, "Price of Bid 2 must be an amount with at most 2 decimals"); }
        private RegularExpressionValidator __BuildControlrevPrice3() { return revPrice3 = __RegexValidator("revPrice3", "txtPrice3", __PriceExpression, "Price of Bid 3 must be an amount with at most 2 decimals"); }
        /// <summary>
        /// Exactly six digits, so "12345" and "1234567" fail.
        /// </summary>
        private RegularExpressionValidator __BuildControlrevChequeNo() { return revChequeNo = __RegexValidator("revChequeNo", "txtChequeNo", @"^\d{6}$", "Cheque No. must have 6 digits"); }
        /// <summary>
        /// Exactly nine digits, the only form revMICRNo accepts.
        /// </summary>
        private RegularExpressionValidator __BuildControlrevMICRNo() { return revMICRNo = __RegexValidator("revMICRNo", "txtMICRNo", @"^\d{9}$", "MICR No. must have 9 digits"); }

        /// <summary>Checks the bid and payment details when the bid is submitted (btnBid_Click).</summary>
        private CustomValidator __BuildControlcvBidTransaction()
        {
            // There is no ControlToValidate, so ServerValidate runs on every Page.Validate
            // whatever the inputs hold. No client function is set, so the check runs only on the
            // server.
            CustomValidator validator = new CustomValidator();
            cvBidTransaction = validator;
            validator.ID = "cvBidTransaction";
            validator.ErrorMessage = "Please correct the bid details";
            validator.Display = ValidatorDisplay.None;
            validator.ServerValidate += this.cvBidTransaction_ServerValidate;
            return validator;
        }

        // Calculator

        /// <summary>
        /// Investment calculator: the lots and shares an amount buys at a price (CalculateInvestmentLots).
        /// The code-behind shows it for new and modified bids only.
        /// </summary>
        private HtmlGenericControl __BuildControldvCalculator()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            dvCalculator = div;
            div.ID = "dvCalculator";
            div.Attributes.Add("style", "width: 100%;");
            // Builder results and literal strings are mixed, and the strings close the
            // calculator's table rows. They must stay in this order for the markup to nest.
            return __Add(div, __BuildControl__control201(), __BuildControlFTWebLiteral13(), __BuildControl__control202(),
                __BuildControllblInvestmentAmt(), __BuildControl__control203(), __BuildControltxtInvstAmt(), __BuildControl__control204(),
                __BuildControllblPrice(), __BuildControl__control205(), __BuildControltxtCalcPrice(),
                "</td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"txtbd\">Result:</td>\r\n                                <td>",
                __BuildControllblResutLots(), "&nbsp;", __BuildControllblResutQty(),
                "</td>\r\n                            </tr>\r\n                        </table>\r\n                ");
        }

        private TextBox __BuildControltxtCalcPrice()
        {
            // MaxLength 9, the same as the bid price inputs. TextChanged runs txtCalcPrice_Changed
            // on the next postback when the text has changed.
            TextBox textBox = new TextBox();
            txtCalcPrice = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCalcPrice";
            textBox.MaxLength = 9;
            textBox.CssClass = "txtboxSize_small";
            textBox.TabIndex = 50;
            textBox.TextChanged += this.txtCalcPrice_Changed;
            return textBox;
        }

        private Label __BuildControllblResutLots() { return lblResutLots = __ValueLabel("lblResutLots"); }
        private Label __BuildControllblResutQty() { return lblResutQty = __ValueLabel("lblResutQty"); }

        // Duplicate PAN popup

        /// <summary>
        /// Shown by mpeDuplicatePAN when a walk-in client's PAN already bid in this offer: OK goes on to
        /// the confirmation, Details downloads the earlier bids of that PAN.
        /// </summary>
        private Panel __BuildControlpnlDuplicatePAN()
        {
            // The panel holds a heading literal, the message label and the two buttons, and its
            // modalPopup class styles it as the dialog.
            Panel panel = new Panel();
            pnlDuplicatePAN = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlDuplicatePAN";
            panel.CssClass = "modalPopup";
            lblDuplicatePANMessage = new Label();
            lblDuplicatePANMessage.ApplyStyleSheetSkin(this);
            lblDuplicatePANMessage.ID = "lblDuplicatePANMessage";
            lblDuplicatePANMessage.CssClass = "lblFld";
            // Both buttons come from __Button, so neither runs validation on click.
            btnDupPANOk = __Button("btnDupPANOk", "OK", "btn60", this.btnDupPANOk_Click);
            btnDupPANDetails = __Button("btnDupPANDetails", "Details", "btn60", this.btnDupPANDetails_Click);
            return __Add(panel, __Heading("Duplicate PAN") + "\r\n        <table width=\"100%\"><tr><td align=\"center\">",
                lblDuplicatePANMessage, "</td></tr><tr><td align=\"center\">", btnDupPANOk, "&nbsp;", btnDupPANDetails,
                "</td></tr></table>\r\n    ");
        }

        private global::AjaxControlToolkit.ModalPopupExtender __BuildControlmpeDuplicatePAN()
        {
            global::AjaxControlToolkit.ModalPopupExtender extender = new global::AjaxControlToolkit.ModalPopupExtender();
            mpeDuplicatePAN = extender;
            extender.ID = "mpeDuplicatePAN";
            // PopupControlID names the panel by its ID, so the ID "pnlDuplicatePAN" must not
            // change. modalBackground styles the page behind the popup.
            extender.PopupControlID = "pnlDuplicatePAN";
            extender.BackgroundCssClass = "modalBackground";
            return extender;
        }
    }
}
