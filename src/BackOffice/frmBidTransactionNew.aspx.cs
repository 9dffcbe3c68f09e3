/*
 * Back-office page for placing, modifying or cancelling a client's IPO bid. On first load it
 * resolves the client from the query string, loads bank and bid status, and sets which buttons and
 * fields are usable. Preview (ibPreview_Click) checks the price and duplicates, fixes the
 * preference number, and renders a printable form. Confirm (ibConfirm_Click) calls
 * SubmitToExchange, which builds an IPOTxnListEBo from the controls and hidden fields, saves it,
 * and for a new bid records cash and folio slips. Their ids, with the client and bid ids, persist
 * across postbacks in ViewState-backed properties. Every action handler except Pnltab_Click exits
 * at once when Session["ClientSelectionfrmBO"] is set.
 */
using FTWebControl;
using Tradingenine.BL.ClientManager;
using Tradingenine.BL.ClientManager.CA;
using System;
using System.Data;
using System.IO;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web;
using System.Runtime.InteropServices;
using EI.DataLayer;
using System.Globalization;

public partial class IPO_frmBidTransactionNew : System.Web.UI.Page
{
    #region Declarations

    /// <summary>
    /// ViewState-backed client id that survives postbacks; reads 0 until set. Page_Load and
    /// Benficiery_Click set it from the part of the "clientid" query value before '^'. The cast
    /// expects the stored value to be an int.
    /// </summary>
    public int clientID
    {
        get { return ViewState["clientID"] == null ? 0 : (int)ViewState["clientID"]; }
        set { ViewState["clientID"] = value; }
    }

    public int user_id
    {
        get { return ViewState["user_id"] == null ? 0 : (int)ViewState["user_id"]; }
        set { ViewState["user_id"] = value; }
    }

    /// <summary>
    /// Id of the folio slip saved by SaveFolioSlip, used by ibPrintFolioSlip_Click; stays 0 until a
    /// new bid has been saved on this page.
    /// </summary>
    public int folioSlipNo
    {
        get { return ViewState["folioSlipNo"] == null ? 0 : (int)ViewState["folioSlipNo"]; }
        set { ViewState["folioSlipNo"] = value; }
    }

    /// <summary>
    /// Id of the cash slip saved by SaveCashSlip, used by ibPrintCashSlip_Click; 0 until a slip has
    /// been saved.
    /// </summary>
    public int cashSlipNo
    {
        get { return ViewState["cashSlipNo"] == null ? 0 : (int)ViewState["cashSlipNo"]; }
        set { ViewState["cashSlipNo"] = value; }
    }

    /// <summary>
    /// Bid id from the "boipobidid" query value: 0 means a new application, any other value an
    /// existing bid being modified or cancelled. Several handlers reread it from the query before
    /// deciding which path to take.
    /// </summary>
    public int boIPOBidID
    {
        get { return ViewState["boIPOBidID"] == null ? 0 : (int)ViewState["boIPOBidID"]; }
        set { ViewState["boIPOBidID"] = value; }
    }

    /// <summary>
    /// Reset to 0 on first load; defaults to 0 when absent.
    /// </summary>
    public int intRequestedIPOBidID
    {
        get { return ViewState["intRequestedIPOBidID"] == null ? 0 : (int)ViewState["intRequestedIPOBidID"]; }
        set { ViewState["intRequestedIPOBidID"] = value; }
    }

