/*
 * Fills the IPO bid-entry page from an existing bid's Transaction and handles the page's refresh,
 * back and clear actions and its client-type check. SetIPOCommonDetails fills the IPO labels
 * (name, exchange codes, IPO type, market lot, tick size), and LoadBidDetails reads lblMktLot and
 * lblIPOType to turn stored quantities into lots and to decide whether second and third bid rows
 * are filled. LoadBidDetails branches on whether the client was entered manually, then sets
 * category, exchange, payment, quantity, price and payable-amount fields and locks controls by bid
 * mode and bid status. Hidden fields such as the bid mode, IPO code, search kind and previous
 * quantities and prices carry state between requests and between these methods.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FT;
using FT.IPOBL;
using FT.GenericBL;

public partial class IPO_frmBidTransactionNew : FT.BasePage
{
    /// <summary>
    /// Reloads the available IPO balance for the logged-in user and group and shows it with two
    /// decimals. On any exception the error is logged and the label keeps its previous text.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        try
        {
            double dAvailIPOBalance = UserDetails.GetFundDetails(SessionManager.GetLoggedinUser.UserId,SessionManager.GetLoggedinUser.GroupId, true,
                SessionManager.GetLoggedinUser.UserInfo.OMConString, SessionManager.GetLoggedinUser.UserInfo.PGWDBConString);
            lblAvailAmt.Text = dAvailIPOBalance.ToString("0.00");
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransactionNew.aspx", "btnRefresh_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    /// <summary>
    /// Returns false, disables the bid button and shows an error when the client type picked in
    /// ddlClientType is not among the types mapped to the IPO in hdnIPOCode. Both hidden fields and
    /// the client type list must already be set when it is called.
    /// </summary>
    private bool IsClientTypeForIPOAvailable(string strClientId, string strGroupId)
    {
        string strClientTypeCodes = string.Empty;

        GenericResponse genResponse = new GenericResponse();
        try
        {
            // In the ClosedOutPut bid mode no check is made and true is returned at once.
            if (hdnBidMode.Value != ((int)Transaction.BidModes.ClosedOutPut).ToString()) 
            {
                /////////////////////////////
                /////+[IPO Client Type + Start]
                /////////////////////////////
                GenericResponse objClientTypeResponse = FT.IPOBL.Transaction.GetClientTypeforIPO(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString,hdnIPOCode.Value);
                // An IPO with no mapped client type rows is treated the same as a type that is not
                // mapped.
                if (objClientTypeResponse.ResponseDataset.Tables[0].Rows.Count > 0)
                {
                    bool isClientTypeMapped = false;
                    for (int j = 0; j < objClientTypeResponse.ResponseDataset.Tables[0].Rows.Count; j++)
                    {
                        // Each row's first column holds a comma-separated list of codes. Wrapping
                        // both the list and the selected code in commas makes the match whole-code
                        // only: a row "1,12" becomes ",1,12,", which contains ",12," but not
                        // ",2,".
                        strClientTypeCodes = objClientTypeResponse.ResponseDataset.Tables[0].Rows[j][0].ToString();
                        strClientTypeCodes = "," + strClientTypeCodes + ",";
                        if (strClientTypeCodes.Contains("," + ddlClientType.SelectedValue + ","))
                        {
                            isClientTypeMapped = true;
                            break;
                        }
                    }
                    // The first matching row ends the loop; only when no row matched is bidding
                    // blocked.
                    if (!isClientTypeMapped)
                    {
                        btnBid.Enabled = false;
                        ShowCustomizedErrorMessage("Bid entry not allowed as the client type is not mapped with the IPO", this.Page, GetType());
                        return false;
                    }
                }
                else
                {
                    btnBid.Enabled = false;
                    ShowCustomizedErrorMessage("Bid entry not allowed as the client type is not mapped with the IPO", this.Page, GetType());
                    return false;
                }
            }
            else
                return true;
            /////////////////////////////
            /////+[IPO Client Type + End]
            /////////////////////////////
        }
        catch (Exception ex)
        {
            // On an exception the response is marked failed with the IPO11 message, which
            // SetErrorMessage then shows before false is returned.
            genResponse.ResponseStatus = false;
            genResponse.Messages.Add(MsgManager.GetMsgCodeValue("IPO11"));
            ErrorLog.WriteLog("frmBidTransaction.aspx", "IsClientDetailsAvailable", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        if (!genResponse.ResponseStatus)
            SetErrorMessage(genResponse);
       
        return genResponse.ResponseStatus;
    }
    /// <summary>
    /// Redirects with endResponse false, so the current request is not ended by Response.Redirect.
    /// The landing page stored in hdPage wins; otherwise an Open-mode bid goes back to the IPO list
    /// and any other mode to the transaction book.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (hdPage.Value == "frmLandingPage.aspx")
            Response.Redirect("frmLandingPage.aspx", false);
        else
        {
            if(hdnBidMode.Value == ((int)FT.IPOBL.Transaction.BidModes.Open).ToString())
                Response.Redirect("./frmIPOList.aspx", false);
            else
            Response.Redirect("frmTransactionBook.aspx", false);
        }
    }

    /// <summary>
    /// Puts a stored bid into the page's controls. The manual-client branch rebuilds the walk-in
    /// search area from the kind of search used (PAN, beneficiary id or neither). The other branch
    /// binds the client's beneficiary accounts. Both branches then share the category, exchange,
    /// payment, quantity and amount steps. It reads lblMktLot, lblIPOType and the discount labels
    /// and flags, so those must be filled before it runs.
    /// </summary>
    private void LoadBidDetails(Transaction objTransaction)
    {
        // Only admin users see the client id search control, preset with the bid's group and
        // client.
        if (GenericConfigManager.IsAdminUser)
        {
            ClientIdSearchUC.Visible = true;
            ClientIdSearchUC.GroupId = objTransaction.User.GroupId;
            ClientIdSearchUC.ClientId = objTransaction.User.ClientId;
        }

        // A WAUserId of "0" marks the bid as a walk-in client.
        if (objTransaction.User.WAUserId == "0")
        {
            chkWalkinClient.Checked = true;
        }

        ddlClientType.SelectedValue = objTransaction.User.ClientType;
        // The name shown is first and last name joined by one space.
        txtClientName.Text = objTransaction.User.FirstName + " " + objTransaction.User.LastName;

        if (objTransaction.ManualClient)
        {
            DPSearchUC.DP = objTransaction.User.DPIdnName;
            // An id on an "IN" DP is shown as stored, without the DP id that the DP fields show, so
            // that a revision stores it unchanged. A 16-character id already carries the DP id; any
            // other one gets the DP id prefixed to build the full value shown.
            if (objTransaction.User.DPId.StartsWith("IN") || objTransaction.User.BeneficiaryId.Length == 16)
            {
                txtBeneficiaryId.Text = objTransaction.User.BeneficiaryId;
            }
            else
            {
                txtBeneficiaryId.Text = objTransaction.User.DPId + objTransaction.User.BeneficiaryId;
            }
            // For a manual client the external application box is ticked and locked, but the
            // application number stays editable.
            txtApplicationNo.Text = objTransaction.ApplicationNo.ToString();
            hdnWalkinClient.Value = "Y";
            chkExternalApp.Checked = true;
            chkExternalApp.Enabled = false;
            txtApplicationNo.Enabled = true;
            // The DP field shows the DP id and its name joined by a hyphen, the same form given to
            // DPSearchUC.
            txtDPId.Text = objTransaction.User.DPId + "-" + objTransaction.User.DPIdName;
            DPSearchUC.DP = objTransaction.User.DPId + "-" + objTransaction.User.DPIdName;
            // The walk-in search area is set up only outside ClosedOutPut mode. hdSearch records
            // which search was used: "P" for PAN, "B" for beneficiary id, "S" for neither.
            if (hdnBidMode.Value != ((int)Transaction.BidModes.ClosedOutPut).ToString()) 
            {
                trWalkInDetails.Visible = true;
                if (objTransaction.sHdSearch == "P")
                {
                    hdSearch.Value = "P";
                    ddlSearch.SelectedValue = "P";
                    lblSearchText.Text = "Pan No.:";
                    txtSearchText.Text = objTransaction.User.PAN;
                    txtPanNo.Enabled = false;

                    // The manual client's accounts are looked up again by the upper-cased PAN to
                    // fill the beneficiary list.
                    UserDetails objUserDetails = new UserDetails(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
                    objUserDetails.GetManualClientDetails(objTransaction.User.PAN.ToUpper(), "", false);

                    strDPBenefLabel1 = BENEFICIARY_ID; strDPBenefLabel2 = DP_ID;
                    ddlBeneficiaryId.DataSource = objUserDetails.BeneficiaryDetails;
                    ddlBeneficiaryId.DataTextField = "sClientBeneficiaryId";
                    ddlBeneficiaryId.DataValueField = "sClientBeneficiaryId";
                    ddlBeneficiaryId.DataBind();
                    // txtBeneficiaryId_R takes whatever entry is selected right after binding,
                    // before "Other" is added and before the stored id is matched.
                    txtBeneficiaryId_R.Text = ddlBeneficiaryId.SelectedValue;

                    // "Other" with value "-100" is appended after binding, so it is always the
                    // last entry.
                    ddlBeneficiaryId.Items.Add(new ListItem("Other", "-100"));
                    bool bExists = false;
                    string strBeneficiaryId = string.Empty;

                    // The same 16-character rule as above builds the value to look for among the
                    // list entries.
                    if (objTransaction.User.BeneficiaryId.Length == 16)
                    {
                        strBeneficiaryId = objTransaction.User.BeneficiaryId;
                    }
                    else
                    {
                        strBeneficiaryId = objTransaction.User.DPId + objTransaction.User.BeneficiaryId;
                    }
                    DPSearchUC.Visible = false;
                    ddlDPId.Visible = false; ddlBeneficiaryId.Visible = true; txtBeneficiaryId.Visible = false;
                    for (int i = 0; i < ddlBeneficiaryId.Items.Count; i++)
                    {
                        if (ddlBeneficiaryId.Items[i].Value == strBeneficiaryId)
                        {
                            bExists = true;
                            break;
                        }
                    }
                    // When the stored id is in the list it is selected. Otherwise the list is
                    // hidden, and the id and its DP are shown in the free-text box and the second
                    // DP search control, so an account not on file still shows.
                    if (bExists)
                    {
                        ddlBeneficiaryId.SelectedValue = strBeneficiaryId;
                    }
                    else
                    {
                        txtDPId.Visible = false;
                        DPSearchUC1.Visible = true;
                        ddlBeneficiaryId.Visible = false;
                        txtSearchBeneficiaryId.Visible = true;
                        txtSearchBeneficiaryId.Text = objTransaction.User.BeneficiaryId;
                        DPSearchUC1.DP =  objTransaction.User.DPId + "-" + objTransaction.User.DPIdName;
                    }
                    // The DP list is bound and synced only when the selected beneficiary entry
                    // does not have the value "-1". The DP text box then takes the chosen DP's
                    // display text and is locked.
                    if (ddlBeneficiaryId.SelectedItem.Value != "-1")
                    {
                        BindDPId(objUserDetails.BeneficiaryDetails);
                        // The first 8 characters of the combined beneficiary value are used as the
                        // DP id key: the list values carry the DP id as their first 8 characters.
                        ddlDPId.SelectedValue = ddlBeneficiaryId.SelectedItem.Value.Substring(0, 8);
                        DPSearchUC.DP = ddlDPId.SelectedItem.Text;
                        txtDPId.Text = DPSearchUC.DP;
                        txtDPId.Enabled = false;
                    }
                }
                else if (objTransaction.sHdSearch == "B")
                {
                    // A beneficiary-id search shows the combined id read-only in
                    // txtBeneficiaryId_R and hides the list and the editable box and DP search.
                    strDPBenefLabel1 = BENEFICIARY_ID; strDPBenefLabel2 = DP_ID;
                    hdSearch.Value = "B";
                    ddlSearch.SelectedValue = "B";
                    lblSearchText.Text = "Beneficiary Id:";
                    txtSearchText.Text = objTransaction.User.BeneficiaryId;
                    txtBeneficiaryId.Enabled = false;
                    DPSearchUC.Enabled = false;
                    ddlBeneficiaryId.Visible = false;
                    if (objTransaction.User.BeneficiaryId.Length == 16)
                    {
                        txtBeneficiaryId_R .Text = objTransaction.User.BeneficiaryId;
                    }
                    else
                    {
                        txtBeneficiaryId_R.Text = objTransaction.User.DPId + objTransaction.User.BeneficiaryId;
                    }
                    txtBeneficiaryId.Visible = false;
                    txtBeneficiaryId_R.Visible = true;
                    txtBeneficiaryId_R.Enabled = false;
                    txtDPId.Visible = true;  
                    txtDPId.Enabled = false;
                    DPSearchUC.Visible = false;                  
                }
                else if (objTransaction.sHdSearch == "S")
                {
                    // With neither search used, the search label, box, button, beneficiary list
                    // and DP box are all hidden.
                    hdSearch.Value = "S";
                    lblSearchText.Visible = false;
                    txtSearchText.Visible = false;
                    btnSearchWalkinClient.Visible = false;
                    ddlBeneficiaryId.Visible = false;
                    txtDPId.Visible = false;
                }
            }

            // A logged-in user with a group hides the whole client search control; without a group
            // only its client id field and caption are hidden.
            if (SessionManager.GetLoggedinUser.GroupId != string.Empty)
            {
                ClientIdSearchUC.Hide = true;
            }
            else
            {
                ClientIdSearchUC.ClientIdControl.Visible = false;
                ClientIdSearchUC.ClientIdCaption.Visible = false;
            }

            btnGo.Visible = false; 
        }
        else
        {
            // For a client that was not entered manually, the balance, application number and bid
            // status come from the stored bid, and the application number is editable only for an
            // external application.
            lblAvailAmt.Text = objTransaction.User.IPOBalance.ToString("0.00");
            hdnApplicationNo.Value = objTransaction.ApplicationNo.ToString();
            hdBidStatus.Value = objTransaction.BidStatus.ToString();

            if (objTransaction.ExternalApplication)
            {
                chkExternalApp.Checked = true;
                txtApplicationNo.Text = objTransaction.ApplicationNo.ToString();
                txtApplicationNo.Enabled = true;
            }
            else
            {
                chkExternalApp.Checked = false; 
                txtApplicationNo.Text = objTransaction.ApplicationNo.ToString();
                txtApplicationNo.Enabled = false;
            }

            // The same rule builds the combined value: a 16-character id is used as is, and a
            // shorter one gets the DP id prefixed.
            string strBeneficiaryId = string.Empty;
            if (objTransaction.User.BeneficiaryId.Length == 16)
            {
                strBeneficiaryId = objTransaction.User.BeneficiaryId;
            }
            else
            {
                strBeneficiaryId = objTransaction.User.DPId + objTransaction.User.BeneficiaryId;
            }
                ddlBeneficiaryId.DataSource = objTransaction.User.BeneficiaryDetails;
                // Admin users see the text of the sClientBeneficiaryIdNRemark column. The value is
                // always the plain id, so selecting by the combined id works for both kinds of
                // user.
                if (GenericConfigManager.IsAdminUser)
                {
                    ddlBeneficiaryId.DataTextField = "sClientBeneficiaryIdNRemark";
                }
                else
                { 
                    ddlBeneficiaryId.DataTextField = "sClientBeneficiaryId";
                }
                ddlBeneficiaryId.DataValueField = "sClientBeneficiaryId";
                ddlBeneficiaryId.DataBind();
                ddlBeneficiaryId.SelectedValue = strBeneficiaryId;
            BindDPId(objTransaction.User.BeneficiaryDetails);
            ddlDPId.SelectedValue = objTransaction.User.DPId;
            txtDPId.Text = objTransaction.User.DPId + "-" + objTransaction.User.DPIdName;
        }
        // The chosen category is copied to hdSelectedCatgry so it survives to the next request.
        ddlIPOCategory.SelectedValue = objTransaction.User.IPOCategoryCode.ToString();
        hdSelectedCatgry.Value = ddlIPOCategory.SelectedValue;

        BindClientType(hdnIPOCode.Value);

        SetIPOMarginDetails(hdnIPOCode.Value, ddlIPOCategory.SelectedValue);

        if (objTransaction.User.ODINUser)
        {
            hdnODINUser.Value = "Y";
        }
        else
        {
            hdnODINUser.Value = "N";
        }

        // Only manual clients keep a broker code; for other clients the broker box is cleared
        // while the sub-broker code is always shown.
        if (objTransaction.ManualClient)
        {
            txtBroker.Text = objTransaction.User.BrokerCode;
            txtSubBroker.Text = objTransaction.User.SubBrokerCode;
        }
        else
        {
            txtBroker.Text = string.Empty;
            txtSubBroker.Text = objTransaction.User.SubBrokerCode;
        }

        txtPanNo.Text = objTransaction.User.PAN;
        txtAddress.Text = objTransaction.User.Address1;
        // The UCC list is bound only for the Exchange offer type.
        if (hdOfferType.Value == ((int)OfferTypes.Exchange).ToString())
        {
            BindUCC();
        }

        // Any exchange other than NSE selects BSE.
        if (objTransaction.Exchange == (int)Exchanges.NSE)
        {
            ddlExchange.SelectedValue = ((int)Exchanges.NSE).ToString();
        }
        else
        {
            ddlExchange.SelectedValue = ((int)Exchanges.BSE).ToString();
        }

        // The exchange can be changed only when more than one exchange is listed and the bid
        // status is "P".
        if (ddlExchange.Items.Count > 1)
        {
            if (objTransaction.BidStatus == "P")
                ddlExchange.Enabled = true;
            else
                ddlExchange.Enabled = false;
        }
        else
        {
            ddlExchange.Enabled = false;
        }

        lblUCC.Text = objTransaction.User.UCC;
        // An empty custodian code leaves the list's current selection as it is.
        if (objTransaction.User.CustodianCode != string.Empty)
            ddlIPOCustodianCode.SelectedValue = objTransaction.User.CustodianCode;
        rblBidType.SelectedValue = objTransaction.BidType.ToString();

        hdnPrevPayMode.Value = objTransaction.PaymentMode.ToString();

        hdBidStatus.Value = objTransaction.BidStatus.ToString();

        // Cheque details are filled only for admin users; the date is shown as day-month-year with
        // hyphens.
        if (objTransaction.PaymentMode == ((int)PayMode.Cheque))
        {
            if (GenericConfigManager.IsAdminUser)
            {
                txtChequeNo.Text = objTransaction.ChequeNo;
                txtMICRNo.Text = objTransaction.MICRCode;
                ddlBank.SelectedValue = objTransaction.ChequeBranch;
                txtChequeDate.Text = objTransaction.ChequeDate.ToString("dd-MM-yyyy");
            }
        }
        else if (objTransaction.PaymentMode == ((int)PayMode.ASBA))
        {
            ddlASBABank.SelectedValue = objTransaction.ASBABankCode;
            // The ASBA bank change handler is called directly before the location is selected, so
            // that the location list is filled for that bank first; with an empty list, setting
            // SelectedValue would fail.
            ddlASBABank_SelectedIndexChanged(null, null);
            ddlASBALocation.SelectedValue = objTransaction.ASBALocationCode;
            txtASBABranchName.Text = objTransaction.ASBABranchName;
            txtASBAAccountNo.Text = objTransaction.ASBAAccountNo;
        }
        else if (objTransaction.PGReferenceNo != null)
            hdnPGRefNo.Value = objTransaction.PGReferenceNo;


        // Non-admin users get payment mode "1" at this point; the stored mode is applied again
        // near the end of the method.
        if (!GenericConfigManager.IsAdminUser)
            rblPaymentMode.SelectedValue = "1";

        // The lot count is the stored share quantity divided by the market lot, e.g. 100 shares
        // with a lot of 50 gives 2 lots.
        txtQuantity1.Text = objTransaction.Quantity1.ToString();
        long lngLots;
        lngLots = (objTransaction.Quantity1 / Convert.ToInt64(lblMktLot.Text));
        txtQty1.Text = lngLots.ToString();
        // For bid types 2 and 3 the price boxes and the second and third quantity boxes are
        // locked.
        if (Convert.ToInt32(rblBidType.SelectedValue) == 2 || Convert.ToInt32(rblBidType.SelectedValue) == 3)
        {
            txtQty2.Enabled = false;
            txtQty3.Enabled = false;
            txtPrice1.Enabled = false;
            txtPrice2.Enabled = false;
            txtPrice3.Enabled = false;
        }

        // The stored price is divided by 100 for display. The amount is lots × price × market lot,
        // e.g. 2 × 120 × 50 = 12000.
        txtPrice1.Text = Convert.ToString(objTransaction.Price1 / 100);
        txtAmt1.Text = ((Convert.ToInt32(txtQty1.Text))*(Convert.ToDouble(txtPrice1.Text))*(Convert.ToInt32(lblMktLot.Text))).ToString();
        // Previous lots and prices are kept as colon-terminated lists, e.g. "2:" here, growing to
        // "2:3:" when a second row is filled.
        hdnPrevQty.Value = lngLots.ToString() + ":";
        hdnPrevPrice.Value = Convert.ToString(objTransaction.Price1 / 100) + ":";
        string payableAmt = string.Empty;
        double discPercent = 0;

        // The discount for the selected category comes from its label, with a trailing "%"
        // removed, e.g. "5%" becomes 5. A category matching none of these branches keeps a
        // discount of 0.
        string strDiscPercent = "";
        if (ddlIPOCategory.SelectedItem.Value == EnumCategory.RET.ToString())
        {
            if (lblDiscountRetail.Text.Contains("%"))
            {
                strDiscPercent = lblDiscountRetail.Text.Remove(lblDiscountRetail.Text.Length - 1, 1);
            }
            else
            {
                strDiscPercent = lblDiscountRetail.Text;
            }
            discPercent = Convert.ToDouble(strDiscPercent);

        }
        else if (ddlIPOCategory.SelectedItem.Value == EnumCategory.QIB.ToString())
        {
            if (lblDiscountQIB.Text.Contains("%"))
            {
                strDiscPercent = lblDiscountQIB.Text.Remove(lblDiscountQIB.Text.Length - 1, 1);
            }
            else
            {
                strDiscPercent = lblDiscountQIB.Text;
            }
            discPercent = Convert.ToDouble(strDiscPercent);
        }
        else if (ddlIPOCategory.SelectedItem.Value == EnumCategory.NII.ToString())
        {
            if (lblDiscountNIB.Text.Contains("%"))
            {
                strDiscPercent = lblDiscountNIB.Text.Remove(lblDiscountNIB.Text.Length - 1, 1);
            }
            else
            {
                strDiscPercent = lblDiscountNIB.Text;
            }
            discPercent = Convert.ToDouble(strDiscPercent);
        }
        else if (ddlIPOCategory.SelectedItem.Value == EnumCategory.EMP.ToString())
        {
            if (lblDiscountEMP.Text.Contains("%"))
            {
                strDiscPercent = lblDiscountEMP.Text.Remove(lblDiscountEMP.Text.Length - 1, 1);
            }
            else
            {
                strDiscPercent = lblDiscountEMP.Text;
            }
            discPercent = Convert.ToDouble(strDiscPercent);
        }
        else if (ddlIPOCategory.SelectedItem.Value == EnumCategory.NON.ToString())
        {
            strDiscPercent = "0.00";
            discPercent = Convert.ToDouble(strDiscPercent);
        }


        // Each hidden flag is paired with one category value. When the pair matches, the discount
        // is a percentage: 12000 − 100 × 120 × 5/100 = 11400. Otherwise it is a flat amount per
        // share: 12000 − 100 × 5 = 11500.
        if (((hdnRetDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "1") || (hdnNIBDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "2") || (hdnQIBDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "3") || (hdnEMPDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "4") || (hdnNonCustDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == EnumCategory.NON.ToString())))
        {
            payableAmt = Convert.ToString(Convert.ToSingle(txtAmt1.Text)  - (objTransaction.Quantity1 * Convert.ToSingle(txtPrice1.Text) * (discPercent / 100)));
        }
        else
        {
            payableAmt = Convert.ToString(Convert.ToSingle(txtAmt1.Text) - (objTransaction.Quantity1 * discPercent));
        }


        txtPayableAmt1.Text = Convert.ToDouble(payableAmt).ToString("0.00");

        // Second and third bid rows are filled only for a bid of type Bid on a BookBuilding IPO,
        // and only when TotalBids exceeds 1 or 2.
        if (Convert.ToInt32(rblBidType.SelectedValue) == ((int)Transaction.BidTypes.Bid) && lblIPOType.Text == "BookBuilding")
        {
            if (objTransaction.TotalBids > 1)
            {
                txtQuantity2.Text = objTransaction.Quantity2.ToString();
                lngLots = (objTransaction.Quantity2 / Convert.ToInt64(lblMktLot.Text));
                txtQty2.Text = lngLots.ToString();
                txtPrice2.Text = Convert.ToString(objTransaction.Price2 / 100);
                hdnPrevQty.Value = hdnPrevQty.Value + txtQty2.Text + ":";
                hdnPrevPrice.Value = hdnPrevPrice.Value + Convert.ToString(objTransaction.Price2 / 100) + ":";
                txtAmt2.Text = ((Convert.ToInt32(txtQty2.Text)) * (Convert.ToDouble(txtPrice2.Text)) * (Convert.ToInt32(lblMktLot.Text))).ToString();
                if (((hdnRetDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "1") || (hdnNIBDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "2") || (hdnQIBDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "3") || (hdnEMPDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "4") || (hdnNonCustDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == EnumCategory.NON.ToString())))
                {
                    // For rows two and three the percentage discount is taken from the row amount
                    // itself, and the payable text is stored without two-decimal formatting.
                    payableAmt = Convert.ToString(Convert.ToSingle(txtAmt2.Text) -  Convert.ToSingle(txtAmt2.Text) * (discPercent / 100));
                }
                else
                {
                    payableAmt = Convert.ToString(Convert.ToSingle(txtAmt2.Text) - (objTransaction.Quantity2 * discPercent));
                }

                txtPayableAmt2.Text = payableAmt;
            }

            if (objTransaction.TotalBids > 2)
            {
                txtQuantity3.Text = objTransaction.Quantity3.ToString();
                lngLots = (objTransaction.Quantity3 / Convert.ToInt64(lblMktLot.Text));
                txtQty3.Text = lngLots.ToString();
                txtPrice3.Text = Convert.ToString(objTransaction.Price3 / 100);
                hdnPrevQty.Value = hdnPrevQty.Value + txtQty3.Text + ":";
                hdnPrevPrice.Value = hdnPrevPrice.Value + Convert.ToString(objTransaction.Price3 / 100) + ":";
                txtAmt3.Text = ((Convert.ToInt32(txtQty3.Text)) * (Convert.ToDouble(txtPrice3.Text)) * (Convert.ToInt32(lblMktLot.Text))).ToString();
                if (((hdnRetDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "1") || (hdnNIBDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "2") || (hdnQIBDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "3") || (hdnEMPDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "4") || (hdnNonCustDiscountFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == EnumCategory.NON.ToString())))
                {
                    payableAmt = Convert.ToString(Convert.ToSingle(txtAmt3.Text) - Convert.ToSingle(txtAmt3.Text) * (discPercent / 100));
                }
                else
                {
                    payableAmt = Convert.ToString(Convert.ToSingle(txtAmt3.Text) - (objTransaction.Quantity3 * discPercent));
                }

                txtPayableAmt3.Text = payableAmt;
            }
           
        }

        // Stored margin, best bid and bid amounts are divided by 100 for display. The best bid
        // also goes to hdnMaxBidValue and the bid amount to hdnPrevMgnPay, so the next request can
        // compare against them.
        lblMarginPay.Text = (objTransaction.MarginAmount / 100).ToString("0.00");
        lblBestBidAmt.Text = (objTransaction.BestBidAmount / 100).ToString("0.00");
        lblPayableAmt.Text = CalculatePayableAmount();
        
        hdnMaxBidValue.Value = (objTransaction.BestBidAmount / 100).ToString("0.00");
        hdnPrevMgnPay.Value = (objTransaction.BidAmount / 100).ToString();
        // The gateway reference is set here for every payment mode, including when it is null.
        hdnPGRefNo.Value = objTransaction.PGReferenceNo;

        // For manual clients, EnableDisableFields is skipped when hdBack is "Y", but the payment
        // fields are always re-evaluated. Other clients only go through EnableDisableFields.
        if (objTransaction.ManualClient)
        {
            if (hdBack.Value != "Y")
            {
                EnableDisableFields();
            }
            EnableDisablePaymentFields();
        }
        else
            EnableDisableFields();

        // This runs after the enable and disable helpers, so the stored payment mode is the
        // selection the method ends with.
        rblPaymentMode.SelectedValue = objTransaction.PaymentMode.ToString();

        // A ClosedOutPut bid is read-only: client search, Go, walk-in box and every field are
        // disabled, and the label names the kind of application number. Outside that mode, a bid
        // that is not for a walk-in client locks its client search and client type.
        if (objTransaction.BidMode == ((int)FT.IPOBL.Transaction.BidModes.ClosedOutPut))
        {
            ClientIdSearchUC.Enabled = false;
            btnGo.Enabled = false;
            chkWalkinClient.Enabled = false;
            DisableAllFields();
            if (!objTransaction.ExternalApplication)
                FTWebLiteral1.Text = "Application Number";
            else
                FTWebLiteral1.Text = "External Application Number";
        }
        else if (!chkWalkinClient.Checked)
        {
            ClientIdSearchUC.Enabled = false;
            btnGo.Enabled = false;
            ddlClientType.Enabled = false;
        }
        
        // Bids with status "PIMR" or "PIR" get the page controls disabled by
        // DisablePageControls_PIR.
        if (objTransaction.BidStatus == "PIMR" || objTransaction.BidStatus == "PIR")
            DisablePageControls_PIR(Page);
    }
    /// <summary>
    /// Resets the form by reloading the page for the same IPO code and offer type in Open bid mode
    /// with an empty revision.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        string ipoCode = Request.QueryString["IPOCode"].ToString().Trim();
        string revision = "";
        string offerType = Request.QueryString["OfferType"].ToString().Trim();
        Response.Redirect("frmBidTransactionNew.aspx?IPOCode=" + ipoCode + "&BidMode=" + ((int)Transaction.BidModes.Open).ToString() + "&Revision=" + revision + "&OfferType=" + offerType, false);
    }

    /// <summary>
    /// Fills the IPO header labels for the given code and sets the bid type and price controls by
    /// IPO type. Any exception is logged and swallowed, leaving the labels as they were.
    /// </summary>
    private void SetIPOCommonDetails(string strIPOCode)
    {
        try
        {                        
            IPO objIPO = new IPO(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
            GenericResponse genResponse = objIPO.GetIPOCommonDetails(strIPOCode);
            // Nothing is filled when the IPO details call reports failure.
            if (genResponse.ResponseStatus)
            {
                lblIPOCode.Text = strIPOCode;
                lblIPOName1.Text = objIPO.IPOName;
                lblIPOName.Text = objIPO.IPOName;

                if (objIPO.Exchange.Rows.Count > 0)
                {
                    foreach (DataRow dr in objIPO.Exchange.Rows)
                    {                        
                        // Only NSE and BSE rows set an exchange code label; rows with any other
                        // exchange id are skipped.
                        switch (Convert.ToInt32(dr["nExchangeID"].ToString()))
                        {
                            case (int)Exchanges.NSE:
                                lblNSECode.Text = dr["sExchangeCode"].ToString();                                                                           
                                break;
                            case (int)Exchanges.BSE:
                                lblBSECode.Text = dr["sExchangeCode"].ToString();                                
                                break;
                        }
                    }
                }

                // A Fixed IPO allows only the first bid type and one row, with the price fixed to
                // the floor price shown in lblFloorPrice. Any type other than BookBuilding or
                // Fixed leaves lblIPOType empty, disables the second and third bid types and locks
                // the second and third rows.
                if (objIPO.IPOType == (int)IPOTypes.BookBuilding)
                {
                    lblIPOType.Text = "BookBuilding";
                }
                else if (objIPO.IPOType == (int)IPOTypes.Fixed)
                {
                    lblIPOType.Text = "Fixed";
                    rblBidType.SelectedIndex = 0;
                    rblBidType.Enabled = false;
                    txtPrice1.Text = lblFloorPrice.Text;
                    txtQty2.Enabled = false;
                    txtQty3.Enabled = false;
                    txtPrice1.Enabled = false;
                    txtPrice2.Enabled = false;
                    txtPrice3.Enabled = false;
                }
                else
                {
                    lblIPOType.Text = string.Empty;
                    rblBidType.SelectedIndex = 0;
                    rblBidType.Items[1].Enabled = false;
                    rblBidType.Items[2].Enabled = false;
                    txtQty2.Enabled = false;
                    txtQty3.Enabled = false;
                    txtPrice2.Enabled = false;
                    txtPrice3.Enabled = false;

                }

                lblRegistrar.Text = GetRegistrar(objIPO.RegistrarId);
                lblRatingAgency.Text = objIPO.RatingAgency.ToUpper();
                lblIPORating.Text = objIPO.IPORating;
                lblFaceValue.Text = objIPO.FaceValue.ToString("0.00");
                lblTickSize.Text = objIPO.TickSize.ToString();
                // The market lot label set here is the divisor that LoadBidDetails uses to turn
                // stored quantities into lots.
                lblMktLot.Text = objIPO.MarketLotQty.ToString();
                lblMinLot.Text = objIPO.MinLotQty.ToString();

                #region Bank combo
                // The cheque bank list is loaded only for admin users, with a "Select" entry of
                // value "-1" inserted at the top.
                if (GenericConfigManager.IsAdminUser)
                {
                    GenericResponse objBankResponse = FT.IPOBL.IPOCommonMethods.GetActivebanks(SessionManager.GetLoggedinUser.UserInfo.WEBADMINConString);                    
                    ddlBank.DataSource = objBankResponse.ResponseDataset.Tables[0];
                    ddlBank.DataTextField = "sBankName";
                    ddlBank.DataValueField = "sBankId";
                    ddlBank.DataBind();
                    ListItem li = new ListItem();
                    li.Text = "Select";
                    li.Value = "-1";
                    ddlBank.Items.Insert(0, li);
                }

                #endregion
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "SetIPOCommonDetails", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }



}
