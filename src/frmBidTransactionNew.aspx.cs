/*
 * Sets up the bid-entry page for a public issue. On the first request it reads the issue code, bid
 * mode, revision, status and offer type from the query string, then sets captions and the title
 * and binds the category list. After that it either restores a bid returned from the payment
 * screen, prepares the client fields for an admin or a logged-in client, or loads an existing bid
 * to modify or view. It then picks a terms-and-conditions file and locks the page for PIR or PIMR
 * status. On every request it resets a few controls, picks the DP/Beneficiary caption order and
 * reattaches client-side click handlers to the radio list items, because ListItem attributes are
 * not kept in view state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using WebControls = FTWebControl;
using FT.GenericBL;
using FT.IPOBL;
using FT;


/// <summary>
/// Bid Entry  - Public Issue-Fixed Price/ Book Building 
/// </summary>
public partial class IPO_frmBidTransactionNew : FT.BasePage
{

    #region PageEvents

    /// <summary>
    /// Caption texts, assigned to strDPBenefLabel1 and strDPBenefLabel2 in one order or the other
    /// near the end of Page_Load.
    /// </summary>
    private const string BENEFICIARY_ID = "Beneficiary Id";
    private const string DP_ID = "DP Id";

    /// <summary>
    /// Each page keeps its own title, terms URL and searched PAN in its view state, set on the
    /// first load or in one postback and read in later ones. The DP/Beneficiary captions are set on
    /// every request; they start in the walk-in order (DP Id first).
    /// </summary>
    public string TITLE_BIDTRANSACTION
    {
        get { return (string)ViewState["TITLE_BIDTRANSACTION"]; }
        set { ViewState["TITLE_BIDTRANSACTION"] = value; }
    }
    public string strDPBenefLabel1 = DP_ID;
    public string strDPBenefLabel2 = BENEFICIARY_ID;
    protected string strTNCUrl
    {
        get { return (string)ViewState["strTNCUrl"]; }
        set { ViewState["strTNCUrl"] = value; }
    }
    public string strSearchPanNo
    {
        get { return (string)ViewState["strSearchPanNo"]; }
        set { ViewState["strSearchPanNo"] = value; }
    }
    private static bool isAllowedPostApplication;
    private bool isExchangeChanged;

    protected void Page_Load(object sender, EventArgs e)
    {
        ddlDPId.Style.Add("display", "none");
        // Reset on every request, so the "Y" set for a Back query string lasts only for the first
        // load. On a postback the caption choice at the end of Page_Load always sees "N".
        hdBack.Value = "N";
        txtIPOCustodianCode.Visible = false;
        // The available-amount message is cleared on each request, so a message from an earlier
        // postback is not shown again.
        lblIPOAvailAmtMsg.Text = "";
        if (!IsPostBack)
        {
            txtApplicationNo.MaxLength = IPOConfigManager.IPO_APPLICATION_NUMBER_LENGTH;
            string sStatus = "";

            AddJavaScriptAttributes();
            BindIPOCustodianCode();
            BindASBABank();

            if (GenericConfigManager.IsAdminUser)
            {
                chkWalkinClient.Focus();
            }

            if (Request.QueryString.Count > 0)
            {
                // Once any query string is present, IPOCode, BidMode and Revision must all be
                // supplied, because ToString is called on each of them without a null check.
                string strCode = Request.QueryString["IPOCode"].ToString().Trim();
                string strMode = Request.QueryString["BidMode"].ToString().Trim();
                string strRev = Request.QueryString["Revision"].ToString().Trim();
                if (Request.QueryString["BidStatus"] != null)
                {
                    sStatus = Request.QueryString["BidStatus"].ToString().Trim();
                }
                string sOfferType = "";
                if (Request.QueryString["OfferType"] != null)
                {
                    sOfferType = Request.QueryString["OfferType"].ToString().Trim();
                    hdOfferType.Value = Request.QueryString["OfferType"].ToString().Trim();
                }
                // Offer type "1" gives IPO captions, "2" gives FPO and "3" gives OFS. A missing or
                // other value falls back to IPO captions with the generic "Avail Amt:" label.
                if (sOfferType == "1")
                {
                    FTWebLabel10.Text = "Avail Amt IPO:";
                    lblOfferType1.Text = "IPO";
                    lblOfferType2.Text = "IPO";
                }
                else if (sOfferType == "2")
                {
                    FTWebLabel10.Text = "Avail Amt FPO:";
                    lblOfferType1.Text = "FPO";
                    lblOfferType2.Text = "FPO";
                }
                else if (sOfferType == "3")
                {
                    FTWebLabel10.Text = "Avail Amt:";
                    lblOfferType1.Text = "OFS";
                    lblOfferType2.Text = "OFS";
                }
                else
                {
                    FTWebLabel10.Text = "Avail Amt:";
                    lblOfferType1.Text = "IPO";
                    lblOfferType2.Text = "IPO";
                }
                // hdOfferType is empty when no OfferType was passed, so in that case this test
                // fails and the controls are left as they are.
                if (hdOfferType.Value == ((int)Offer_Type.OFFER_FOR_SALE).ToString())
                {
                    EnableDisableControls();
                }

                // The categories must be bound here, before SetIPOMarginDetails below reads
                // ddlIPOCategory.SelectedValue. Otherwise the margin lookup would get no category.
                BindIPOCategory(strCode);

                hdRevision.Value = strRev;

                BindMappedClientType();

                if (Request.QueryString["Page"] != null)
                {
                    hdPage.Value = Request.QueryString["Page"].ToString().Trim();
                }

                // The mode is compared as the integer text of Bid_Mode. Any value other than NEW
                // or MODIFY is treated as view-only, which hides both the clear button and the
                // calculator.
                if (strMode == ((int)Bid_Mode.NEW).ToString()) //New Bid
                {
                    TITLE_BIDTRANSACTION = "Bid Entry - New Bid";
                    btnClear.Visible = true;
                    chkWalkinClient.Focus();
                    dvCalculator.Visible = true;
                }
                else if (strMode == ((int)Bid_Mode.MODIFY).ToString()) //Modify Bid
                {
                    TITLE_BIDTRANSACTION = "Bid Entry - Modify Bid";
                    btnClear.Visible = false;
                    dvCalculator.Visible = true;
                }
                else  //view bid
                {
                    TITLE_BIDTRANSACTION = "Bid Entry - View Bid";
                    btnClear.Visible = false;
                    dvCalculator.Visible = false;
                }

                hdnIPOCode.Value = strCode;
                // For a numeric mode ToUpper changes nothing, so the comparison with the Bid_Mode
                // integer text further down still matches.
                hdnBidMode.Value = strMode.ToUpper();

                SetIPOCommonDetails(strCode);

                if (Request.QueryString["Back"] != null) // back from bid conformation page
                {
                    hdBack.Value = "Y";
                }

                // Returning from the payment screen rebuilds the form from the Transaction in
                // Session["BidConfirmTrans"], which must be present. This path skips the ACL,
                // client-detail and margin setup of the else branch.
                if (Request.QueryString["Confirm"] != null) // back from payment screen
                {
                    ClientIdSearchUC.Visible = true;
                    ClientIdSearchUC.BindGroupId();
                    tbClientId.Visible = true;
                    LoadBidDetails((Transaction)Session["BidConfirmTrans"]);
                }
                else
                {
                    //ClientId & ClientDetails, Controls Rendering

                    if (GenericConfigManager.IsAdminUser)//Logged In as Admin
                    {
                        SetACLRestrictions();

                        //Visible fields for Admin(BrOps/ClientServicing)
                        tbClientId.Visible = true;
                        ClientIdSearchUC.BindGroupId();
                        // When an admin modifies or views a bid, the client id and the walk-in
                        // checkbox are locked, so the bid cannot be moved to another client.
                        if (strMode != ((int)Bid_Mode.NEW).ToString()) // Modify or Edit Bid
                        {
                            EnableClientId(false);
                            chkWalkinClient.Enabled = false;
                        }
                    }
                    else//Logged In as Normal client
                    {

                        // A client whose details are not available can still see the form, but the
                        // bid button is disabled.
                        if (!IsClientDetailsAvailable(SessionManager.GetLoggedinUser.UserId, SessionManager.GetLoggedinUser.GroupId, true))
                        {
                            btnBid.Enabled = false;
                        }

                        ddlBeneficiaryId.Focus();

                    }

                    // For an offer for sale this is the single NonCustodian item added in
                    // BindIPOCategory.
                    SetIPOMarginDetails(strCode, ddlIPOCategory.SelectedValue.ToString());


                    //To Load Old Bids
                    if (hdnBidMode.Value == ((int)Bid_Mode.NEW).ToString())
                    {
                        //Disable/Enable fields depending upon bid entry permission and start date
                        EnableDisableFields();
                    }
                    else
                    {
                        // Modify and view modes require ApplicationNo in the query string. It is
                        // kept in a hidden field for later postbacks.
                        string sApplicationNo = Request.QueryString["ApplicationNo"].ToString().Trim();
                        hdnApplicationNo.Value = sApplicationNo;

                        txtQty1.Focus();
                        GetBidDetails(strCode, sApplicationNo, strMode);
                    }
                }

                // This runs for new bids on both paths, including the return from the payment
                // screen.
                if (strMode == ((int)Bid_Mode.NEW).ToString())
                {
                    FillInvestData();
                }
            }

            try
            {
                //Load files in innerHTMl iframe: Terms and Conditions.
                string sTNCDoc;
                sTNCDoc = string.Empty;
                // The issue-specific terms file is the issue code plus ".htm" in FILESFolder. For
                // example, code ABC gives FILESFolder + "ABC.htm".
                sTNCDoc = hdnIPOCode.Value + ".htm";
                sTNCDoc = FILESFolder + sTNCDoc;

                // A code that contains characters not allowed in a file name, or that has no
                // matching file, falls back to the configured general terms file.
                if (hdnIPOCode.Value.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && File.Exists(sTNCDoc))
                {
                    strTNCUrl = sTNCDoc;
                }
                else
                {
                    sTNCDoc = IPOConfigManager.IPO_TERMS_CONDITIONS_FILE;
                    sTNCDoc = FILESFolder + sTNCDoc;
                    strTNCUrl = sTNCDoc;
                }

            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so strTNCUrl keeps its previous value,
                // which is null on a first load.
                ErrorLog.WriteLog("frmBidTransaction.aspx", "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }

            // These two statuses lock every control on the page and show message IPO31. This
            // happens after the bid was loaded, so its values stay visible.
            if (sStatus == "PIR" || sStatus == "PIMR")
            {
                DisablePageControls_PIR(this.Page);
                ShowCustomizedErrorMessage(MsgManager.GetMsgCodeValue("IPO31"), this.Page, base.GetType());
            }

            // The PAN link calls the client-side OpenPanURL function with the configured
            // verification URL.
            lnkPANCardSite.Attributes.Add("onclick", "javaScript:OpenPanURL('" + AdminConfigManager.PAN_VERIFY_URL + "');");
        }
        if (GenericConfigManager.IsAdminUser)
        {
            // For a walk-in client the labels show DP Id first. On return from the confirmation
            // page (hdBack "Y") they are not reassigned, so the order LoadBidDetails set for the
            // bid's search, or else the walk-in order they start in, is kept.
            if (chkWalkinClient.Checked)
            {
                if (hdBack.Value != "Y")
                {
                    strDPBenefLabel1 = DP_ID;
                    strDPBenefLabel2 = BENEFICIARY_ID;
                }
            }
            else
            {
                strDPBenefLabel1 = BENEFICIARY_ID;
                strDPBenefLabel2 = DP_ID;
            }
        }
        else
        {
            strDPBenefLabel1 = BENEFICIARY_ID;
            strDPBenefLabel2 = DP_ID;
        }
        // rblBidType must have at least three items. Each one passes its position, 1 to 3, to the
        // client-side handler.
        rblBidType.Items[0].Attributes.Add("OnClick", "javascript:return BidTypeChanged('1');");
        rblBidType.Items[1].Attributes.Add("OnClick", "javascript:return BidTypeChanged('2');");
        rblBidType.Items[2].Attributes.Add("OnClick", "javascript:return BidTypeChanged('3');");

        // Every payment mode option calls the same client-side handler, which works out the
        // selected mode itself.
        foreach (ListItem listItem in rblPaymentMode.Items)
        {
            listItem.Attributes.Add("OnClick", "javascript:PaymentModeChanged();");
        }
    }

    /// <summary>
    /// Fills ddlIPOCategory for the issue code. Page_Load calls it before reading the selected
    /// category for the margin details.
    /// </summary>
    private void BindIPOCategory(string strIPOCode)
    {
        try
        {
            // Every offer type except an offer for sale loads its categories from the database. An
            // offer for sale gets only the NonCustodian item.
            if (hdOfferType.Value != ((int)Offer_Type.OFFER_FOR_SALE).ToString())
            {
                GenericResponse oGResponse = FPOAppCategory.GetFPOApplicationCategory(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString, strIPOCode);
                // The list is bound only when the first table has rows. Otherwise the dropdown
                // stays empty and SelectedValue is an empty string.
                if (oGResponse != null && oGResponse.ResponseDataset != null && oGResponse.ResponseDataset.Tables[0].Rows.Count > 0)
                {
                    ddlIPOCategory.DataSource = oGResponse.ResponseDataset.Tables[0];
                    ddlIPOCategory.DataTextField = "sAppShortDesc";
                    ddlIPOCategory.DataValueField = "nAppCategoryCode";
                    ddlIPOCategory.DataBind();


                    if (!GenericConfigManager.IsAdminUser)
                    {
                        // Only admin users can choose the NonCustodian category, so it is removed
                        // from the bound list for everyone else.
                        ddlIPOCategory.Items.Remove(ddlIPOCategory.Items.FindByValue(((int)IPOApplicationCategory.NonCustodian).ToString()));
                    }
                }
            }
            else
            {
                ListItem li = new ListItem("NonCustodian", ((int)IPOApplicationCategory.NonCustodian).ToString());
                ddlIPOCategory.Items.Add(li);

            }

        }
        catch (Exception ex)
        {
            // Errors are logged and swallowed, so the page still loads with whatever the dropdown
            // held when the error occurred.
            ErrorLog.WriteLog("frmBidTransaction.aspx", "BindIPOCategory", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    #endregion
}