    /// <summary>
    /// Preference number chosen in ibPreview_Click; reads "" when absent. It is cleared at the
    /// start of each preview.
    /// </summary>
    public string strPreferenceNo
    {
        get { return ViewState["strPreferenceNo"] == null ? "" : ViewState["strPreferenceNo"].ToString(); }
        set { ViewState["strPreferenceNo"] = value; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Load Information for bank details
    /// </summary>
    protected void LoadBank()
    {
        // The request carries the beneficiary's demat account and DPID, with BankVerified set to
        // true.
        ClientBankDetailsEBo objClientBankDetailsEBo = new ClientBankDetailsEBo();
        DPClientMgr objDPClientMgr = new DPClientMgr();

        objClientBankDetailsEBo.Get_ClientBank.DematAccNo = txtBeneficiary.DematAccount;
        objClientBankDetailsEBo.Get_ClientBank.DPId = txtBeneficiary.DPID.ToString();
        objClientBankDetailsEBo.Get_ClientBank.BankVerified = true;
        // The list is only refilled while the combo is enabled; a disabled combo keeps its current
        // items and selection.
        if (cmbClientBankDetails.Enabled)
        {
            object objReturn = null;

            if (objDPClientMgr.FillClientBanl(objClientBankDetailsEBo, ref objReturn) == true)
            {
                cmbClientBankDetails.DataSource = (DataTable)objReturn;
                cmbClientBankDetails.DataTextField = "Bank_Details";
                cmbClientBankDetails.DataValueField = "Bank_ID";
                cmbClientBankDetails.DataBind();

                // After DataBind the selection is the first bound row, so the prompt item is added
                // only when that row's value is already "0".
                if (cmbClientBankDetails.SelectedValue == "0")
                {
                    cmbClientBankDetails.Items.Insert(0, new ListItem("Select Bank Details", "0"));
                }
            }
            else
            {
                // When the lookup fails, the list is reduced to the single prompt item with value
                // "0".
                cmbClientBankDetails.DataSource = null;
                cmbClientBankDetails.DataBind();
                cmbClientBankDetails.Items.Insert(0, new ListItem("Select Bank Details", "0"));
            }
            // The final selection comes from GetCompanyClientBankId, given the session company id
            // and the current value. On the failure path that value is the prompt's 0.
            // Session["UserCompanyID"] must be present, since ToString is called on it.
            cmbClientBankDetails.SelectedValue = clsCommon.GetCompanyClientBankId(
                HttpContext.Current.Session["UserCompanyID"].ToString(),
                Convert.ToInt32(cmbClientBankDetails.SelectedValue));
        }
    }

    /// <summary>Loads the client details.</summary>
    protected void LoadClientInfo()
    {
        // Fills objIPOTxnListEBo for the current client, bid id and the "CompIPOSchemeID" query
        // value, then sets field values, read-only state and button visibility from the bid
        // status. When no bid is found, the file and list controls are cleared.
        IPOBL objIPOBL = new IPOBL();

        objIPOTxnListEBo.ClientID = clientID;
        objIPOTxnListEBo.BOIPOBidID = boIPOBidID;
        objIPOTxnListEBo.CompIPOSchemeID = Convert.ToInt32(Request.QueryString["CompIPOSchemeID"]);

        if (objIPOBL.Get_BIDReport_ByClientID(objIPOTxnListEBo))
        {
            txtIPOSchemeCode.Enabled = false;
            txtBeneficiary.Search(objIPOTxnListEBo.ClientID);
            txtBeneficiary.WhereCondition = " 1=1 ";

            txtApplicationDate.Text = Request.QueryString["FromDate"]; 
            txtApplicationDate.Enabled = false;  
    
            txtApplicantName.Text = objIPOTxnListEBo.ApplicantName;
            txtApplicantName.Enabled = false;

            // A PAN of "0" counts as no PAN, so txtPAN keeps whatever it already holds.
            if (objIPOTxnListEBo.Pan != "0")
                txtPAN.Text = objIPOTxnListEBo.Pan;

            // A non-zero status means the bid has already been submitted, so the exchange response
            // fields are filled and locked. Status 0 goes to the last branch, which prepares the
            // form for a first confirm.
            if (objIPOTxnListEBo.BOIPOBidStatus != 0)
            {
                txtOutResponseCode.Text = objIPOTxnListEBo.ResponseCode;
                txtOutResponseCode.Enabled = false;

                txtOutResponseDesc.Text = objIPOTxnListEBo.ResponseDescription;
                txtOutResponseDesc.Enabled = false;

                txtApplicationNo.Text = objIPOTxnListEBo.ApplicationNo;
                txtApplicationNo.Enabled = false;

                txtConfirmationNo.Text = objIPOTxnListEBo.ConfirmationNo;
                txtConfirmationNo.Enabled = false;

                txtSponserBankCode.Text = objIPOTxnListEBo.SponserBankCode;
                txtSponserBankCode.Enabled = false;

                // Rejected bid: every action button is hidden. The reason goes to the beneficiary
                // area when the bid was a modification, and to the company reject label otherwise.
                if (objIPOTxnListEBo.BOIPOBidStatus == (int)EnumIPOBidStatus.ApplicationRejected)
                {
                    ibPreview.Visible = false;
                    btnAdd.Visible = false;
                    ibConfirm.Visible = false;
                    btnRemove.Visible = false;
                    btnClear.Visible = false;

                    // With a non-zero ModifedBOIPOBidID the order mode decides where the reason
                    // appears. Modify shows it in the read-only text area, Cancel in a label.
                    // Other modes show nothing.
                    if (!objIPOTxnListEBo.ModifedBOIPOBidID.Equals(0))
                    {
                        if (objIPOTxnListEBo.OrderMode.Equals((int)EnumOrderMode.Modify))
                        {
                            txaRejectReasonBenf.Visible = true;
                            lblRejectReasonBenfVal.Visible = true;
                            txaRejectReasonBenf.Enabled = false;
                            txaRejectReasonBenf.Text = objIPOTxnListEBo.ResponseDescription;
                        }
                        else if (objIPOTxnListEBo.OrderMode.Equals((int)EnumOrderMode.Cancel))
                        {
                            lblRejectReasonBenf.Visible = true;
                            lblRejectReasonBenfVal.Visible = true;
                            lblRejectReasonBenfVal.Text = objIPOTxnListEBo.ResponseDescription;
                        }
                    }
                    else
                    {
                        lblRejectReasonCom.Visible = true;
                        lblRejectReasonComVal.Visible = true;
                        lblRejectReasonComVal.Text = objIPOTxnListEBo.ResponseDescription;
                    }
                }
                else
                {
                    ibPreview.Visible = true;
                    ibConfirm.Visible = false;
                    btnClear.Visible = false;

                    // Verified or Other: bank, demat and contact inputs are locked.
                    // ibInitiateRemove is enabled in every case but made visible only for a
                    // modified bid.
                    if (objIPOTxnListEBo.BOIPOBidStatus.Equals((int)EnumIPOBidStatus.ApplicationVerified) || objIPOTxnListEBo.BOIPOBidStatus.Equals((int)EnumIPOBidStatus.Other))
                    {                        
                        btnRemove.Visible = false;

                        if (!objIPOTxnListEBo.ModifedBOIPOBidID.Equals(0))
                        {
                            ibInitiateRemove.Visible = true;
                        }

                        ibInitiateRemove.Enabled = true;
                        ibCancel.Visible = false;
                        cmbBankState.Enabled = false;
                        txtBeneficiary.Enabled = false;
                        cmbBankState.Enabled = false;
                        cmbBank.Enabled = false;
                        cmbClientBankDetails.Enabled = false;
                        cmbDemat.Enabled = false;
                        txtBranch.Enabled = false;
                        txtEmail.Enabled = false;
                        txtMobile.Enabled = false;
                        cmbBankState.Enabled = false;
                    }
                    else 
                    {
                        btnRemove.Visible = true;

                        ibCancel.Visible = true;

                        cmbBankState.Enabled = true;
                    }

                    // Runs after the branch above, so for an allocated bid it overrides the
                    // btnRemove and ibCancel visibility set there and hides all removal actions.
                    if (objIPOTxnListEBo.BOIPOBidStatus.Equals((int)EnumIPOBidStatus.ApplicationAllocated))
                    {
                        btnRemove.Visible = false;
                        ibInitiateRemove.Visible = false;
                        ibCancel.Visible = false;
                    }
                }
            }
            else
            {
                // Status 0 (not yet submitted): only Confirm is offered, and the beneficiary box
                // is re-enabled if something had disabled it.
                ibPreview.Visible = false;
                ibConfirm.Visible = true;

                btnRemove.Visible = false;

                ibCancel.Visible = false;

                cmbBankState.Enabled = true;

                if (!txtBeneficiary.Enabled)
                    txtBeneficiary.Enabled = true;
            }
        }
        else
        {
            // No bid found: attached files and both detail lists are cleared so nothing from an
            // earlier bid stays on screen.
            files.files = null;
            lstApplication.DataSource = null;
            lstApplication.DataBind();

            lstDetails.DataSource = null;
            lstDetails.DataBind();
        }
        
    }

    /// <summary>
    /// Lists the folio details of the client named in the query value; for example "42^Name" gives
    /// client 42. A missing or zero id returns before any lookup, and only the first table of the
    /// result is bound.
    /// </summary>
    protected void Benficiery_Click(object sender, ImageClickEventArgs e)
    {
        DataSet ds = new DataSet();

        clientID = Request.QueryString["clientid"] == null ? 0 : Convert.ToInt32(Request.QueryString["clientid"].Split('^')[0]);

        if (clientID == 0)
            return;

        BOIPOBidReport objBOIPOBidReport = new BOIPOBidReport();

        ds = objBOIPOBidReport.GetClientFolioDetails(clientID, null, null, false);

        lvwFolioDetails.DataSource = ds.Tables[0].DefaultView;

        lvwFolioDetails.DataBind();

        lvwFolioDetails.DataSource = ds.Tables[0].DefaultView;

        lvwFolioDetails.DataBind();

    }

    /// <summary>
    /// Validates and saves the bid, in order: session, CheckApplication, mode-specific checks for
    /// existing bids, and new-bid checks. It then requires a selected application file, saves
    /// through IPOBL, and shows the exchange result in the popup. Exceptions are not caught here;
    /// ibConfirm_Click catches them.
    /// </summary>
    protected void SubmitToExchange()
    {
        // Redirect with false leaves the request running, so the return that follows is what stops
        // the method.
        if (Session["UserCompanyID"] == null)
        {
            Response.Redirect(HttpContext.Current.Request.ApplicationPath + "/Index.Aspx?t=0", false);
            return;
        }

        // On validation failure Preview is re-enabled so the user can correct the form and preview
        // again.
        if (CheckApplication() == false)
        {
            ibPreview.Enabled = true;
            return;
        }

        boIPOBidID = Convert.ToInt32(Request.QueryString["boipobidid"]);

        // Confirm is disabled while the save runs. Every early return below re-enables it, and it
        // stays disabled only after a successful exchange result.
        ibConfirm.Enabled = false;
        IPOTxnListEBo oIPOTxnListEBo = new IPOTxnListEBo();
        IFormatProvider oIFormatProvider = CultureInfo.CurrentCulture;
        oIPOTxnListEBo.RejectReasonBenfComm = "";
        // Existing bid: the mode comes from difBoidInfo, set by btnAdd_Click (Place) or
        // btnRemove_Click (Cancel). Cancel runs the removal check and Modify the quantity check.
        // Other modes go straight through.
        if (!boIPOBidID.Equals(0))
        {
            if (difBoidInfo.CurrentModifyRemoveMode.Equals((int)EnumOrderMode.Cancel))
            {
                if (CheckApplicationStatusForRemoval() == false)
                {
                    ibConfirm.Enabled = true;
                    return;
                }

            }
            else if (difBoidInfo.CurrentModifyRemoveMode.Equals((int)EnumOrderMode.Modify))
            {
                if (ValidateApplicationForModification() == false)
                {
                    ibConfirm.Enabled = true;
                    return;
                }

            }
            oIPOTxnListEBo.OrderMode = difBoidInfo.CurrentModifyRemoveMode;
        }

        else
        {
            // New bid: the mode is parsed from the hidden field using the current culture. A
            // non-numeric value throws, which ibConfirm_Click turns into its generic failure
            // message.
            oIPOTxnListEBo.OrderMode = Convert.ToInt32(hdnModifyRemoveMode.Value, oIFormatProvider);
        }

        if (oIPOTxnListEBo != null)
        {
            oIPOTxnListEBo.AppliedBy = HttpContext.Current.Session["UserLoginID"].ToString();

            oIPOTxnListEBo.ClientRepId = CommonFunction.GetintValue(HttpContext.Current.Session["ClientRepIDIPO"]);

            oIPOTxnListEBo.ClientID = clientID;

            oIPOTxnListEBo.BOIPOBidID = boIPOBidID;

                oIPOTxnListEBo.EmailID = txtEmail.Text;

            // Hidden fields carry the category flags as strings; hdnEMPApplicationCategory is
            // stored twice, once parsed to an int and once as raw text.
            oIPOTxnListEBo.AllocLevel = Convert.ToInt32(hdnAllocLevel.Value);

            oIPOTxnListEBo.EmpApplication = hdnEmpApplication.Value;
            oIPOTxnListEBo.EMPApplicationCategory = Convert.ToInt32(hdnEMPApplicationCategory.Value);
            oIPOTxnListEBo.HNIApplication = hdnHNIApplication.Value; 
            oIPOTxnListEBo.RetAppliction = hdnRetAppliction.Value;  
            oIPOTxnListEBo.NonCustAppliction = hdnNonCustAppliction.Value;

            oIPOTxnListEBo.EMPAPPLICATIONCATEGORY = hdnEMPApplicationCategory.Value;

            oIPOTxnListEBo.PAN = txtPAN.Text;
            oIPOTxnListEBo.FolioNo = (string.IsNullOrEmpty(txtBeneficiary.DematAccount)) ? "" : txtBeneficiary.DematAccount;
            oIPOTxnListEBo.ApplicantName = txtApplicantName.Text;

            oIPOTxnListEBo.JointName1 = txtJointFirstName.Text;
            oIPOTxnListEBo.JointName2 = txtJointSecondName.Text;

            oIPOTxnListEBo.CompIPOSchemeID = CommonFunction.GetintValue(hdnCompIPOSchemeID.Value);
            oIPOTxnListEBo.SponserBankCode = txtSponserBankCode.Text;

            oIPOTxnListEBo.BankLocation = radLocAtBank.Checked == true ? 1 : 0;
            oIPOTxnListEBo.BankCode = Convert.ToInt32(cmbBank.SelectedValue, oIFormatProvider);
            // Bank name and branch are set only when a branch item is selected. strBankName is the
            // selected item's text with any "XXX" removed.
            if (cmbBankBranch.SelectedItem != null)
            {
                string strBankName = cmbBank.Items[cmbBank.SelectedIndex == 0 ? 0 : cmbBank.SelectedIndex].ToString();
                strBankName = strBankName.Replace("XXX", "");
                
                int BranchCode = Convert.ToInt32(cmbBankBranch.SelectedValue, oIFormatProvider);
                string branchCode = "";
                string bankName = cmbBank.Items[cmbBank.SelectedIndex == 0 ? 0 : cmbBank.SelectedIndex].Text;
                // Branch code cases: a positive code is sent as the branch and BankName stays "",
                // except 999999, which sends the stripped bank name instead. Code 0 also sends the
                // bank name. A negative code changes anything only for the two bank names tested:
                // BankName is set and BankCode is replaced by the branch code, so -5 gives
                // BankCode -5.
                if (BranchCode > 0)
                {
                    branchCode = BranchCode.ToString();
                    oIPOTxnListEBo.BankName = "";
                    if (BranchCode == 999999)
                    {
                        branchCode = "";
                        oIPOTxnListEBo.BankName = strBankName;
                    }
                }
                else
                {
                    if (BranchCode == 0)
                    {
                        branchCode = "";
                        oIPOTxnListEBo.BankName = strBankName;
                    }
                    else
                    {
                        if (bankName == "Deutsche Bank" || bankName == "Standard Chartered Bank")
                        {
                            oIPOTxnListEBo.BankName = strBankName;
                            oIPOTxnListEBo.BankCode = BranchCode;
                        }
                    }
                }

                // For code 999999 the branch name is the free text from txtBranchMicr instead of
                // the combo text.
                if (BranchCode == 999999)
                {
                    oIPOTxnListEBo.BankBranchName = "";
                    oIPOTxnListEBo.BankBranchNameOth = txtBranchMicr.Text;
                }
                else
                {
                    oIPOTxnListEBo.BankBranchName = cmbBankBranch.SelectedItem.Text;
                    oIPOTxnListEBo.BankBranchNameOth = "";
                }

                oIPOTxnListEBo.MICRCode = txtMICRCode.Text;

            }

                // The account number is the text from two characters past the first ':', with the
                // markers removed. "Bank A: 1234-NV" gives "1234-NV", then "1234-" after removing
                // "NV", then "1234" after removing "-". Value "0" (the prompt) gives "".
                oIPOTxnListEBo.BankAccNumber = cmbClientBankDetails.SelectedValue != "0" ? 
                    cmbClientBankDetails.SelectedItem.Text.Substring(cmbClientBankDetails.SelectedItem.Text.IndexOf(":")+2) : "";
                oIPOTxnListEBo.BankAccNumber = oIPOTxnListEBo.BankAccNumber.Replace("NOT VERIFIED","");
                oIPOTxnListEBo.BankAccNumber = oIPOTxnListEBo.BankAccNumber.Replace("NV", "");
                oIPOTxnListEBo.BankAccNumber = oIPOTxnListEBo.BankAccNumber.Replace("-", "");
                oIPOTxnListEBo.BankDetailsID = Convert.ToInt32(cmbClientBankDetails.SelectedValue);
                oIPOTxnListEBo.BankBranch = string.IsNullOrEmpty(txtBranch.Text) ? "" : txtBranch.Text;
                oIPOTxnListEBo.BankStateName = cmbBankState.SelectedItem.Text;
                oIPOTxnListEBo.BankStateCode = Convert.ToInt32(cmbBankState.SelectedValue);
                oIPOTxnListEBo.DPCode = string.IsNullOrEmpty(txtBeneficiary.DPID.ToString()) ? "0" : txtBeneficiary.DPID.ToString();
                oIPOTxnListEBo.DematAccountNumber = string.IsNullOrEmpty(cmbDemat.SelectedItem.Text) ? "" : cmbDemat.SelectedItem.Text;

                oIPOTxnListEBo.MobileNo = txtMobile.Text;

                // Totals are shown with thousands separators, which are stripped before parsing;
                // "1,23,450" becomes 123450.
                string strTotBidQty = lblTotBidQty.Text.Replace(",", "");
                oIPOTxnListEBo.NumberOfEquitySharesBidFor = CommonFunction.GetintValue(strTotBidQty);

                string strTotBidAmount = lblTotBidAmount.Text.Replace(",", "");
                oIPOTxnListEBo.TotalBidValue = CommonFunction.GetdecValue(strTotBidAmount);

                // Only new bids go through the declaration checkboxes, the duplicate-account check
                // and the critical-update message. A non-empty message from either check stops the
                // save and is shown in the popup.
                if (boIPOBidID == 0)
                {
                    if (ValidationBeforeSave() == false)
                    {
                        ibConfirm.Enabled = true;
                        return;
                    }

                    string strMsg;

                    // The duplicate-account check is skipped when the selected bank state text is
                    // exactly "NON CBDT COMPLIANT".
                    if (cmbBankState.SelectedItem.Text != "NON CBDT COMPLIANT")
                    {
                        strMsg = (string)CommonFunction.DuplicateAccountCheck(txtBeneficiary.DematAccount, CommonFunction.GetintValue(cmbClientBankDetails.SelectedValue), 0, 0, Convert.ToInt32(Request.QueryString["CompIPOSchemeID"]), oIPOTxnListEBo.PAN, clientID);
                        if (strMsg != "")
                        {
                            ibConfirm.Enabled = true;
                            ibConfirm.Visible = true;
                            lblValidMsg.Text = strMsg;
                            mdlPopUpIPOMsg.Show();
                            return;
                        }
                    }

                    // Loads the client's full folio details for the session company, with DPID
                    // left null. They are passed as a DataTable to GetMessageCriticalUpdate
                    // together with the category flags, the bid amount text and the PAN.
                    DPAccountEBo objBenefiiciaryEBo = new DPAccountEBo();
                    objBenefiiciaryEBo.COMPANYDPCLIENTID = clientID;
                    objBenefiiciaryEBo.DPID = null;
                    objBenefiiciaryEBo.CompanyID = Convert.ToInt32(HttpContext.Current.Session["UserCompanyID"]);
                    DPClientMgr oClntMgr = new DPClientMgr();
                    object oReturnValue = null;
                    oClntMgr.Get_ClientFolioDetails_EntireDetail(objBenefiiciaryEBo, out oReturnValue);




                    strMsg = Tradingenine.BL.IPO.MessageInformation.GetMessageCriticalUpdate(clientID, Convert.ToInt32(hdnEMPApplicationCategory.Value),
                        Convert.ToInt32(hdnEmpApplicationMccAlert.Value), hdnRetAppliction.Value, hdnEmpApplication.Value, hdnHNIApplication.Value, lblTotBidAmount.Text, (DataTable)oReturnValue, Convert.ToInt32(Request.QueryString["CompIPOSchemeID"]), oIPOTxnListEBo.PAN);
                    if (strMsg != "")
                    {
                        ibConfirm.Enabled = true;
                        ibConfirm.Visible = true;
                        lblValidMsg.Text = strMsg;
                        mdlPopUpIPOMsg.Show();
                        return;
                    }

                }


                // At least one application file must be ticked. SelectedIndex is -1 when none is.
                if (cblApplicationFiles.SelectedIndex < 0)
                {
                    ibConfirm.Enabled = true;
                    Label1.Visible = true;
                    Label2.Visible = false;
                    lblValidMsg.Visible = true;
                    lblValidMsg.Text = "Please select the application file.";
                    mdlPopUpIPOMsg.Show();
                    return;
                }

                IPOBL oIPOBL = new IPOBL();

                // Only the first ticked file is used; the break after handling it ends the loop,
                // so later ticked files are never saved.
                foreach (ListItem oListItem in cblApplicationFiles.Items)
                {
                    if (oListItem.Selected)
                    {
                        oIPOTxnListEBo.ApplicationFilePath = FinEnTra.ApplicationFilePath + oIPOTxnListEBo.CLF + @"\";
                        oIPOTxnListEBo.FileParameter = oListItem.Text;
                        oIPOTxnListEBo.ApplicationRemarks = txaRemarks.Text;
                        oIPOTxnListEBo.OutPutLogPath = FinEnTra.IPOLogBidStatusPath;

                        // When a new bid saves, the client gets email and phone notices, Add is
                        // hidden, and the cash slip and then the folio slip are saved, filling
                        // cashSlipNo and folioSlipNo for the print buttons.
                        if (oIPOBL.Save(oIPOTxnListEBo))
                        {
                            if (boIPOBidID == 0)
                            {
                                string body = "";
                                body = "Your Online IPO Application has been submitted.";

                                EmailPhoneNotification.EmailNotification(clientID, 2, body);
                                EmailPhoneNotification.PhoneNotification(clientID, 2, body);

                                btnAdd.Visible = false;
                                SaveCashSlip();
                                SaveFolioSlip();
                            }
                        }

                        txaRejectReasonBenf.Enabled = false;
                        // Counted as success: status 1 with response code "00000", or status 4
                        // with any other code. Anything else falls to the failure branch.
                        if ((oIPOBL.IntOutStatus == 1 && oIPOBL.StrOutResponsecode == "00000") || (oIPOBL.IntOutStatus == 4 && oIPOBL.StrOutResponsecode != "00000"))
                        {                            
                            Label1.Visible = true;
                            Label2.Visible = false;
                            lblValidMsg.Visible = false;
                            LoadClientInfo();
                            mdlPopUpIPOMsg.Show();

                            // LoadClientInfo runs first, so for a new bid these output values from
                            // IPOBL overwrite what it loaded into the response boxes.
                            if (boIPOBidID == 0)
                            {
                                txtOutResponseCode.Text = oIPOBL.StrOutResponsecode;
                                txtOutResponseDesc.Text = oIPOBL.StrOutResponseDesc;
                                txtApplicationNo.Text = oIPOBL.StrOutApplicationNo;
                                txtConfirmationNo.Text = oIPOBL.StrOutConfirmationNo;
                                txtSponserBankCode.Text = oIPOBL.StrOutSponserBankCode;
                            }
                            else
                            {
                                // A successful cancellation of an existing bid blanks the whole
                                // form and hides the modify/remove panel.
                                if (difBoidInfo.CurrentModifyRemoveMode.Equals((int)EnumOrderMode.Cancel))
                                {
                                    ResetControl();
                                    difBoidInfo.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            // With no response code, IPOBL's description is shown as plain text.
                            // Otherwise the code and description go to the response boxes, Label2
                            // is shown instead of Label1, and the bid is reloaded.
                            if (oIPOBL.ResponseCode == "")
                            {
                                Label1.Visible = false;
                                Label2.Visible = false;

                                lblValidMsg.Visible = true;
                                lblValidMsg.Text = oIPOBL.ResponseDesc;
                                mdlPopUpIPOMsg.Show();
                            }
                            else
                            {
                                txtOutResponseCode.Text = oIPOBL.StrOutResponsecode;
                                txtOutResponseDesc.Text = oIPOBL.StrOutResponseDesc;

                                Label1.Visible = false;
                                Label2.Visible = true;

                                lblValidMsg.Visible = false;

                                LoadClientInfo();

                                mdlPopUpIPOMsg.Show();
                            }

                            ibConfirm.Enabled = true;
                        }
                        break;
                    }
                }
            
        }
    }

    /// <summary>
    /// Pulls the id after the ':' in the selected bank text, with spaces and "NV" removed. "Bank A
    /// - AC : 1234NV" becomes "BankA-AC:1234NV", splits to "AC:1234NV", then "1234NV", and returns
    /// "1234". Text without '-' or ':' returns null.
    /// </summary>
    private string GetCompanyBankClientId()
    {
        string BankClientId = null;

        string SelectedBank = cmbClientBankDetails.SelectedItem.Text.Replace(" ", "");
        string[] BankDetails = SelectedBank.Split('-');
        if (BankDetails.Length > 1)
        {
            string[] dtls = BankDetails[1].Split(':');
            if (dtls.Length > 1)
            {
                BankClientId = dtls[1];
            }
        }
        BankClientId = (BankClientId == null ? null : BankClientId.Replace("NV", ""));

        return BankClientId;
    }
    /// <summary>
    /// Save Cash Slip
    /// </summary>
    private void SaveCashSlip()
    {
        // Copies bank, demat, category flags and every per-category limit label into a MICR bank
        // record and saves it. ReturnedID, filled by the save, becomes cashSlipNo.
        MICRBankEBO oMICRBankEBO = new MICRBankEBO();
        oMICRBankEBO.CompanyID = CommonFunction.GetintValue(Session["UserCompanyID"].ToString());

        oMICRBankEBO.BankAccID = Convert.ToInt32(cmbClientBankDetails.SelectedValue);

        // An empty category is stored as 0; any other text must parse as an int.
        oMICRBankEBO.ApplicationCategory = hdnCategory.Value == "" ? 0 : Convert.ToInt32(hdnCategory.Value);

        oMICRBankEBO.SlipType = 1;

        oMICRBankEBO.MICR = (string.IsNullOrEmpty(txtMICRCode.Text)) ? "" : txtMICRCode.Text;

        oMICRBankEBO.BranchID = Convert.ToInt32(cmbBankBranch.SelectedValue);

        oMICRBankEBO.StateCode = Convert.ToInt32(cmbBankState.SelectedValue);

        oMICRBankEBO.BankName = cmbBank.SelectedValue != "0" ? cmbBank.SelectedItem.Text : "";
        // The branch name is taken from txtBranch only when the branch value is 0; otherwise it is
        // "".
        oMICRBankEBO.BankBranchName = Convert.ToInt32(cmbBankBranch.SelectedValue) == 0 ?
           txtBranch.Text : "";

        oMICRBankEBO.DGCC = -1;

        oMICRBankEBO.DP = string.IsNullOrEmpty(txtBeneficiary.DPID.ToString()) ? "0" : txtBeneficiary.DPID.ToString();

        oMICRBankEBO.DmatAccount = (cmbDemat.SelectedItem != null) ? cmbDemat.SelectedItem.ToString() : "";

        oMICRBankEBO.ClientID = clientID;

        // The client name is the part of the "clientid" query value after '^', so that value must
        // contain a '^'.
        oMICRBankEBO.Name = Request.QueryString["clientid"].Split('^')[1];

        // The flags compare against the exact string "True", which is how ResetControl writes them
        // ("False"); any other casing gives 0.
        oMICRBankEBO.EmpApplication = hdnEmpApplication.Value == "True" ? 1 : 0;

        oMICRBankEBO.RetAppliction = hdnRetAppliction.Value == "True" ? 1 : 0;

        oMICRBankEBO.NonCustAppliction = hdnNonCustAppliction.Value == "True" ? 1 : 0;

        oMICRBankEBO.StateQIB = (hdnStateName.Value == "1") ? 1 : 0;

        // Each limit label maps empty text to 0 and otherwise parses it, so text that is not
        // numeric throws up to ibConfirm_Click's catch.
        oMICRBankEBO.EmpAmount = string.IsNullOrEmpty(lblMaxBidAmtEMP.Text) ? 0 : Convert.ToDecimal(lblMaxBidAmtEMP.Text);

        oMICRBankEBO.MinAmountNIB = string.IsNullOrEmpty(lblMinAmtNIB.Text) ? 0 : Convert.ToDecimal(lblMinAmtNIB.Text);

        oMICRBankEBO.MinAmountNonCust = string.IsNullOrEmpty(lblMinAmtNonCust.Text) ? 0 : Convert.ToDecimal(lblMinAmtNonCust.Text);

        oMICRBankEBO.MinAmountQIB = string.IsNullOrEmpty(lblMinAmtQIB.Text) ? 0 : Convert.ToDecimal(lblMinAmtQIB.Text);

        oMICRBankEBO.MinAmountQIB = string.IsNullOrEmpty(lblMinAmtQIB.Text) ? 0 : Convert.ToDecimal(lblMinAmtQIB.Text);

        oMICRBankEBO.MaxAmountRetail = string.IsNullOrEmpty(lblMaxBidAmtRetail.Text) ? 0 : Convert.ToDecimal(lblMaxBidAmtRetail.Text);

        oMICRBankEBO.MaxAmountNonCust = string.IsNullOrEmpty(lblMaxBidAmtNonCust.Text) ? 0 : Convert.ToDecimal(lblMaxBidAmtNonCust.Text);

        oMICRBankEBO.MaxAmountNIB = string.IsNullOrEmpty(lblMaxBidAmtNIB.Text) ? 0 : Convert.ToDecimal(lblMaxBidAmtNIB.Text);

        oMICRBankEBO.MaxAmountQIB = string.IsNullOrEmpty(lblMaxBidAmtQIB.Text) ? 0 : Convert.ToDecimal(lblMaxBidAmtQIB.Text);

        oMICRBankEBO.MaxQtyRetail = string.IsNullOrEmpty(lblMaxBidQtyRetail.Text) ? 0 : Convert.ToInt32(lblMaxBidQtyRetail.Text);

        oMICRBankEBO.MaxQtyNonCust = string.IsNullOrEmpty(lblMaxBidQtyNonCust.Text) ? 0 : Convert.ToInt32(lblMaxBidQtyNonCust.Text);

        oMICRBankEBO.MaxQtyNIB = string.IsNullOrEmpty(lblMaxBidQtyNIB.Text) ? 0 : Convert.ToInt32(lblMaxBidQtyNIB.Text);

        oMICRBankEBO.MaxQtyQIB = string.IsNullOrEmpty(lblMaxBidQtyQIB.Text) ? 0 : Convert.ToInt32(lblMaxBidQtyQIB.Text);

        oMICRBankEBO.MaxQtyEMP = string.IsNullOrEmpty(lblMaxBidQtyEMP.Text) ? 0 : Convert.ToInt32(lblMaxBidQtyEMP.Text);

        oMICRBankEBO.PartialPrice = string.IsNullOrEmpty(lblPartialPrice.Text) ? 0 : Convert.ToDecimal(lblPartialPrice.Text);

        oMICRBankEBO.MarginApplicable = string.IsNullOrEmpty(lblMarginApplicable.Text) ? 0 : Convert.ToInt32(lblMarginApplicable.Text);

        oMICRBankEBO.DicountRetail = string.IsNullOrEmpty(lblDiscountRetail.Text) ? 0 : Convert.ToDecimal(lblDiscountRetail.Text);

        oMICRBankEBO.DiscountNIB = string.IsNullOrEmpty(lblDiscountNIB.Text) ? 0 : Convert.ToDecimal(lblDiscountNIB.Text);

        oMICRBankEBO.DiscountQIB = string.IsNullOrEmpty(lblDiscountQIB.Text) ? 0 : Convert.ToDecimal(lblDiscountQIB.Text);

        oMICRBankEBO.DiscountEMP = string.IsNullOrEmpty(lblDiscountEMP.Text) ? 0 : Convert.ToDecimal(lblDiscountEMP.Text);

        oMICRBankEBO.MarginRetail = string.IsNullOrEmpty(lblMarginRetail.Text) ? 0 : Convert.ToDecimal(lblMarginRetail.Text);

        oMICRBankEBO.MarginNonCust = string.IsNullOrEmpty(lblMarginNonCust.Text) ? 0 : Convert.ToDecimal(lblMarginNonCust.Text);

        oMICRBankEBO.MarginNIB = string.IsNullOrEmpty(lblMarginNIB.Text) ? 0 : Convert.ToDecimal(lblMarginNIB.Text);

        oMICRBankEBO.MarginQIB = string.IsNullOrEmpty(lblMarginQIB.Text) ? 0 : Convert.ToDecimal(lblMarginQIB.Text);

        oMICRBankEBO.MarginEMP = string.IsNullOrEmpty(lblMarginEMP.Text) ? 0 : Convert.ToDecimal(lblMarginEMP.Text);

        oMICRBankEBO.ApplicationDate = txtApplicationDate.Text;

        oMICRBankEBO.AllowedAllocLevel = cmbAllocLevel.SelectedValue;


        MICRBankMgr oMICRBankMgr = new MICRBankMgr();

        oMICRBankMgr.Save(oMICRBankEBO);

        // cashSlipNo takes the id filled in by MICRBankMgr.Save. If the save leaves ReturnedID
        // unchanged, the printed slip uses that value.
        cashSlipNo = 0;

        cashSlipNo = oMICRBankEBO.ReturnedID;
    }

    /// <summary>
    /// Saves a folio slip for the session company, the client, the name after '^' in the query
    /// value, and the session market. The id it returns becomes folioSlipNo for
    /// ibPrintFolioSlip_Click.
    /// </summary>
    private void SaveFolioSlip()
    {
        FolioSlipEBO objFolioSlipDets = new FolioSlipEBO();

        objFolioSlipDets.CompanyID = CommonFunction.GetintValue(Session["UserCompanyID"].ToString());
        objFolioSlipDets.ClientID = clientID;
        objFolioSlipDets.Name = Request.QueryString["clientid"].Split('^')[1];
        objFolioSlipDets.MarketID = Convert.ToInt32(Session["MarketID"]);

        FolioSlipBL objFolioSlipBL = new FolioSlipBL();

        objFolioSlipBL.Save(objFolioSlipDets);

        folioSlipNo = 0;

        folioSlipNo = objFolioSlipDets.ReturnedID;
    }

    /// <summary>
    /// Validation Before Save
    /// </summary>
    private bool ValidationBeforeSave()
    {
        // Both declaration checkboxes must be ticked. Messages are joined so a user missing both
        // sees both lines in one popup.
        bool hasErrors = false;
        string strValid = "";
        lblValidMsg.Text = "";

        if (!ckbLetter.Checked)
        {
            strValid = strValid + "Please select the below mentioned declaration.\n";
        }
        if (!ckbConsent.Checked)
        {
            strValid = strValid + "Please give consent for if you are ready to withdraw your application on the same day in case of \nnot getting allotment in the respective IPO.\n";
        }

        hasErrors = (strValid != "" ? true : false);
        if (hasErrors)
        {
            Label1.Visible = true;
            Label2.Visible = false;
            lblValidMsg.Visible = true;
            lblValidMsg.Text = strValid;
            mdlPopUpIPOMsg.Show();
            return false;
        }
        return true;
    }

    /// <summary>
    /// Validate Data
    /// </summary>
    private bool CheckApplication()
    {
        // Three checks, in order, where the first failure shows its message and returns false. The
        // demat item text must be non-empty, hdnNoOfApplication must not be "0", and a real branch
        // must be chosen.
        lblValidMsg.Text = "";

        if (string.IsNullOrEmpty(cmbDemat.SelectedItem.Text))
        {
            Label1.Visible = true; 
            Label2.Visible = false;
            lblValidMsg.Visible = true;
            lblValidMsg.Text = "Beneficiary A/c Does Not Exist.";
            mdlPopUpIPOMsg.Show();
            return false;
        }

        if (hdnNoOfApplication.Value.Equals("0"))
        {
            Label1.Visible = true;
            Label2.Visible = false;
            lblValidMsg.Visible = true;
            lblValidMsg.Text = "There must be atleast one bid.";
            mdlPopUpIPOMsg.Show();
            return false;
        }

        // The branch rule applies only when the first branch item is selected, the bank is not one
        // of the two names tested, and that item's value is 0.
        if (cmbBankBranch.SelectedIndex == 0 && cmbBank.SelectedItem.Text != "Deutsche Bank" && cmbBank.SelectedItem.Text != "Standard Chartered Bank")
        {
            ////don't chk for Deutsche Bank and Standard Chartered Bank
            if (Convert.ToInt32(cmbBankBranch.SelectedValue) == 0)
            {
                Label1.Visible = true;
                Label2.Visible = false;
                lblValidMsg.Visible = true;
                lblValidMsg.Text = "Please Select Proper Branch.";
                mdlPopUpIPOMsg.Show();
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// An existing bid can be modified only if every data row of gvwBid has text in its
    /// txtBidQuantity1 box; the first empty row fails the check.
    /// </summary>
    private bool ValidateApplicationForModification()
    {
        lblValidMsg.Text = "";

        foreach (GridViewRow gvwr in gvwBid.Rows )
        {
            if (gvwr.RowType == DataControlRowType.DataRow)
            {
                if (string.IsNullOrEmpty(((TextBox)gvwr.FindControl("txtBidQuantity1")).Text))
                {
                    Label1.Visible = true;
                    Label2.Visible = false;
                    lblValidMsg.Visible = true;
                    lblValidMsg.Text = "Please put one quantity for modifying the application or dont take the option of modification!";
                    mdlPopUpIPOMsg.Show();
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Returns true, so the Cancel branch of SubmitToExchange continues to the save.
    /// </summary>
    private bool CheckApplicationStatusForRemoval()
    {
        return true;
    }


    #endregion

    #region Events

    /// <summary>
    /// Under the read-only lock the whole form placeholder is hidden and the method returns before
    /// logging. Otherwise the quantity blur script is rebuilt on every request. The client, scheme
    /// mode, banks and bid state are set up only on the first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        //Readonly client lock
        if (Session["ClientSelectionfrmBO"] != null)
        {
            //Hiding all fields
            FrmPlaceHolder.Visible = false;
            return;
        }

        const string JMethod = "Page_Load()";

        Logger.FunctionEntry(ModuleName, JRegionName, JMethod);

        #region ReferralRefresh

        string strSharesApplied = txtNumberOfSharesApplied.Text;
        strSharesApplied = strSharesApplied.Replace(",", "");
        // Each request rebuilds the blur script from the current quantity without commas, the last
        // applied quantity and the box's client id, so the script always sees values from the
        // latest postback.
        txtNumberOfSharesApplied.Attributes.Add("onblur", "return OnCalc('" + strSharesApplied + "','" + hdnLastAppliedQuantity.Value + "','" + txtNumberOfSharesApplied.ClientID + "');");

        #endregion

        if (!IsPostBack)
        {
            // The client id is the part of the "clientid" query value before '^', or "0" when it
            // is missing.
            string strClientID = Request.QueryString["clientid"] == null ? "0" : Request.QueryString["clientid"].Split('^')[0];
            boIPOBidID = Convert.ToInt32(Request.QueryString["boipobidid"]);

            cmbBankBranch.Enabled = false;

            Btnsearch.Visible = true;
            intRequestedIPOBidID = 0;

            // An existing bid shows the scheme as a label and keeps its id in hdnCompIPOSchemeID.
            // A new bid shows the query's scheme code in a disabled box with scheme search
            // enabled.
            if (!boIPOBidID.Equals(0))
            {
                btnAdd.Visible = true;
                lblScheme.Visible = true;
                txtIPOSchemeCode.Visible = false;
                btnBidSearch.Visible = false;

                hdnCmbIPOSchemeEnable.Value = "False";
                hdnCompIPOSchemeID.Value = Request.QueryString["CompIPOSchemeID"];
            }
            else
            {
                txtIPOSchemeCode.Visible = true;
                txtIPOSchemeCode.Enabled = false;
                txtIPOSchemeCode.Text = Request.QueryString["schemecode"];

                lblScheme.Visible = false;
                btnAdd.Visible = false;
                btnBidSearch.Visible = true;

                hdnWhereConditionScheme.Value = " 1=1 ";
                hdnCmbIPOSchemeEnable.Value = "True";
            }


            if (Page.Request.QueryString["clientid"] != null)
            {
                Btnsearch.Visible = false;
                // The assignment inside the call sets clientID before searching. When no record is
                // found, the popup reports it, the beneficiary is blanked, and the return skips
                // combos, images, banks and bid loading.
                txtBeneficiary.Search(clientID = Convert.ToInt32(strClientID));

                if (txtBeneficiary.Records == "0")
                {
                    Label1.Visible = false;
                    Label2.Visible = false;
                    lblValidMsg.Visible = true;
                    lblValidMsg.Text = "Client Not Exists.";
                    mdlPopUpIPOMsg.Show();

                    txtBeneficiary.DematAccount = "";
                    txtBeneficiary.DPID = 0;
                    return;
                }
                Session["BeneficiaryIPO"] = txtBeneficiary.DematAccount;
                Session["CSMessage"] = txtBeneficiary.ErrorMsg;
            }

            BindCombos();

            WhereConditionImg.Search(clientID, "IMG");
            WhereConditionSign.Search(clientID, "SGN");

            imgClient.ImageUrl = clsCommon.Get_ClientImageFromDB(imgClient.ImageUrl, clientID, "IMG");
            imgSign.ImageUrl = clsCommon.Get_ClientImageFromDB(imgSign.ImageUrl, clientID, "SGN");

            txtApplicationDate.Attributes.Add("onblur", "return SetInDate();");

            LoadBank();
            // LoadClientInfo runs last, so its status-based visibility and locking override the
            // defaults set above. It also runs after LoadBank has checked whether the bank combo
            // is enabled.
            LoadClientInfo();            
        }

        Logger.FunctionExit(ModuleName, JRegionName, JMethod);
    }

    /// <summary>
    /// On first load the preference details are hidden whenever the bank combo loads.
    /// </summary>
    protected void cmbBank_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            clnPreferenceDetails.Visible = false;
        }
    }

    /// <summary>
    /// Validates the bid and fixes the preference number, then switches the page to confirm mode.
    /// It fills the printable summary and renders divprint into lblHTML. Any failed check shows a
    /// message and returns before the buttons are switched.
    /// </summary>
    protected void ibPreview_Click(object sender, EventArgs e)
    {
        //Readonly client lock
        if (Session["ClientSelectionfrmBO"] != null)
        {
            return;
        }

        const string JMethod = "ibPreview_Click";

        Logger.FunctionEntry(ModuleName, JRegionName, JMethod);

        E_IPOSchemeDetails objEIPOSchemeDetails = new E_IPOSchemeDetails();

        strPreferenceNo = "";

        if (CheckApplication() == false)
            return;

        if (hdnNoOfApplication.Value.Equals("0"))
        {
            Label1.Visible = true;
            Label2.Visible = false;
            lblValidMsg.Visible = true;
            lblValidMsg.Text = "Please select the Application option first.";
            mdlPopUpIPOMsg.Show();
            return;
        }

        if (Session["UserCompanyID"] == null)
        {
            Response.Redirect(HttpContext.Current.Request.ApplicationPath + "/Index.Aspx?t=0", false);
            return;
        }

        objEIPOSchemeDetails.CompIPOSchemeID = Convert.ToInt32(Request.QueryString["CompIPOSchemeID"]);
        objEIPOSchemeDetails.IPOCompanyTypeID = Convert.ToInt32(Session["MarketID"]);
        objEIPOSchemeDetails.CompID = Convert.ToInt32(Session["UserCompanyID"]);

        lblIPOPrice.Text = objEIPOSchemeDetails.GetIPOPrice();

        Decimal dcIPOPrice = 0;
        Decimal dcBidAmount = 0;

        // A price range such as "100-110" is checked against its upper value 110, and a single
        // price against itself. A bid amount of 115 fails either way. Amount text has its commas
        // removed, and price text that is not numeric throws.
        if (lblIPOPrice.Text.Contains("-"))
        {
            string[] strIPOPrice = lblIPOPrice.Text.Split('-');
            dcIPOPrice = Convert.ToDecimal(strIPOPrice[1]);
            dcBidAmount = CommonFunction.GetdecValue(lblAmount.Text.Replace(",", ""));

            if (dcBidAmount > dcIPOPrice)
            {
                RegisterMsg("You cannot bid for an amount more than the max cut off price.");
                return;
            }
        }
        else
        {
            dcIPOPrice = Convert.ToDecimal(lblIPOPrice.Text);
            dcBidAmount = CommonFunction.GetdecValue(lblAmount.Text.Replace(",", ""));

            if (dcBidAmount > dcIPOPrice)
            {
                RegisterMsg("You cannot bid for an amount more than the cut off price.");
                return;
            }
        }

        // From here on only Confirm is offered, and the add/remove controls are hidden.
        ibPreview.Visible = false;
        ibConfirm.Visible = true;
        difBoidInfo.Visible = false;
        btnAdd.Visible = false;
        btnRemove.Visible = false;

        E_IPOBOApplicationDetails objEIPOBOApplicationDetails = new E_IPOBOApplicationDetails();

        objEIPOBOApplicationDetails.CompIPOSchemeID = Convert.ToInt32(Request.QueryString["CompIPOSchemeID"]);
        objEIPOBOApplicationDetails.ClientID = clientID;
        objEIPOBOApplicationDetails.EmailID = txtEmail.Text;

        if (objEIPOBOApplicationDetails.CheckForDuplicateApplication())
        {
            Label1.Visible = true;
            Label2.Visible = false;
            lblValidMsg.Visible = true;
            lblValidMsg.Text = "Duplicate application for this scheme would not be processed.";
            mdlPopUpIPOMsg.Show();
            return;
        }

        //Check for this client already applied by some other client
        if (txtPAN.Text != "0")
        {
            objEIPOSchemeDetails.PoPPan = txtPAN.Text;
            objEIPOSchemeDetails.PoPPan = HttpContext.Current.Session["UserLoginId"].ToString();

            if (objEIPOSchemeDetails.CheckApplicationByAnotherclient(Convert.ToInt32(Request.QueryString["CompIPOSchemeID"]), clientID, txtPAN.Text))
            {
                Label1.Visible = false;
                Label2.Visible = false;
                lblValidMsg.Visible = true;
                lblValidMsg.Text = "Client already applied by another Client!";
                mdlPopUpIPOMsg.Show();
                return;
            }
        }


        // Only new bids get a preference number. "V1*P1" gives virtual number V1 and preference
        // P1, and the DPIDs listed below use V1 instead. A value without '*' is used whole, and
        // the "Duplicate preference Number.." text stops the preview.
        String strPrefNo = GetPrefNo();
        String varPrefVirtualNo = "";
        if (boIPOBidID == 0)
        {
            if (strPrefNo.Length > 0)
            {
                String[] varPrefNo = strPrefNo.Split('*');
                if (varPrefNo.Length == 2)
                {
                    varPrefVirtualNo = varPrefNo[0];
                    txtPreferenceNo.Text = varPrefNo[1];

                    strPreferenceNo = varPrefNo[1];


                    if (strPreferenceNo == "Duplicate preference Number..")
                    {
                        Label1.Visible = true;
                        Label2.Visible = false;
                        lblValidMsg.Visible = true;
                        lblValidMsg.Text = strPreferenceNo;
                        mdlPopUpIPOMsg.Show();
                        return;
                    }

                    if (txtBeneficiary.DPID == 12038400 || txtBeneficiary.DPID == 12026800 || txtBeneficiary.DPID == 12073200 || txtBeneficiary.DPID == 12021100
                        || txtBeneficiary.DPID == 12059400 || txtBeneficiary.DPID == 12076900 || txtBeneficiary.DPID == 12097100 || txtBeneficiary.DPID == 12096200
                        || txtBeneficiary.DPID == 12061600 || txtBeneficiary.DPID == 12087800 || txtBeneficiary.DPID == 12013100 || txtBeneficiary.DPID == 12008400
                        || txtBeneficiary.DPID == 12031200 || txtBeneficiary.DPID == 12029900)
                    {
                        txtPreferenceNo.Text = varPrefVirtualNo;
                        strPreferenceNo = varPrefVirtualNo;
                    }
                }
                else
                {
                    txtPreferenceNo.Text = varPrefNo[0];
                    strPreferenceNo = varPrefNo[0];
                }
            }
            else
            {
                strPreferenceNo = "";
            }
        }

        lblBenfAcc.Text = txtBeneficiary.DematAccount;

        lblApplicantName.Text = txtApplicantName.Text;

        lblPAN.Text = txtPAN.Text;

        // The CRN joins PAN, demat account, amount and scheme id with '_', for example
        // "P_D_1000_7"; an amount of "0" leaves the label unchanged.
        if (lblAmount.Text != "0")
        {
            lblCRN.Text = txtPAN.Text + "_" + lblBenfAcc.Text + "_" + lblAmount.Text + "_" + Request.QueryString["CompIPOSchemeID"];
        }

        TableFooters();

        int iRetailRowsOverLimit = 0;
        int iNonRetailRowsOverLimit = 0;

        // Counts grid rows whose last amount exceeds 200000 for a retail application, or 500000
        // when hdnRetAppliction is "FALSE". Values other than TRUE or FALSE, in any casing, count
        // in neither.
        for (int j = 0; j < gvwBidQtyDetails.Rows.Count; j++)
        {
            Label lblMaxLastAmt = (Label)gvwBidQtyDetails.Rows[j].FindControl("lblMaxLastAmt");

            double max = 0;
            max = Convert.ToDouble(lblMaxLastAmt.Text.Replace(",", ""));
            if (proj.ConvertIntToDouble(max) > 200000 && hdnRetAppliction.Value.ToUpper() == "TRUE")
            {
                iRetailRowsOverLimit += 1;
            }

            if (proj.ConvertIntToDouble(max) > 500000 && hdnRetAppliction.Value.ToUpper() == "FALSE")
            {
                iNonRetailRowsOverLimit += 1;
            }
        }

        purposeOfLodgement.AssignPurposeFile = hdnAssignPurposeFile.Value;

        // The amount in words has " Crore", " Lac" and " Only" removed from the converted text.
        lblAmtInWords.Text = proj.NumbersToWords(lblAmount.Text);
        lblAmtInWords.Text = lblAmtInWords.Text.Replace(" Crore", "");
        lblAmtInWords.Text = lblAmtInWords.Text.Replace(" Lac", "");
        lblAmtInWords.Text = lblAmtInWords.Text.Replace(" Only", "");

        myBarcode.NarrowBarWidth = 0.4;

        myBarcode.WideBarWidth = 3;

        myBarcode.BarSpacing = .08;

        ContentPlaceHolder objContentPlaceHolder = (ContentPlaceHolder)Page.Master.FindControl("centercontent");

        // The master page's print div is hidden; this page's own divprint is rendered into lblHTML
        // instead.
        HtmlGenericControl divMasterPrint = (HtmlGenericControl)this.Page.Master.FindControl("divprint");

        divMasterPrint.Style.Add("position", "relative");

        divMasterPrint.Style.Add("display", "none");

        StringWriter sw = new StringWriter();

        HtmlTextWriter hw = new HtmlTextWriter(sw);

        divprint.RenderControl(hw);

        // The rendered image paths are rewritten from "/images/..." to "../images/...", so they
        // resolve one folder up from the page.
        string strHTML = sw.ToString().Replace(@"/images/ESP/", @"../images/ESP/");

        lblHTML.Text = strHTML.Replace(@"/images/quavetix/", @"../images/quavetix/");

        Logger.FunctionExit(ModuleName, JRegionName, JMethod);
    }

    /// <summary>
    /// Opens the folio pay-in slip report for folioSlipNo, which is 0 unless SubmitToExchange saved
    /// a slip during this page's life.
    /// </summary>
    protected void ibPrintFolioSlip_Click(object sender, EventArgs e)
    {
        clsCommon.RedirectT(new string[] { "unid=" + folioSlipNo, "rpt=rptFolioPayinslip" });
    }

    protected void ibPrintCashSlip_Click(object sender, EventArgs e)
    {
        clsCommon.RedirectT(new string[] { "unid=" + cashSlipNo, "rpt=rptOverCounterPayinslip" });
    }

    /// <summary>
    /// Handles the Click event of the ibConfirm control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void ibConfirm_Click(object sender, EventArgs e)
    {
        //Readonly client lock
        if (Session["ClientSelectionfrmBO"] != null)
        {
            return;
        }

        const string JMethod = "ibConfirm_Click";

        Logger.FunctionEntry(ModuleName, JRegionName, JMethod);

        if (Session["UserCompanyID"] == null)
        {
            Response.Redirect(HttpContext.Current.Request.ApplicationPath + "/Index.Aspx?t=0", false);
            return;
        }

        try
        {
            SubmitToExchange();
        }
        catch (Exception ex)
        {
            Logger.Error(ModuleName, JRegionName, JMethod, ex);
            Label1.Visible = true;
            Label2.Visible = false;
            lblValidMsg.Visible = true;
            lblValidMsg.Text = "The application could not be completed. Please check whether it was stored before entering it again.";
            mdlPopUpIPOMsg.Show();
        }

        Logger.FunctionExit(ModuleName, JRegionName, JMethod);
    }

    /// <summary>
    /// Leaves preview mode: hides the action buttons and, for a new bid, works out how many blank
    /// bid rows and list pages to show from the number of applications.
    /// </summary>
    protected void ibCancel_Click(object sender, EventArgs e)
    {
        //Readonly client lock
        if (Session["ClientSelectionfrmBO"] != null)
        {
            return;
        }

        const string JMethod = "ibCancel_Click";

        Logger.FunctionEntry(ModuleName, JRegionName, JMethod);

        ibPreview.Visible = false;
        ibConfirm.Visible = false;
        btnAdd.Visible = false;
        btnRemove.Visible = false;

        clnPreferenceDetails.Visible = false;

        // When the first bid panel is hidden the application count is 0. Otherwise it comes from
        // hdnNoOfApplication, and a value that is not numeric throws.
        if (pnlBid.Visible == false)
        {
            pnlBid2.Visible = false;
            NoOfApplication = 0;
            if (pnlBid1.Visible == false)
            {
                pnlBid3.Visible = false;
            }
        }
        else
        {
            NoOfApplication = Convert.ToInt32(hdnNoOfApplication.Value);
        }

        if (boIPOBidID.Equals(0))
        {
            // With 14 or fewer applications, TotalRow is the rest of one page of 15 (5
            // applications give 10 rows on 1 page). With 32, NoOfRow is 2, ListRow 3, NoOfRowFoot
            // 2 and TotalRow 13.
            if (NoOfApplication <= 14)
            {
                FinEnTra.TotalRow = (15 - NoOfApplication);
                pnlBid.Visible = true;
                Pnltab.Visible = true;
                TabPanel3.Visible = true;
                FinEnTra.ListRow = 1;
            }
            else
            {
                double NoOfRow;
                NoOfRow = NoOfApplication / 15;

                NoOfRow = Convert.ToInt32(NoOfRow);

                FinEnTra.ListRow = Convert.ToInt32(NoOfRow) + 1;

                double NoOfRowFoot;

                NoOfRowFoot = NoOfApplication % 15;

                FinEnTra.TotalRow = 15 - NoOfRowFoot;
                pnlBid.Visible = true;
                Pnltab.Visible = true;
                TabPanel3.Visible = true;
            }
        }

        Logger.FunctionExit(ModuleName, JRegionName, JMethod);
    }

    /// <summary>
    /// Each click toggles the modify/remove panel, so a second click hides it again.
    /// </summary>
    protected void ibInitiateRemove_Click(object sender, EventArgs e)
    {
        //Readonly client lock
        if (Session["ClientSelectionfrmBO"] != null)
        {
            return;
        }

        const string JMethod = "ibInitiateRemove_Click";

        Logger.FunctionEntry(ModuleName, JRegionName, JMethod);

        difBoidInfo.Visible = !difBoidInfo.Visible;

        btnRemove.Visible = false;

        Logger.FunctionExit(ModuleName, JRegionName, JMethod);
    }

    /// <summary>
    /// Puts the panel in Place mode for the bid from the query string and re-registers it.
    /// SubmitToExchange later reads that mode from difBoidInfo because boIPOBidID is non-zero.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        //Readonly client lock
        if (Session["ClientSelectionfrmBO"] != null)
        {
            return;
        }

        const string JMethod = "btnAdd_Click";

        Logger.FunctionEntry(ModuleName, JRegionName, JMethod);

        boIPOBidID = Convert.ToInt32(Request.QueryString["boipobidid"]);

        hdnCompIPOSchemeID.Value = Request.QueryString["CompIPOSchemeID"];

        hdnBoIPOBidID.Value = Convert.ToString(boIPOBidID);
        difBoidInfo.CurrentModifyRemoveMode = (int) EnumOrderMode.Place;
        difBoidInfo.RegisterControl();

        difBoidInfo.Visible = true;

        btnRemove.Visible = false;

        btnAdd.Visible = false;

        Logger.FunctionExit(ModuleName, JRegionName, JMethod);
    }

    /// <summary>
    /// Puts the panel in Cancel mode, so the next confirm takes SubmitToExchange's removal path.
    /// Add stays visible here, unlike in btnAdd_Click.
    /// </summary>
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        //Readonly client lock
        if (Session["ClientSelectionfrmBO"] != null)
        {
            return;
        }

        const string JMethod = "btnRemove_Click";

        Logger.FunctionEntry(ModuleName, JRegionName, JMethod);

        boIPOBidID = Convert.ToInt32(Request.QueryString["boipobidid"]);

        hdnCompIPOSchemeID.Value = Request.QueryString["CompIPOSchemeID"];

        hdnBoIPOBidID.Value = Convert.ToString(boIPOBidID);
        difBoidInfo.CurrentModifyRemoveMode = (int)EnumOrderMode.Cancel;
        difBoidInfo.RegisterControl();

        difBoidInfo.Visible = true;

        Logger.FunctionExit(ModuleName, JRegionName, JMethod);
    }

    protected void Pnltab_Click(object sender, EventArgs e)
    {
        const string JMethod = "Pnltab_Click";

        Logger.FunctionEntry(ModuleName, JRegionName, JMethod);

        clnPreferenceDetails.Visible = false;
        mdlPreference.Show();

        Logger.FunctionExit(ModuleName, JRegionName, JMethod);
    }

    /// <summary>
    /// With nothing entered, the whole form is reset. Otherwise the bid rows and footers are
    /// rebuilt from hdnNoOfApplication while the category hidden fields are kept. For a new bid the
    /// banks and scheme search are then reloaded.
    /// </summary>
    protected void ibClear_Click(object sender, EventArgs e)
    {
        //Readonly client lock
        if (Session["ClientSelectionfrmBO"] != null)
        {
            return;
        }

        const string JMethod = "btnCancel_Click";

        Logger.FunctionEntry(ModuleName, JRegionName, JMethod);

        boIPOBidID = Convert.ToInt32(Request.QueryString["boipobidid"]);

        if (!boIPOBidID.Equals(0))
            clnPreferenceDetails.Visible = false;

        if (pnlBid.Visible == false && gvwBid.Rows.Count == 0 && gvwBidQtyDetails.Rows.Count == 0)
        {
            ResetControl();
        }
        else
        {
            NoOfApplication = Convert.ToInt32(hdnNoOfApplication.Value);

            // The six hidden values are saved before BindApplicationDetails and TableFooters and
            // written back afterwards, so they keep their earlier values whatever those calls set.
            string policies = hdnPolicies.Value;
            string Assumption = hdnAssumption.Value;
            string Declaration = hdnDeclaration.Value;
            string Category = hdnCategory.Value;
            string Minority = hdnMinority.Value;
            string Sector = hdnSector.Value;

            BindApplicationDetails(NoOfApplication);
            TableFooters();

            hdnPolicies.Value = policies;
            hdnAssumption.Value = Assumption;
            hdnDeclaration.Value = Declaration;
            hdnCategory.Value = Category;
            hdnMinority.Value = Minority;
            hdnSector.Value = Sector;

            // The minority panel shows only for category "1" or "9"; empty or "0" hides it.
            if (string.IsNullOrEmpty(Category) || Category == "0")
            {
                PnlMink.Visible = false;
            }
            else
                PnlMink.Visible = (Category == "1" || Category == "9") ? true : false;
        }

        Bind();
        boIPOBidID = Convert.ToInt32(Request.QueryString["boipobidid"]);

        if (boIPOBidID == 0)
        {
            LoadBank();
            tblPaymentInitiation.Visible = false;

            txtIPOSchemeCode.Visible = true;
            txtIPOSchemeCode.Enabled = false;
            lblScheme.Visible = false;

            btnBidSearch.Visible = true;
            btnBidSearch.Enabled = true;

            hdnCmbIPOSchemeEnable.Value = "True";
            hdnWhereConditionScheme.Value = " 1=1 ";
        }

        difBoidInfo.Visible = false;

        Logger.FunctionExit(ModuleName, JRegionName, JMethod);
    }

    /// <summary>
    /// Returns every bid, bank, limit and response control to its empty state and hides
    /// status-specific panels and buttons. The hidden flags return to the "False"/"0" strings that
    /// SubmitToExchange and SaveCashSlip parse. It does nothing under the read-only lock.
    /// </summary>
    private void ResetControl()
    {
        //Readonly client lock
        if (Session["ClientSelectionfrmBO"] != null)
        {
            return;
        }

        clnPreferenceDetails.Visible = false;

        hdnEmpApplication.Value = "False";
        hdnEMPApplicationCategory.Value = "0";
        hdnEmpApplicationMccAlert.Value = "0";
        hdnHNIApplication.Value = "False";
        hdnRetAppliction.Value = "False";
        hdnNonCustAppliction.Value = "False";
        hdnAllocLevel.Value = "0";

        cmbBankBranch.Enabled = false;
        cmbClientBankDetails.Enabled = true;

        lblMaxBidAmtRetail.Text = "";
        lblMaxBidAmtNIB.Text = "";
        lblMaxBidAmtQIB.Text = "";
        lblMaxBidAmtEMP.Text = "";

        lblMaxBidAmtNonCust.Text = "";

        lblMaxBidQtyRetail.Text = "";
        lblMaxBidQtyNIB.Text = "";
        lblMaxBidQtyQIB.Text = "";
        lblMaxBidQtyEMP.Text = "";

        lblMaxBidQtyNonCust.Text = "";

        lblMinAmtNIB.Text = "";
        lblMinAmtQIB.Text = "";
        lblMinAmtNonCust.Text = "";
        
        // Files and the two detail lists are cleared only when files is not null.
        if (files != null)
        {
            files.files = null;
            lstApplication.DataSource = null;
            lstApplication.DataBind();

            lstDetails.DataSource = null;
            lstDetails.DataBind();
        }

        tblMarginAmount.Visible = false;
        tblMarginAmount.Visible = false;
        tblMarginAmount.Visible = false;

        PnlAnyRemark.Visible = false;
        PnlPairing.Visible = false;
        PnlOffsPlatform.Visible = false;
        PnlPanMass.Visible = false;
        PnlMark.Visible = false;
        PnlMink.Visible = false;
        PnlEmpPan.Visible = false;

        ListResult.DataSource = CreateTable(16);
        ListResult.DataBind();

        rptIPOList.DataBind();
        rptIpoDetails.DataBind();

        difBoidInfo.Visible = false;
        btnRemove.Visible = false;
        btnClear.Visible = false;
        btnAdd.Visible = false;

        

        lblValidMsg.Visible = false;
        lblValidMsg.Text = "";

        lblRejectReasonBenfVal.Visible = false;
        lblRejectReasonBenf.Visible = false;

        lblRejectReasonCom.Visible = false;
        lblRejectReasonComVal.Visible = false;

        tblSeperatFundTransfer.Visible = false;

        lblCashFolio.Visible = false;

        lblPreferenceNo.Visible = false;

        ibClear.Enabled = true;

        ibPreview.Visible = true;
        ibPreview.Enabled = true;

        txaRejectReasonBenf.Visible = false;
        txaRejectReasonBenf.Enabled = false;

        tblApplicantDetails.Visible = true;

        txtApplicationNo.Text = "";
        txtConfirmationNo.Text = "";

        txtApplicantName.Text = "";

        txtOutResponseCode.Text = "";
        txtOutResponseDesc.Text = "";

        txtApplicationDate.Text = "";

        cmbAllocLevel.SelectedIndex = 0;

        txtPreferenceNo.Text = "";
        txtCheuqeDDNo.Text = "";
        txtCheuqeDDNo_MCA21.Text = "";
        txtPluto.Text = "";

        // The branch selection is set to "" here and to "0" again in the block below.
        cmbBankBranch.SelectedValue = "";

        txtPartialPricecmtcApp.Text = "0.00";
        txtPartialPricecmtc_MCA21.Text = "0.00";
        txtPartialPriceQIB.Text = "0.00";
        txtPartialPriceNII.Text = "0.00";
        txtPartialPricecmtc.Text = "0.00";
        txtPartialPricecmtc_MCA21.Text = "0.00";

        #region Blank Value Controls

        txtApplicantName.Text = "";
        txtMobile.Text = "";
        txtEmail.Text = "";
        txtPAN.Text = "";

        txtBeneficiary.DematAccount = "";
        txtBeneficiary.DPID = 0;

        cmbBank.SelectedValue = "0";
        cmbBankBranch.SelectedValue = "0";

        cmbClientBankDetails.SelectedValue = "0";

        cmbBankState.SelectedValue = "0";

        cmbJPTypeMark.SelectedValue = "0";
        cmbJPTypeMink.SelectedValue = "0";
        cmbJPTypeRetailPerson.SelectedValue = "0";

        cmbDemat.SelectedValue = "0";
        txtBranch.Text = "";

        #endregion
    }

    /// <summary>
    /// Reloads the client photo and signature for the current clientID from the database.
    /// </summary>
    protected void ibClient_Click(object sender, ImageClickEventArgs e)
    {
        //Readonly client lock
        if (Session["ClientSelectionfrmBO"] != null)
        {
            return;
        }

        imgClient.ImageUrl = clsCommon.Get_ClientImageFromDB(imgClient.ImageUrl, clientID, "IMG");
        imgSign.ImageUrl = clsCommon.Get_ClientImageFromDB(imgSign.ImageUrl, clientID, "SGN");
    }

    /// <summary>
    /// Redirects with the single parameter "letter=L2".
    /// </summary>
    protected void ibLetter_Click(object sender, EventArgs e)
    {
        clsCommon.RedirectT(new string[] { "letter=L2" });
    }
    #endregion
}
