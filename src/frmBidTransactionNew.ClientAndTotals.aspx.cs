using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using FT;
using FT.GenericBL;
using FT.IPOBL;

/// <summary>
/// Client loading, prices for the bid type, margin and payable totals, and the handlers that the
/// markup wires.
/// </summary>
public partial class IPO_frmBidTransactionNew : FT.BasePage
{
    /// <summary>
    /// Fills row 1's price for the selected bid type: the cap price for cut-off (2), the partial
    /// price for partial (3), the floor price for a fixed-price issue. Only a plain bid (1) on a
    /// BookBuilding issue that is not an offer for sale opens rows 2 and 3.
    /// </summary>
    private void BindPriceOnBidTypeChange()
    {
        bool bManual = rblBidType.SelectedValue == "1" && lblIPOType.Text != "Fixed";
        if (lblIPOType.Text == "Fixed")
            txtPrice1.Text = lblFloorPrice.Text;
        else if (rblBidType.SelectedValue == "2")
            txtPrice1.Text = lblCapPrice.Text;
        else if (rblBidType.SelectedValue == "3")
            txtPrice1.Text = lblPartial.Text;
        txtPrice1.Enabled = bManual;

        bool bRows = bManual && lblIPOType.Text == "BookBuilding" && hdOfferType.Value != "3";
        txtQty2.Enabled = txtQty3.Enabled = txtPrice2.Enabled = txtPrice3.Enabled = bRows;
        if (!bRows)
            txtQty2.Text = txtQty3.Text = txtPrice2.Text = txtPrice3.Text = string.Empty;
    }

    private void EnableClientId(bool bEnable)
    {
        ClientIdSearchUC.Enabled = bEnable;
        btnGo.Enabled = bEnable;
    }

