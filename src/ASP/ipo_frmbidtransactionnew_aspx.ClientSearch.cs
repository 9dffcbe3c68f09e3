/*
 * Builds the client details block: the walk-in search row, the admin's client id table, the
 * category and account choosers, and the captions. The walk-in row and the client id table start
 * with Visible false, so they render nothing until shown. ddlSearch and ddlIPOCategory post back
 * as soon as their choice changes and run their server handlers. The two Go buttons run a script
 * check first, and a false result stops the postback. __RenderdvClientDetails lays out the block's
 * children in a four-column table by their index in the container, so the add order and those
 * indexes must stay in step.
 */
namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using FTWebControl;

    /// <summary>
    /// The client details block (dvClientDetails): the walk-in search row, the admin's client id
    /// search, category, beneficiary and DP, client type, name, broker, PAN, address, custodian,
    /// UCC and exchange. Attributes of the walk-in row, the client id table and the category row
    /// follow the markup of IPO/frmBidTransactionNew.aspx.
    /// </summary>
    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler
    {
        private FTWebLiteral __BuildControlFTWebLiteral2()
        {
            FTWebLiteral2 = CreateLiteral("FTWebLiteral2", "Client Details");
            return FTWebLiteral2;
        }

        /// <summary>Walk-in client search by PAN or beneficiary id; shown while chkWalkinClient is ticked.</summary>
        private HtmlTableRow __BuildControltrWalkInDetails()
        {
            HtmlTableRow row = new HtmlTableRow();
            trWalkInDetails = row;
            row.ID = "trWalkInDetails";
            // Starts invisible, so neither the row nor any of its children render until it is made
            // visible.
            row.Visible = false;
            HtmlTableCell cell = __Cell("lblFld", CreateLabel("search", null, "Search:"));
            // The four cells are 10, 35, 11 and 25 percent wide.
            cell.Style.Add("width", "10%");
            row.Cells.Add(cell);
            cell = __Cell(null, __BuildControlddlSearch());
            cell.Style.Add("width", "35%");
            row.Cells.Add(cell);
            lblSearchText = new Label();
            lblSearchText.ApplyStyleSheetSkin(this);
            lblSearchText.ID = "lblSearchText";
            lblSearchText.CssClass = "lblFld";
            cell = __Cell(null, lblSearchText);
            cell.Style.Add("width", "11%");
            row.Cells.Add(cell);
            txtSearchText = new TextBox();
            txtSearchText.ApplyStyleSheetSkin(this);
            txtSearchText.ID = "txtSearchText";
            // Tab indexes 4 to 6 run through the search type, the search text and then Go.
            txtSearchText.TabIndex = 5;
            txtSearchText.MaxLength = 16;
            txtSearchText.CssClass = "txtboxSizeNormal txtuc";
            btnSearchWalkinClient = __Button("btnSearchWalkinClient", "Go", "btn40", this.btnSearchWalkinClient_Click);
            btnSearchWalkinClient.TabIndex = 6;
            // The client handler runs first. When ValidateSearchDetails returns false, the return
            // cancels the submit, so btnSearchWalkinClient_Click runs only for input the script
            // accepted.
            btnSearchWalkinClient.OnClientClick = "javascript:return ValidateSearchDetails();";
            cell = __Cell(null, txtSearchText, btnSearchWalkinClient);
            cell.Style.Add("width", "25%");
            row.Cells.Add(cell);
            return row;
        }

        private DropDownList __BuildControlddlSearch()
        {
            DropDownList dropDown = new DropDownList();
            ddlSearch = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlSearch";
            dropDown.TabIndex = 4;
            dropDown.CssClass = "dropdownSize";
            // AutoPostBack posts the page when the choice changes, and SelectedIndexChanged then
            // runs ddlSearch_OnSelectedIndexChanged on the server.
            dropDown.AutoPostBack = true;
            // The item values are "S", "P" and "B", and "S" is the Select placeholder.
            dropDown.Items.Add(new ListItem("Select", "S"));
            dropDown.Items.Add(new ListItem("Pan No.", "P"));
            dropDown.Items.Add(new ListItem("Beneficiary Id", "B"));
            dropDown.SelectedIndexChanged += this.ddlSearch_OnSelectedIndexChanged;
            return dropDown;
        }

        /// <summary>The admin's client search (group and client id) with its Go button.</summary>
        private HtmlTable __BuildControltbClientId()
        {
            HtmlTable table = new HtmlTable();
            tbClientId = table;
            table.ID = "tbClientId";
            table.CellPadding = 1;
            table.CellSpacing = 1;
            table.Border = 0;
            // Hidden at first, like the walk-in row. The table renders nothing, including the
            // search control and the Go button, until it is made visible.
            table.Visible = false;
            table.Width = "100%";
            global::ASP.usercontrols_clientidsearchuc_ascx search = new global::ASP.usercontrols_clientidsearchuc_ascx();
            ClientIdSearchUC = search;
            // InitializeAsUserControl ties a user control created with new to this page and runs
            // its framework setup. The ID is set after that.
            search.InitializeAsUserControl(this.Page);
            search.ID = "ClientIdSearchUC";
            btnGo = __Button("btnGo", "Go", "btn40", this.btnGo_Click);
            btnGo.TabIndex = 8;
            btnGo.OnClientClick = "javascript:return ValidateClientId();";
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell cell = __Cell(null, search);
            // ColSpan 3 plus the Go cell gives the row four columns.
            cell.ColSpan = 3;
            row.Cells.Add(cell);
            row.Cells.Add(__Cell(null, btnGo));
            table.Rows.Add(row);
            return table;
        }

        private FTWebLabel __BuildControlFTWebLabel1()
        {
            FTWebLabel1 = CreateLabel("FTWebLabel1", null, "Category:");
            return FTWebLabel1;
        }

        private DropDownList __BuildControlddlIPOCategory()
        {
            DropDownList dropDown = new DropDownList();
            ddlIPOCategory = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlIPOCategory";
            dropDown.TabIndex = 9;
            dropDown.CssClass = "dropdownSize110";
            // Posts back on a change to run IPOCategory_OnSelectedIndexChanged. The list starts
            // with no items.
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += this.IPOCategory_OnSelectedIndexChanged;
            return dropDown;
        }

        /// <summary>Caption cell of the first account field: beneficiary id, or DP id for a walk-in client.</summary>
        private HtmlTableCell __BuildControltdDPBenefLabel1()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            tdDPBenefLabel1 = cell;
            cell.ID = "tdDPBenefLabel1";
            cell.Style.Add("width", "20%");
            cell.Attributes["class"] = "lblFld";
            // The delegate replaces the cell's content and reads strDPBenefLabel1 at render time,
            // so the value the field holds when the page renders is shown, followed by a colon. A
            // null field writes only ":".
            cell.SetRenderMethodDelegate(delegate(HtmlTextWriter w, Control c) { w.Write(this.strDPBenefLabel1); w.Write(":"); });
            return cell;
        }

        private DropDownList __BuildControlddlDPId()
        {
            DropDownList dropDown = new DropDownList();
            ddlDPId = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlDPId";
            dropDown.TabIndex = 10;
            dropDown.CssClass = "dropdownSize110";
            // "-1" marks that no DP is chosen.
            dropDown.Items.Add(new ListItem("Select", "-1"));
            return dropDown;
        }

        private global::ASP.usercontrols_dpsearchuc_ascx __BuildControlDPSearchUC()
        {
            global::ASP.usercontrols_dpsearchuc_ascx search = new global::ASP.usercontrols_dpsearchuc_ascx();
            DPSearchUC = search;
            search.InitializeAsUserControl(this.Page);
            search.ID = "DPSearchUC";
            // tabindex is a string property of the user control, here "11".
            search.tabindex = "11";
            return search;
        }

        private TextBox __BuildControltxtBeneficiaryId_R()
        {
            TextBox textBox = new TextBox();
            txtBeneficiaryId_R = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtBeneficiaryId_R";
            textBox.TabIndex = 12;
            textBox.MaxLength = 16;
            // Hidden at first. Its tab index 12 follows DPSearchUC's 11.
            textBox.Visible = false;
            textBox.CssClass = "txtboxSizeNormal";
            return textBox;
        }

        /// <summary>Placeholder of ddlBeneficiaryId until the client's accounts are bound; "-1" is no account.</summary>
        private ListItem __BuildControl__control35()
        {
            return new ListItem("Select", "-1");
        }

        /// <summary>
        /// Lays out dvClientDetails' children (indexes as __BuildControldvClientDetails adds them) in a
        /// four-column table: caption, value, caption, value.
        /// </summary>
        private void __RenderdvClientDetails(HtmlTextWriter __w, Control parameterContainer)
        {
            // Child 1 comes right after the table tag and child 22 between two rows, so each must
            // render a whole tr, or nothing when invisible. Children 5 and 11 sit inside a row
            // between cells, so each must render a td. Children 6 to 10 and 12 to 14 follow one
            // another in a single cell with no markup between them. Every index from 0 to 31 is
            // drawn once, so the block needs at least 32 children.
            __RenderParts(__w, parameterContainer,
                "\r\n    <div class=\"grdHead pT3 pB3 pA2\"><span class=\"txtbd\">", 0, "</span></div>" +
                "\r\n    <table cellpadding=\"1\" cellspacing=\"1\" border=\"0\" width=\"100%\" class=\"tblFormat\">", 1,
                "\r\n        <tr><td colspan=\"4\">", 2, "</td></tr>" +
                "\r\n        <tr><td style=\"width: 20%;\" class=\"lblBld\">", 3, "</td><td style=\"width: 30%;\">", 4, "</td>", 5,
                "<td style=\"width: 30%;\">", 6, 7, 8, 9, 10, "</td></tr>\r\n        <tr>", 11, "<td>", 12, 13, 14,
                "</td><td class=\"lblFld\">", 15, "</td><td>", 16, 17, "</td></tr>" +
                "\r\n        <tr><td class=\"lblFld\">", 18, "</td><td>", 19, "</td><td class=\"lblFld\">", 20, "</td><td>", 21, "</td></tr>", 22,
                "\r\n        <tr><td class=\"lblFld\">", 23, "</td><td>", 24, "</td><td class=\"lblFld\">", 25, "</td><td>", 26, 27, "</td></tr>" +
                "\r\n        <tr><td class=\"lblFld\">", 28, "</td><td>", 29, "</td><td class=\"lblFld\">", 30, "</td><td>", 31, "</td></tr>" +
                "\r\n    </table>\r\n");
        }
    }
}
