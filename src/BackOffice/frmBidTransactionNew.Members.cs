using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using EI.DataLayer;
using Tradingenine.BL.ClientManager;
using Tradingenine.BL.ClientManager.CA;

/// <summary>The back-office page's members that its code uses: the application being shown and the bid lists.</summary>
public partial class IPO_frmBidTransactionNew
{
    protected IPOTxnListEBo objIPOTxnListEBo = new IPOTxnListEBo();
    private const string ModuleName = "IPO";
    private const string JRegionName = "frmBidTransactionNew";

    /// <summary>The number of bids of the application (rows of gvwBid).</summary>
    public int NoOfApplication
    {
        get { return ViewState["NoOfApplication"] == null ? 0 : (int)ViewState["NoOfApplication"]; }
        set { ViewState["NoOfApplication"] = value; }
    }

    private int SchemeID { get { return CommonFunction.GetintValue(Request.QueryString["CompIPOSchemeID"]); } }

    private static void Fill(ListControl list, string first, string sql, params object[] nameValues)
    {
        list.DataSource = SqlHelper.Table(sql, nameValues);
        list.DataTextField = "t";
        list.DataValueField = "v";
        list.DataBind();
        list.Items.Insert(0, new ListItem(first, "0"));
    }

    /// <summary>Fills the lists: states, banks, branches, the client's beneficiary accounts, the scheme's application files;
    /// selects the bank of the client's beneficiary account; a stored application's bids.</summary>
    protected void BindCombos()
    {
        if (hdnCompIPOSchemeID.Value == "")
            hdnCompIPOSchemeID.Value = SchemeID.ToString();
        Fill(cmbBankState, "Select State", "SELECT nStateCode v, sStateName t FROM tblBankState ORDER BY sStateName");
        Fill(cmbBank, "Select Bank", "SELECT nBankCode v, sBankName t FROM tblBank ORDER BY sBankName");
        Fill(cmbBankBranch, "Select Branch", "SELECT nBranchId v, sBranchName t FROM tblBankBranch ORDER BY sBranchName");
        Fill(cmbDemat, "", "SELECT nDPAccountId v, sDematAccNo t FROM tblDPAccount WHERE nClientId = @c ORDER BY nDPAccountId", "@c", clientID);
        ListItem demat = cmbDemat.Items.FindByText(txtBeneficiary.DematAccount);
        if (demat != null)
            cmbDemat.SelectedValue = demat.Value;
        cblApplicationFiles.DataSource = SqlHelper.Table("SELECT sFileName FROM tblIPOSchemeFile WHERE nCompIPOSchemeId = @s ORDER BY nFileId", "@s", SchemeID);
        cblApplicationFiles.DataTextField = "sFileName";
        cblApplicationFiles.DataBind();
        DataTable bank = SqlHelper.Table(@"SELECT br.nBankCode, br.nBranchId, br.nStateCode, br.sMICR FROM tblClientBank cb JOIN tblBankBranch br ON br.nBranchId = cb.nBranchId
            WHERE cb.sDematAccNo = @d AND cb.nDPId = @dp ORDER BY cb.nBankDetailsId LIMIT 1", "@d", txtBeneficiary.DematAccount, "@dp", txtBeneficiary.DPID);
        if (bank.Rows.Count > 0)
        {
            cmbBank.SelectedValue = bank.Rows[0]["nBankCode"].ToString();
            cmbBankBranch.SelectedValue = bank.Rows[0]["nBranchId"].ToString();
            cmbBankState.SelectedValue = bank.Rows[0]["nStateCode"].ToString();
            txtMICRCode.Text = bank.Rows[0]["sMICR"].ToString();
        }
        if (boIPOBidID != 0)
        {
            BindApplicationDetails(1);
            TableFooters();
        }
    }

    /// <summary>Blank list rows numbered from 1: bid number, quantity, price, amount.</summary>
    protected DataTable CreateTable(int iRows)
    {
        DataTable dtBids = new DataTable();
        dtBids.Columns.Add("BidNo", typeof(int));
        dtBids.Columns.Add("Quantity", typeof(string));
        dtBids.Columns.Add("Price", typeof(decimal));
        dtBids.Columns.Add("Amount", typeof(decimal));
        for (int iBidNo = 1; iBidNo <= iRows; iBidNo++)
            dtBids.Rows.Add(iBidNo, "", 0m, 0m);
        return dtBids;
    }

    /// <summary>Shows iNoOfBids bid rows at the scheme's cut-off price; a stored application's quantity and price in its row.</summary>
    protected void BindApplicationDetails(int iNoOfBids)
    {
        NoOfApplication = iNoOfBids;
        hdnNoOfApplication.Value = iNoOfBids.ToString();
        E_IPOSchemeDetails objScheme = new E_IPOSchemeDetails { CompIPOSchemeID = SchemeID, IPOCompanyTypeID = Convert.ToInt32(Session["MarketID"]), CompID = Convert.ToInt32(Session["UserCompanyID"]) };
        string[] strArrBand = objScheme.GetIPOPrice().Split('-');
        DataTable dtBids = CreateTable(iNoOfBids);
        foreach (DataRow drBid in dtBids.Rows)
            drBid["Price"] = Convert.ToDecimal(strArrBand[strArrBand.Length - 1]);
        DataTable dtStored = SqlHelper.Table("SELECT nQuantity, nAmount FROM tblBOIPOBid WHERE nBOIPOBidId = @b AND nQuantity > 0", "@b", boIPOBidID);
        if (iNoOfBids > 0 && dtStored.Rows.Count > 0)
        {
            dtBids.Rows[0]["Quantity"] = dtStored.Rows[0]["nQuantity"].ToString();
            dtBids.Rows[0]["Price"] = Convert.ToDecimal(dtStored.Rows[0]["nAmount"]) / Convert.ToDecimal(dtStored.Rows[0]["nQuantity"]);
        }
        gvwBid.DataSource = dtBids;
        gvwBid.DataBind();
        gvwBidQtyDetails.DataSource = dtBids;
        gvwBidQtyDetails.DataBind();
    }

    /// <summary>Totals of the bid rows as entered: quantity, amount, each bid's amount, and the bid price per share (lblAmount).</summary>
    protected void TableFooters()
    {
        DataTable dtBids = CreateTable(gvwBid.Rows.Count);
        int iTotalQty = 0;
        decimal decTotalAmount = 0;
        decimal decPrice = 0;
        foreach (GridViewRow gvwRow in gvwBid.Rows)
        {
            int iQty = CommonFunction.GetintValue(((TextBox)gvwRow.FindControl("txtBidQuantity1")).Text);
            decimal decRate = CommonFunction.GetdecValue(((Label)gvwRow.FindControl("lblBidPrice1")).Text);
            DataRow drBid = dtBids.Rows[gvwRow.RowIndex];
            drBid["Quantity"] = iQty.ToString();
            drBid["Price"] = decRate;
            drBid["Amount"] = iQty * decRate;
            iTotalQty += iQty;
            decTotalAmount += iQty * decRate;
            decPrice = Math.Max(decPrice, decRate);
        }
        lblTotBidQty.Text = iTotalQty.ToString("#,##0");
        lblTotBidAmount.Text = decTotalAmount.ToString("#,##0.00");
        lblAmount.Text = decPrice.ToString("0.##");
        gvwBidQtyDetails.DataSource = dtBids;
        gvwBidQtyDetails.DataBind();
    }

    /// <summary>A bid quantity was changed: the totals follow it before any button's work reads them.</summary>
    protected void BidQuantity_Changed(object sender, EventArgs e)
    {
        TableFooters();
    }

    /// <summary>The scheme (code, name, price, dates) and the client's applications in it.</summary>
    protected void Bind()
    {
        rptIPOList.DataSource = SqlHelper.Table("SELECT sSchemeCode, sSchemeName, nMinPrice, nMaxPrice, dtOpen, dtClose FROM tblIPOScheme WHERE nCompIPOSchemeId = @s", "@s", SchemeID);
        rptIPOList.DataBind();
        rptIpoDetails.DataSource = SqlHelper.Table(@"SELECT sApplicationNo, nStatus, nOrderMode, nQuantity, nAmount FROM tblBOIPOBid
            WHERE nCompIPOSchemeId = @s AND nClientId = @c ORDER BY nBOIPOBidId", "@s", SchemeID, "@c", clientID);
        rptIpoDetails.DataBind();
    }

    /// <summary>The preference number as "virtual number*number": the scheme's next application number, and the same with the scheme code.</summary>
    protected string GetPrefNo()
    {
        DataTable dt = SqlHelper.Table("SELECT sSchemeCode, (SELECT COUNT(*) FROM tblBOIPOBid WHERE nCompIPOSchemeId = @s) + 1 n FROM tblIPOScheme WHERE nCompIPOSchemeId = @s", "@s", SchemeID);
        if (dt.Rows.Count == 0)
            return "";
        string strNo = Convert.ToInt32(dt.Rows[0]["n"]).ToString("D6");
        return dt.Rows[0]["sSchemeCode"] + strNo + "*" + strNo;
    }

    /// <summary>Shows a message box to the user when the page loads.</summary>
    protected void RegisterMsg(string message)
    {
        ClientScript.RegisterStartupScript(GetType(), "msg", "alert('" + HttpUtility.JavaScriptStringEncode(message) + "');", true);
    }
}
