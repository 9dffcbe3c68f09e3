/*
 * Partial page class that builds the literal and label controls of the per-category IPO limits
 * table. The table has headings, plus value cells for margin, discount, maximum bid amount and
 * quantity, minimum amount and partial price, split by investor category. Each __BuildControl
 * method makes its control through one of two shared factories, stores it in the page field of the
 * same name and returns it. Value labels start without text and are filled and read by the page's
 * code-behind. SaveCashSlip reads them back as numbers and ResetControl blanks them.
 */
namespace ASP
{
    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler
    {
        #region Control Builders

        /// <summary>
        /// Makes a literal with the given ID and fixed text. Unlike CreateLabel, it applies no skin
        /// and no CSS class, so the literal renders only its text.
        /// </summary>
        private FTWebControl.FTWebLiteral CreateLiteral(string id, string text)
        {
            FTWebControl.FTWebLiteral literal = new FTWebControl.FTWebLiteral();
            literal.ID = id;
            literal.Text = text;
            return literal;
        }

        /// <summary>
        /// Makes a themed label. A null text or cssClass is skipped, so the label keeps its default
        /// empty text or default class. The headings pass text and "lblFld", the value cells pass
        /// "lblVal txtRt" and null text, and FTWebLabel16 and FTWebLabel17 pass a null class.
        /// </summary>
        private FTWebControl.FTWebLabel CreateLabel(string id, string cssClass, string text)
        {
            FTWebControl.FTWebLabel label = new FTWebControl.FTWebLabel();
            // The page's skin is applied before ID, Text and CssClass are set, so the explicit
            // values below override whatever the skin supplies.
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            if (text != null)
                label.Text = text;
            if (cssClass != null)
                label.CssClass = cssClass;
            return label;
        }

        /// <summary>
        /// Each builder assigns the new control to the page field before returning it. Code-behind
        /// such as SaveCashSlip and ResetControl reaches the control only through that field, so
        /// skipping the assignment would leave the field unset.
        /// </summary>
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral32()
        {
            FTWebLiteral32 = CreateLiteral("FTWebLiteral32", "NIB:");
            return FTWebLiteral32;
        }

        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral33()
        {
            FTWebLiteral33 = CreateLiteral("FTWebLiteral33", "QIB:");
            return FTWebLiteral33;
        }

        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral34()
        {
            FTWebLiteral34 = CreateLiteral("FTWebLiteral34", "EMP:");
            return FTWebLiteral34;
        }

        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral9()
        {
            FTWebLiteral9 = CreateLiteral("FTWebLiteral9", "NonCustodian:");
            return FTWebLiteral9;
        }

        /// <summary>
        /// Heading cell of the margin row. Its text is the caption "Margin Applicable", and
        /// SaveCashSlip reads this same field's Text into MarginApplicable.
        /// </summary>
        private FTWebControl.FTWebLabel __BuildControllblMarginApplicable()
        {
            lblMarginApplicable = CreateLabel("lblMarginApplicable", "lblFld", "Margin Applicable");
            return lblMarginApplicable;
        }

        private FTWebControl.FTWebLabel __BuildControllblMarginRetail()
        {
            // Value cells are created empty. SaveCashSlip turns empty text into 0 before
            // converting, so a category that never receives a value is stored as 0.
            lblMarginRetail = CreateLabel("lblMarginRetail", "lblVal txtRt", null);
            return lblMarginRetail;
        }

        private FTWebControl.FTWebLabel __BuildControllblMarginNIB()
        {
            lblMarginNIB = CreateLabel("lblMarginNIB", "lblVal txtRt", null);
            return lblMarginNIB;
        }

        private FTWebControl.FTWebLabel __BuildControllblMarginQIB()
        {
            lblMarginQIB = CreateLabel("lblMarginQIB", "lblVal txtRt", null);
            return lblMarginQIB;
        }

        private FTWebControl.FTWebLabel __BuildControllblMarginEMP()
        {
            lblMarginEMP = CreateLabel("lblMarginEMP", "lblVal txtRt", null);
            return lblMarginEMP;
        }

        private FTWebControl.FTWebLabel __BuildControllblMarginNonCust()
        {
            lblMarginNonCust = CreateLabel("lblMarginNonCust", "lblVal txtRt", null);
            return lblMarginNonCust;
        }

        private FTWebControl.FTWebLabel __BuildControllblDiscount()
        {
            lblDiscount = CreateLabel("lblDiscount", "lblFld", "Discount");
            return lblDiscount;
        }

        private FTWebControl.FTWebLabel __BuildControllblDiscountRetail()
        {
            lblDiscountRetail = CreateLabel("lblDiscountRetail", "lblVal txtRt", null);
            return lblDiscountRetail;
        }

        private FTWebControl.FTWebLabel __BuildControllblDiscountNIB()
        {
            lblDiscountNIB = CreateLabel("lblDiscountNIB", "lblVal txtRt", null);
            return lblDiscountNIB;
        }

        private FTWebControl.FTWebLabel __BuildControllblDiscountQIB()
        {
            lblDiscountQIB = CreateLabel("lblDiscountQIB", "lblVal txtRt", null);
            return lblDiscountQIB;
        }

        private FTWebControl.FTWebLabel __BuildControllblDiscountEMP()
        {
            lblDiscountEMP = CreateLabel("lblDiscountEMP", "lblVal txtRt", null);
            return lblDiscountEMP;
        }

        /// <summary>
        /// Row caption with a null CSS class, so it keeps whatever class the skin or default gives
        /// it.
        /// </summary>
        private FTWebControl.FTWebLabel __BuildControlFTWebLabel16()
        {
            FTWebLabel16 = CreateLabel("FTWebLabel16", null, "Max. Bid Amt Allowed (Rs.)");
            return FTWebLabel16;
        }

        private FTWebControl.FTWebLabel __BuildControllblMaxBidAmtRetail()
        {
            lblMaxBidAmtRetail = CreateLabel("lblMaxBidAmtRetail", "lblVal txtRt", null);
            return lblMaxBidAmtRetail;
        }

        private FTWebControl.FTWebLabel __BuildControllblMaxBidAmtEMP()
        {
            lblMaxBidAmtEMP = CreateLabel("lblMaxBidAmtEMP", "lblVal txtRt", null);
            return lblMaxBidAmtEMP;
        }

        private FTWebControl.FTWebLabel __BuildControllblMaxBidAmtNonCust()
        {
            lblMaxBidAmtNonCust = CreateLabel("lblMaxBidAmtNonCust", "lblVal txtRt", null);
            return lblMaxBidAmtNonCust;
        }

        private FTWebControl.FTWebLabel __BuildControlFTWebLabel17()
        {
            FTWebLabel17 = CreateLabel("FTWebLabel17", null, "Max. Allowed Bid Qty (Lots)");
            return FTWebLabel17;
        }

        private FTWebControl.FTWebLabel __BuildControllblMaxBidQtyRetail()
        {
            lblMaxBidQtyRetail = CreateLabel("lblMaxBidQtyRetail", "lblVal txtRt", null);
            return lblMaxBidQtyRetail;
        }

        private FTWebControl.FTWebLabel __BuildControllblMaxBidQtyNIB()
        {
            lblMaxBidQtyNIB = CreateLabel("lblMaxBidQtyNIB", "lblVal txtRt", null);
            return lblMaxBidQtyNIB;
        }

        private FTWebControl.FTWebLabel __BuildControllblMaxBidQtyQIB()
        {
            lblMaxBidQtyQIB = CreateLabel("lblMaxBidQtyQIB", "lblVal txtRt", null);
            return lblMaxBidQtyQIB;
        }

        private FTWebControl.FTWebLabel __BuildControllblMaxBidQtyEMP()
        {
            lblMaxBidQtyEMP = CreateLabel("lblMaxBidQtyEMP", "lblVal txtRt", null);
            return lblMaxBidQtyEMP;
        }

        private FTWebControl.FTWebLabel __BuildControllblMaxBidQtyNonCust()
        {
            lblMaxBidQtyNonCust = CreateLabel("lblMaxBidQtyNonCust", "lblVal txtRt", null);
            return lblMaxBidQtyNonCust;
        }

        /// <summary>
        /// Caption for the minimum-amount row, built as a literal, so it has neither skin nor
        /// class.
        /// </summary>
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral()
        {
            FTWebLiteral = CreateLiteral("FTWebLiteral", "Min. Amt Allowed (Rs.)");
            return FTWebLiteral;
        }

        private FTWebControl.FTWebLabel __BuildControllblMinAmtNIB()
        {
            lblMinAmtNIB = CreateLabel("lblMinAmtNIB", "lblVal txtRt", null);
            return lblMinAmtNIB;
        }

        private FTWebControl.FTWebLabel __BuildControllblMinAmtQIB()
        {
            lblMinAmtQIB = CreateLabel("lblMinAmtQIB", "lblVal txtRt", null);
            return lblMinAmtQIB;
        }

        private FTWebControl.FTWebLabel __BuildControllblMinAmtNonCust()
        {
            lblMinAmtNonCust = CreateLabel("lblMinAmtNonCust", "lblVal txtRt", null);
            return lblMinAmtNonCust;
        }

        /// <summary>
        /// lblPartialPrice is a literal holding the caption text, not an empty value label.
        /// SaveCashSlip still reads its Text and converts it to decimal whenever it is not empty.
        /// </summary>
        private FTWebControl.FTWebLiteral __BuildControllblPartialPrice()
        {
            lblPartialPrice = CreateLiteral("lblPartialPrice", "Partial price (Rs.)");
            return lblPartialPrice;
        }

        private FTWebControl.FTWebLabel __BuildControllblPartialRetail()
        {
            lblPartialRetail = CreateLabel("lblPartialRetail", "lblVal txtRt", null);
            return lblPartialRetail;
        }

        private FTWebControl.FTWebLabel __BuildControllblPartialNIB()
        {
            lblPartialNIB = CreateLabel("lblPartialNIB", "lblVal txtRt", null);
            return lblPartialNIB;
        }

        #endregion
    }
}
