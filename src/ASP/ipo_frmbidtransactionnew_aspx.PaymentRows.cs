/*
 * Builds the server controls for payment rows in the bid transaction form's table: a MICR number
 * row, a drawn-on-bank row, an ASBA bank and location row, and the cells of the ASBA account and
 * branch row. Each row builder creates an HtmlTableRow, stores it in a page field and passes its
 * Cells to a helper. The helper adds the cells in column order. Each cell builder creates its
 * label, text box or drop-down list, stores that control in its own page field and adds it as a
 * parsed child. Every call makes new control instances and repoints the fields at them, so the
 * fields always refer to the most recently built tree.
 */
namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using FTWebControl;

    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler
    {
        /// <summary>
        /// Returns a literal holding CRLF plus the given number of spaces. For example, 36 yields a
        /// line break followed by 36 spaces. It adds no markup, so it only keeps the rendered HTML
        /// indented between child controls.
        /// </summary>
        private static LiteralControl BuildIndent(int spaces)
        {
            return new LiteralControl("\r\n" + new string(' ', spaces));
        }

        // MICR row

        private TextBox __BuildControltxtMICRNo()
        {
            TextBox textBox = new TextBox();
            // The field is assigned before the properties are set, and it refers to the same
            // instance that is returned and placed in the tree. Other members of the page
            // therefore reach the rendered control through it.
            txtMICRNo = textBox;
            // The skin is applied first, so the explicit ID, MaxLength, CssClass and TabIndex
            // below override any skin value for the same property.
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtMICRNo";
            // MaxLength is rendered as the input's maxlength attribute, which limits typing in the
            // browser to 9 characters. The server does not check it.
            textBox.MaxLength = 9;
            textBox.CssClass = "txtboxSize_small";
            textBox.TabIndex = 36;
            return textBox;
        }

        private HtmlTableCell __BuildControltdTxtMICRNo()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            tdTxtMICRNo = cell;
            cell.ID = "tdTxtMICRNo";
            cell.Attributes["class"] = "w25";
            // AddParsedSubObject is an explicit interface member of Control, hence the cast.
            // Children render in the order they are added, so the indent comes before the text
            // box.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildIndent(36));
            parser.AddParsedSubObject(__BuildControltxtMICRNo());
            return cell;
        }

        /// <summary>
        /// This empty label cell and the value cell below pad the MICR row to four cells. That
        /// matches the drawn-on-bank row, which has one label cell plus a value cell spanning three
        /// columns.
        /// </summary>
        private HtmlTableCell BuildMicrBlankLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "lblFld";
            return cell;
        }

        private HtmlTableCell BuildMicrBlankValueCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildIndent(32));
            return cell;
        }

        /// <summary>
        /// The add order is the column order: the cell from __BuildControltdMICRNo, then the MICR
        /// text box cell, then the two blank cells.
        /// </summary>
        private void BuildMicrCells(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControltdMICRNo());
            cells.Add(__BuildControltdTxtMICRNo());
            cells.Add(BuildMicrBlankLabelCell());
            cells.Add(BuildMicrBlankValueCell());
        }

        private HtmlTableRow __BuildControltrMICR()
        {
            HtmlTableRow row = new HtmlTableRow();
            trMICR = row;
            row.ID = "trMICR";
            BuildMicrCells(row.Cells);
            return row;
        }

        // Drawn on bank row

        private FTWebLabel __BuildControlFTWebLabel20()
        {
            FTWebLabel label = new FTWebLabel();
            FTWebLabel20 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "FTWebLabel20";
            label.Text = "Drawn On Bank:";
            return label;
        }

        private HtmlTableCell BuildDrawnOnBankLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "lblFld";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControlFTWebLabel20());
            return cell;
        }

        private DropDownList __BuildControlddlBank()
        {
            DropDownList dropDown = new DropDownList();
            ddlBank = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlBank";
            dropDown.CssClass = "dropdownSize400";
            dropDown.TabIndex = 37;
            return dropDown;
        }

        private HtmlTableCell BuildDrawnOnBankValueCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // ColSpan 3 lets the bank list cover the three columns after the label, giving this
            // row the same four-column width as the MICR row.
            cell.ColSpan = 3;
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildIndent(36));
            parser.AddParsedSubObject(__BuildControlddlBank());
            // The trailing indent places the cell's closing tag on its own line in the output.
            parser.AddParsedSubObject(BuildIndent(32));
            return cell;
        }

        private void BuildDrawnOnBankCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildDrawnOnBankLabelCell());
            cells.Add(BuildDrawnOnBankValueCell());
        }

        private HtmlTableRow __BuildControltrDrawnOnBank()
        {
            HtmlTableRow row = new HtmlTableRow();
            trDrawnOnBank = row;
            row.ID = "trDrawnOnBank";
            BuildDrawnOnBankCells(row.Cells);
            return row;
        }

        // ASBA bank and location row

        private FTWebLabel __BuildControlFTWebLabel15()
        {
            FTWebLabel label = new FTWebLabel();
            FTWebLabel15 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "FTWebLabel15";
            // The ASBA Bank and ASBA Location labels both get a fixed 100-pixel width, so the two
            // label columns line up.
            label.Width = Unit.Pixel(100);
            label.Text = "ASBA Bank:";
            return label;
        }

        private HtmlTableCell __BuildControltd1()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            td1 = cell;
            cell.ID = "td1";
            cell.Attributes["class"] = "lblFld";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControlFTWebLabel15());
            return cell;
        }

        private DropDownList __BuildControlddlASBABank()
        {
            DropDownList dropDown = new DropDownList();
            ddlASBABank = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlASBABank";
            dropDown.CssClass = "dropdownSize150";
            dropDown.TabIndex = 38;
            // AutoPostBack makes any change of the selected bank submit the form at once. The
            // subscription below runs ddlASBABank_SelectedIndexChanged during that postback.
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += ddlASBABank_SelectedIndexChanged;
            return dropDown;
        }

        private HtmlTableCell __BuildControltd2()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            td2 = cell;
            cell.ID = "td2";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildIndent(32));
            parser.AddParsedSubObject(__BuildControlddlASBABank());
            return cell;
        }

        private FTWebLabel __BuildControlFTWebLabel23()
        {
            FTWebLabel label = new FTWebLabel();
            FTWebLabel23 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "FTWebLabel23";
            label.Width = Unit.Pixel(100);
            label.Text = "ASBA Location:";
            return label;
        }

        private HtmlTableCell __BuildControltd3()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            td3 = cell;
            cell.ID = "td3";
            cell.Attributes["class"] = "lblFld";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControlFTWebLabel23());
            return cell;
        }

        private DropDownList __BuildControlddlASBALocation()
        {
            DropDownList dropDown = new DropDownList();
            ddlASBALocation = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlASBALocation";
            dropDown.CssClass = "dropdownSize150";
            // The location list starts disabled. Browsers do not submit a disabled select, so no
            // location selection is posted while Enabled stays false.
            dropDown.Enabled = false;
            dropDown.TabIndex = 39;
            return dropDown;
        }

        private HtmlTableCell __BuildControltd4()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            td4 = cell;
            cell.ID = "td4";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildIndent(32));
            parser.AddParsedSubObject(__BuildControlddlASBALocation());
            return cell;
        }

        private HtmlTableCell BuildAsbaBankFillerCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // The two-column filler brings this row to six columns: four single cells plus ColSpan
            // 2.
            cell.ColSpan = 2;
            return cell;
        }

        private void BuildAsbaBankCells(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControltd1());
            cells.Add(__BuildControltd2());
            cells.Add(__BuildControltd3());
            cells.Add(__BuildControltd4());
            cells.Add(BuildAsbaBankFillerCell());
        }

        private HtmlTableRow __BuildControltrASBAline1()
        {
            HtmlTableRow row = new HtmlTableRow();
            trASBAline1 = row;
            row.ID = "trASBAline1";
            BuildAsbaBankCells(row.Cells);
            return row;
        }

        // ASBA account and branch row

        private FTWebLabel __BuildControlFTWebLabel22()
        {
            FTWebLabel label = new FTWebLabel();
            FTWebLabel22 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "FTWebLabel22";
            label.Text = "Account Number:";
            return label;
        }

        private HtmlTableCell __BuildControltd7()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            td7 = cell;
            cell.ID = "td7";
            cell.Attributes["class"] = "lblFld";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControlFTWebLabel22());
            return cell;
        }

        private TextBox __BuildControltxtASBAAccountNo()
        {
            TextBox textBox = new TextBox();
            txtASBAAccountNo = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtASBAAccountNo";
            textBox.MaxLength = 20;
            textBox.CssClass = "txtboxSizeNormal";
            // TabIndex 41 is higher than the branch name box's 40. When the branch cells are
            // visible, Tab therefore reaches the branch name before the account number, even
            // though the account cell comes first in the row.
            textBox.TabIndex = 41;
            return textBox;
        }

        private HtmlTableCell __BuildControltd8()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            td8 = cell;
            cell.ID = "td8";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildIndent(32));
            parser.AddParsedSubObject(__BuildControltxtASBAAccountNo());
            return cell;
        }

        private FTWebLabel __BuildControlFTWebLabel21()
        {
            FTWebLabel label = new FTWebLabel();
            FTWebLabel21 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "FTWebLabel21";
            label.Text = "Branch Name:";
            return label;
        }

        private HtmlTableCell __BuildControltdASBAASBABranchlbl()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            tdASBAASBABranchlbl = cell;
            cell.ID = "tdASBAASBABranchlbl";
            cell.Attributes["class"] = "lblFld";
            // The cell starts hidden. A control with Visible false is not rendered, and neither
            // are its children, so the branch label is absent from the HTML until Visible is set
            // to true.
            cell.Visible = false;
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControlFTWebLabel21());
            return cell;
        }

        private TextBox __BuildControltxtASBABranchName()
        {
            TextBox textBox = new TextBox();
            txtASBABranchName = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtASBABranchName";
            textBox.MaxLength = 30;
            textBox.CssClass = "txtboxSizeNormal";
            textBox.TabIndex = 40;
            return textBox;
        }

        private HtmlTableCell __BuildControltdASBAASBABranchVal()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            tdASBAASBABranchVal = cell;
            cell.ID = "tdASBAASBABranchVal";
            // Like the branch label cell, this cell starts hidden, so the branch name box is
            // neither rendered nor posted until the cell is made visible.
            cell.Visible = false;
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildIndent(32));
            parser.AddParsedSubObject(__BuildControltxtASBABranchName());
            return cell;
        }

        private HtmlTableCell BuildAsbaAccountFillerCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 2;
            return cell;
        }

        /// <summary>
        /// Fills the ASBA account row in column order: the account label, the account text box, the
        /// hidden branch label and value cells, then a two-column filler. With the branch cells
        /// hidden, the row renders four columns. With them shown, it renders six, the same width as
        /// the ASBA bank row.
        /// </summary>
        private void __BuildControl__control137(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControltd7());
            cells.Add(__BuildControltd8());
            cells.Add(__BuildControltdASBAASBABranchlbl());
            cells.Add(__BuildControltdASBAASBABranchVal());
            cells.Add(BuildAsbaAccountFillerCell());
        }
    }
}