    /// <summary>
    /// Appends the custodian codes after the list's "--SELECT--" (value "0") entry.
    /// </summary>
    private void BindIPOCustodianCode()
    {
        try
        {
            GenericResponse objResp = IPOCommonMethods.GetIPOCustodianCode(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
            if (objResp != null && objResp.ResponseDataset != null && objResp.ResponseDataset.Tables[0].Rows.Count > 0)
            {
                ddlIPOCustodianCode.DataSource = objResp.ResponseDataset.Tables[0];
                ddlIPOCustodianCode.DataTextField = "sCustodianCode";
                ddlIPOCustodianCode.DataValueField = "sCustodianCode";
                ddlIPOCustodianCode.DataBind();
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "BindIPOCustodianCode", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    /// <summary>
    /// Loads a registered client (client id + group id) into the client fields, with the client's
    /// beneficiary accounts and the DP of the first one. bShowBalance also shows the client's IPO
    /// balance, which the refresh button reloads for the signed-in client. For an offer for sale the
    /// client's exchanges and UCC follow (BindUCC). An unknown client shows the business layer's
    /// message and returns false.
    /// </summary>
    private bool IsClientDetailsAvailable(string strClientId, string strGroupId, bool bShowBalance)
    {
        GenericResponse objResp = new GenericResponse();
        try
        {
            UserDetails objUser = new UserDetails(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
            objResp = objUser.GetRegisteredClientDetails(strClientId, strGroupId, SessionManager.GetLoggedinUser.UserInfo.OMConString, SessionManager.GetLoggedinUser.UserInfo.PGWDBConString, "");
            if (objResp.ResponseStatus)
            {
                txtClientName.Text = (objUser.FirstName + " " + objUser.LastName).Trim();
                txtPanNo.Text = objUser.PAN;
                txtBroker.Text = objUser.BrokerCode;
                txtSubBroker.Text = objUser.SubBrokerCode;
                txtAddress.Text = objUser.Address1;

                ddlBeneficiaryId.DataSource = objUser.BeneficiaryDetails;
                ddlBeneficiaryId.DataTextField = GenericConfigManager.IsAdminUser ? "sClientBeneficiaryIdNRemark" : "sClientBeneficiaryId";
                ddlBeneficiaryId.DataValueField = "sClientBeneficiaryId";
                ddlBeneficiaryId.DataBind();
                BindDPId(objUser.BeneficiaryDetails);
                if (ddlBeneficiaryId.Items.Count > 0)
                    ddlBeneficiaryId_OnSelectedIndexChanged(null, null);

                hidClientType.Value = objUser.ClientType;
                if (ddlClientType.Items.FindByValue(objUser.ClientType) != null)
                    ddlClientType.SelectedValue = objUser.ClientType;
                if (!string.IsNullOrEmpty(objUser.CustodianCode) && ddlIPOCustodianCode.Items.FindByValue(objUser.CustodianCode) != null)
                    ddlIPOCustodianCode.SelectedValue = objUser.CustodianCode;

                if (bShowBalance)
                    lblAvailAmt.Text = objUser.IPOBalance.ToString("0.00");
                if (hdOfferType.Value == ((int)Offer_Type.OFFER_FOR_SALE).ToString())
                    BindUCC();
            }
        }
        catch (Exception ex)
        {
            objResp.ResponseStatus = false;
            objResp.Messages.Add(MsgManager.GetMsgCodeValue("IPO11"));
            ErrorLog.WriteLog("frmBidTransaction.aspx", "IsClientDetailsAvailable", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        if (!objResp.ResponseStatus)
            SetErrorMessage(objResp);
        return objResp.ResponseStatus;
    }

    /// <summary>
    /// Loads the stored bid for modify or view. strMode is the query string's BidMode, so a view
    /// (ClosedOutPut) reaches LoadBidDetails as such; any mode other than modify is then locked by
    /// DisableReadonlyFields.
    /// </summary>
    private void GetBidDetails(string strIPOCode, string strApplicationNo, string strMode)
    {
        try
        {
            Transaction objTransaction = new Transaction(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
            GenericResponse objResp = objTransaction.GetBidDetails(strIPOCode, strApplicationNo);
            if (objResp.ResponseStatus)
            {
                hdnRevNo.Value = objTransaction.RevisionNo.ToString();
                objTransaction.BidMode = Convert.ToInt32(strMode);
                LoadBidDetails(objTransaction);
                if (strMode != ((int)Bid_Mode.MODIFY).ToString())
                    DisableReadonlyFields();
            }
            else
                SetErrorMessage(objResp);
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "GetBidDetails", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    /// <summary>
    /// Read-only page for a bid in status PIR or PIMR: every text box, list and check box under
    /// objParent (user controls included) is disabled, and so is the Bid button.
    /// </summary>
    private void DisablePageControls_PIR(Control objParent)
    {
        foreach (Control objCtrl in objParent.Controls)
        {
            if (objCtrl is TextBox || objCtrl is ListControl || objCtrl is CheckBox)
                ((WebControl)objCtrl).Enabled = false;
            DisablePageControls_PIR(objCtrl);
        }
        btnBid.Enabled = false;
    }

    /// <summary>
    /// Best bid (the largest row amount) into hdnMaxBidValue and lblBestBidAmt; margin into
    /// lblMarginPay from the category's margin: a percentage ("1" flag) of the best bid amount,
    /// otherwise an amount per share of the largest bid quantity; payable into lblPayableAmt.
    /// </summary>
    private void CalculateMarginAmount()
    {
        try
        {
            CalculateBestBidAmount();
            string strMargin = lblMarginRetail.Text;
            string strFlag = hdnRetMarginFlag.Value;
            switch (ddlIPOCategory.SelectedValue)
            {
                case "2": strMargin = lblMarginNIB.Text; strFlag = hdnNIBMarginFlag.Value; break;
                case "3": strMargin = lblMarginQIB.Text; strFlag = hdnQIBMarginFlag.Value; break;
                case "4": strMargin = lblMarginEMP.Text; strFlag = hdnEMPMarginFlag.Value; break;
                case "99": strMargin = lblMarginNonCust.Text; strFlag = hdnNonCustMarginFlag.Value; break;
            }
            double dMargin = Convert.ToDouble(strMargin.TrimEnd('%'));
            if (strFlag == "1")
                dMargin = Convert.ToDouble(hdnMaxBidValue.Value) * dMargin / 100;
            else
                dMargin = dMargin * CalculateBestBidQuantity() * Convert.ToInt64(lblMktLot.Text);
            lblMarginPay.Text = dMargin.ToString("0.00");
        }
        catch (Exception ex)
        {
            lblMarginPay.Text = "0.00";
            ErrorLog.WriteLog("frmBidTransaction.aspx", "CalculateMarginAmount", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        lblPayableAmt.Text = CalculatePayableAmount();
    }

    /// <summary>
    /// The rows are alternative bids, so the payable amount is the largest row's payable amount
    /// (after discount), like the best bid; a blank row counts as 0.
    /// </summary>
    private string CalculatePayableAmount()
    {
        double dPayable = 0, dRow;
        foreach (Label lblRow in new Label[] { txtPayableAmt1, txtPayableAmt2, txtPayableAmt3 })
        {
            if (double.TryParse(lblRow.Text, out dRow) && dRow > dPayable)
                dPayable = dRow;
        }
        return dPayable.ToString("0.00");
    }

    /// <summary>
    /// Empties the client fields and beneficiary accounts before a new walk-in search.
    /// </summary>
    private void ClearFields()
    {
        txtClientName.Text = string.Empty;
        txtPanNo.Text = string.Empty;
        txtBroker.Text = string.Empty;
        txtSubBroker.Text = string.Empty;
        txtAddress.Text = string.Empty;
        txtDPId.Text = string.Empty;
        txtBeneficiaryId_R.Text = string.Empty;
        txtSearchBeneficiaryId.Text = string.Empty;
        ddlBeneficiaryId.Items.Clear();
        ddlIPOCustodianCode.ClearSelection();
        hidClientType.Value = string.Empty;
    }

    /// <summary>
    /// A walk-in client is entered by hand (or found by PAN / beneficiary id) under an external
    /// application number; unticking returns to picking a registered client with btnGo.
    /// </summary>
    protected void WalkinClient_CheckChanged(object sender, EventArgs e)
    {
        bool bWalkin = chkWalkinClient.Checked;
        trWalkInDetails.Visible = bWalkin;
        hdnWalkinClient.Value = bWalkin ? "Y" : "N";
        btnGo.Enabled = !bWalkin;
        chkExternalApp.Checked = bWalkin;
        chkExternalApp.Enabled = !bWalkin;
        txtApplicationNo.Enabled = bWalkin;
        txtApplicationNo.Text = string.Empty;
        if (bWalkin)
        {
            ddlSearch.SelectedValue = "S";
            SelectionChange();
            EnableDisableFields();
            BindClienttypeForWalkIn();
        }
        else
        {
            hdSearch.Value = string.Empty;
            DPSearchUC1.Visible = false;
            txtSearchBeneficiaryId.Visible = false;
            txtBeneficiaryId_R.Visible = false;
            ClearFields();
            EnableDisableFields();
            BindMappedClientType();
        }
    }

    protected void ExternalApplication_CheckChanged(object sender, EventArgs e)
    {
        txtApplicationNo.Enabled = chkExternalApp.Checked;
        txtApplicationNo.Text = string.Empty;
        if (chkExternalApp.Checked)
            txtApplicationNo.Focus();
    }

    /// <summary>
    /// Shows the DP of the chosen account (its first 8 characters are the DP id). "Other" (-100)
    /// opens a typed beneficiary id with its DP picked in DPSearchUC1, for the PAN searched.
    /// </summary>
    protected void ddlBeneficiaryId_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        bool bOther = ddlBeneficiaryId.SelectedValue == "-100";
        txtSearchBeneficiaryId.Visible = bOther;
        DPSearchUC1.Visible = bOther;
        txtDPId.Visible = !bOther;
        if (bOther)
        {
            strSearchPanNo = txtSearchText.Text.Trim().ToUpper();
            txtSearchBeneficiaryId.Text = string.Empty;
            DPSearchUC1.DP = string.Empty;
            return;
        }
        string strAccount = ddlBeneficiaryId.SelectedValue;
        txtBeneficiaryId_R.Text = strAccount;
        ListItem liDP = ddlDPId.Items.FindByValue(strAccount.Length > 8 ? strAccount.Substring(0, 8) : strAccount);
        if (liDP != null)
        {
            ddlDPId.ClearSelection();
            liDP.Selected = true;
            txtDPId.Text = liDP.Text;
            DPSearchUC.DP = liDP.Text;
        }
    }

    protected void btnGo_Click(object sender, EventArgs e)
    {
        ClearFields();
        IsClientDetailsAvailable(ClientIdSearchUC.ClientId, ClientIdSearchUC.GroupId, false);
    }

    /// <summary>
    /// The new category's prices, dates, bid types, limits, client types and payment modes; the
    /// rows are recalculated with its discount and margin. hdChangedCatgry takes the new category
    /// after the binding, so that back from confirmation (Confirm) BindCategryDetails still sees it
    /// differ from hdSelectedCatgry and sets the prices for the new category's bid type.
    /// </summary>
    protected void IPOCategory_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        SetIPOMarginDetails(hdnIPOCode.Value, ddlIPOCategory.SelectedValue);
        hdChangedCatgry.Value = ddlIPOCategory.SelectedValue;
        if (chkWalkinClient.Checked)
            BindClientType(hdnIPOCode.Value);
        else
            BindMappedClientType();
        EnableDisablePaymentFields();
        SetBidQuantityAmount(txtQty1, txtPrice1, txtQuantity1, txtAmt1, txtPayableAmt1);
        SetBidQuantityAmount(txtQty2, txtPrice2, txtQuantity2, txtAmt2, txtPayableAmt2);
        SetBidQuantityAmount(txtQty3, txtPrice3, txtQuantity3, txtAmt3, txtPayableAmt3);
    }

    /// <summary>
    /// Server check behind cvBidTransaction, which btnBid_Click tests: the bid rows and the
    /// payment details, with their messages shown together.
    /// </summary>
    protected void cvBidTransaction_ServerValidate(object source, ServerValidateEventArgs args)
    {
        string strErrorMsg = string.Empty;
        bool bBidValid = ValidateBidDetails(ref strErrorMsg);
        bool bPaymentValid = ValidatePaymentDetails(ref strErrorMsg);
        args.IsValid = bBidValid && bPaymentValid;
        if (strErrorMsg != string.Empty)
            ShowCustomizedErrorMessage(strErrorMsg, this.Page, this.GetType());
    }
}
