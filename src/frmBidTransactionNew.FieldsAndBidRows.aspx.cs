/*
 * Fills and locks the bid entry form of an IPO bid page, and works out each bid row's figures on
 * the server. The two bind methods load the client type dropdown in one of three ways: a single
 * employee item, a mapped list, or a comma- and pipe-separated code|name string. They then restore
 * a client type kept in a hidden field. The enable/disable methods decide which client,
 * beneficiary, price and payment controls can be edited, based on admin user, walk-in client, bid
 * status, bid type and IPO type. AddJavaScriptAttributes wires up browser-side key filters and
 * change handlers, while the TextChanged handlers repeat the row arithmetic on the server through
 * SetBidQuantityAmount, which finishes by calling CalculateMarginAmount.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using FT;
using FTWebControl;
using FT.GenericBL;
using FT.TradingBL;
using FT.IPOBL;
public partial class IPO_frmBidTransactionNew : FT.BasePage
{
    #region Bind Functions
    /// <summary>
    /// bind ClientType
    /// </summary>
    private void BindClientType(string strIPOCode)
    {
        // Any failure, such as an empty result set or a malformed list entry, is caught and
        // logged, which can leave the dropdown cleared and unbound.
        try
        {
            if (chkWalkinClient.Checked == true)
            {
                // The list-string path below is used only for walk-in clients in bid mode "1";
                // every other case falls through to the category-based lookup after this block.
                if (hdnBidMode.Value == "1")
                {
                    // Category value "4" short-circuits to a single EMPLOYEE item with code EMP,
                    // and the return also skips the hidden-field restore at the end.
                    if (ddlIPOCategory.SelectedValue == "4")
                    {
                        ddlClientType.Items.Clear();
                        ListItem empItem = new ListItem();
                        empItem.Value = "EMP";
                        empItem.Text = "EMPLOYEE";
                        ddlClientType.Items.Insert(0, empItem);
                        return;
                    }

                    ddlClientType.Items.Clear();
                    // The IPO code for this lookup is read from hdnIPOCode, not from the
                    // strIPOCode argument.
                    GenericResponse ClientTyperesponse = Transaction.GetClientTypeforIPO(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString, hdnIPOCode.Value);
                    ClientType objclient = new ClientType(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
                    DataTable dtClientTypeNames = objclient.ProcessIPOClientTypeName(ClientTyperesponse.ResponseDataset);
                    // Only the first row is read; its ClientTypeCodeName holds every type as
                    // comma-separated code|name pairs, e.g. "A|First,B|Second" becomes two rows,
                    // A/First and B/Second. With no rows this indexer throws and the catch logs
                    // it.
                    string ClientTypeList = dtClientTypeNames.Rows[0]["ClientTypeCodeName"].ToString();
                    string[] fields = ClientTypeList.Split(',');

                    // The column names match the DataTextField and DataValueField set for binding
                    // below.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("sClientTypeCode");
                    dt.Columns.Add("sClientTypeName");

                    foreach (string field in fields)
                    {
                        // An entry without a '|' has no second part, so fieldItems[1] throws and
                        // the dropdown stays cleared because DataBind is never reached.
                        string[] fieldItems = field.Split('|');
                        string id = fieldItems[0];
                        string name = fieldItems[1];
                        DataRow rowItem = dt.NewRow();
                        rowItem["sClientTypeCode"] = id;
                        rowItem["sClientTypeName"] = name;
                        dt.Rows.Add(rowItem);
                    }
                    ddlClientType.DataSource = dt;
                    ddlClientType.DataTextField = "sClientTypeName";
                    ddlClientType.DataValueField = "sClientTypeCode";
                    ddlClientType.DataBind();
                    // Returning here means a walk-in selection is never restored from
                    // hidClientType.
                    return;
                }
            }
            if (ddlIPOCategory.SelectedValue == "4")
            {
                ddlClientType.Items.Clear();
                ListItem empItem = new ListItem();
                empItem.Value = "EMP";
                empItem.Text = "EMPLOYEE";
                ddlClientType.Items.Insert(0, empItem);
            }
            else
            {
                ddlClientType.Items.Clear();
                ClientType ct = new ClientType(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
                // The selected category value is converted to an int for the lookup; a non-numeric
                // value throws into the catch.
                GenericResponse response = ct.GetMappedClientTypeList(Convert.ToInt32(ddlIPOCategory.SelectedValue), strIPOCode, true);
                // Binding happens only when the first table has rows; otherwise the dropdown stays
                // empty after the Clear above.
                if (response != null && response.ResponseDataset != null && (response.ResponseDataset.Tables[0].Rows.Count > 0))
                {
                    ddlClientType.DataSource = response.ResponseDataset.Tables[0];
                    ddlClientType.DataTextField = "sClientTypeName";
                    ddlClientType.DataValueField = "sClientTypeCode";
                    ddlClientType.DataBind();
                }
            }
            // Restores the client type kept in the hidden field for non-walk-in clients, when the
            // list holds an item with that code.
            if (chkWalkinClient.Checked == false && hidClientType.Value != string.Empty && ddlClientType.Items.FindByValue(hidClientType.Value) != null)
            {
                ddlClientType.SelectedValue = hidClientType.Value;
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "BindClientType", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
    /// <summary>
    /// Fills client types for the IPOCode query-string value: non-admin users go through
    /// BindClientType, while admin users get the list for the selected category name, with its
    /// default selection.
    /// </summary>
    private void BindMappedClientType()
    {
        try
        {
            // A missing IPOCode parameter makes ToString throw on null; the catch logs it and the
            // dropdown is left unchanged.
            string strIPOCode = Request.QueryString["IPOCode"].ToString().Trim();
            if (GenericConfigManager.IsAdminUser == false)
            {
                BindClientType(strIPOCode);
            }
            else
            {
                string strIPOCategoryName = ddlIPOCategory.SelectedItem.Text;

                GenericResponse response = new GenericResponse();
                ClientType objClientType = new ClientType(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
                // An empty category name switches to the overload that takes -1 instead of a name.
                if (strIPOCategoryName != "")
                {
                    response = objClientType.GetClientTypeMappedList(strIPOCode, 1, false, strIPOCategoryName);
                }
                else
                {
                    response = objClientType.GetClientTypeMappedList(strIPOCode, 1, false, -1);

                }
                if (response != null && response.ResponseDataset != null)
                {
                    // Same comma-separated code|name format as in BindClientType, read from the
                    // first row along with the default code in sDefault.
                    string ClientTypeList = response.ResponseDataset.Tables[0].Rows[0]["ClientTypeCodeName"].ToString();
                    string sDefaultClientType = response.ResponseDataset.Tables[0].Rows[0]["sDefault"].ToString();
                    string[] fields = ClientTypeList.Split(',');

                    DataTable dt = new DataTable();
                    dt.Columns.Add("sClientTypeCode");
                    dt.Columns.Add("sClientTypeName");

                    foreach (string field in fields)
                    {
                        string[] fieldItems = field.Split('|');
                        string id = fieldItems[0];
                        string name = fieldItems[1];
                        DataRow rowItem = dt.NewRow();
                        rowItem["sClientTypeCode"] = id;
                        rowItem["sClientTypeName"] = name;
                        dt.Rows.Add(rowItem);
                    }
                    ddlClientType.DataSource = dt;
                    ddlClientType.DataTextField = "sClientTypeName";
                    ddlClientType.DataValueField = "sClientTypeCode";
                    ddlClientType.DataBind();

                    // An empty sDefault leaves the first bound item selected.
                    if (sDefaultClientType != "")
                    {
                        ddlClientType.SelectedValue = sDefaultClientType;
                    }
                }

                // Runs after the default is applied, so for non-walk-in clients a code saved in
                // hidClientType replaces sDefault when the list contains it.
                if (chkWalkinClient.Checked == false && hidClientType.Value != string.Empty && ddlClientType.Items.FindByValue(hidClientType.Value) != null)
                {
                    ddlClientType.SelectedValue = hidClientType.Value;
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "BindClientType", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
    #endregion
    #region Add & Remove attributes
    /// <summary>
    /// Attaches browser-side handlers through control attributes. Admin users also get key filters
    /// on the client, cheque, MICR, application and beneficiary fields, plus the walk-in toggle.
    /// </summary>
    private void AddJavaScriptAttributes()
    {
        if (GenericConfigManager.IsAdminUser == true)
        {
            chkWalkinClient.Attributes.Add("onclick", "javascript:ToggleWalkinClient();");
            txtChequeNo.Attributes.Add("onkeypress", "javascript:return Text_NumKeyPressIPO(event);");
            txtMICRNo.Attributes.Add("onkeypress", "javascript:return Text_NumKeyPressIPO(event);");
            txtClientName.Attributes.Add("onkeypress", "javascript:return Text_NumAlphaKeyPress(event,1);");
            txtBroker.Attributes.Add("onkeypress", "javascript:return Text_NumAlphaKeyPress(event);");
            txtSubBroker.Attributes.Add("onkeypress", "javascript:return Text_NumAlphaKeyPress(event);");
            txtPanNo.Attributes.Add("onkeypress", "javascript:return Text_NumAlphaKeyPress(event);");
            txtApplicationNo.Attributes.Add("onkeypress", "javascript:return Text_NumKeyPressIPO(event);");
            // The client search control's group id control may be absent, so its change handler is
            // attached only when it exists.
            if (ClientIdSearchUC.GroupIdControl != null)
                ClientIdSearchUC.GroupIdControl.Attributes.Add("onchange", "javascript:EnableClientTextBx();");
            txtBeneficiaryId.Attributes.Add("onkeypress", "javascript:return Text_NumKeyPressIPO(event);");
            txtSearchBeneficiaryId.Attributes.Add("onkeypress", "javascript:return Text_NumKeyPressIPO(event);");
        }
        // Every user gets the category change handler and the numeric key filter on the three
        // quantity boxes.
        ddlIPOCategory.Attributes.Add("onChange", "javascript:IPOCategoryChanged();");
        txtQty1.Attributes.Add("onkeypress", "javascript:return Text_NumKeyPressIPO(event);");
        txtQty2.Attributes.Add("onkeypress", "javascript:return Text_NumKeyPressIPO(event);");
        txtQty3.Attributes.Add("onkeypress", "javascript:return Text_NumKeyPressIPO(event);");

        // Price and amount boxes get a decimal key filter with '2' as an argument; admin users get
        // the IPO variant and others the plain one, with the argument order written in each call.
        if (GenericConfigManager.IsAdminUser == true)
        {
            txtPrice1.Attributes.Add("onkeypress", "javascript:return NumDeciKeyPressIPO(event, '2');");
            txtPrice2.Attributes.Add("onkeypress", "javascript:return NumDeciKeyPressIPO(event, '2');");
            txtPrice3.Attributes.Add("onkeypress", "javascript:return NumDeciKeyPressIPO(event, '2');");
            txtCalcPrice.Attributes.Add("onkeypress", "javascript:return NumDeciKeyPressIPO(event,'2');");
            txtInvstAmt.Attributes.Add("onkeypress", "javascript:return NumDeciKeyPressIPO(event,'2');");
        }
        else
        {
            txtPrice1.Attributes.Add("onkeypress", "javascript:return NumDeciKeyPress('2', event);");
            txtPrice2.Attributes.Add("onkeypress", "javascript:return NumDeciKeyPress('2', event);");
            txtPrice3.Attributes.Add("onkeypress", "javascript:return NumDeciKeyPress('2', event);");
            txtCalcPrice.Attributes.Add("onkeypress", "javascript:return NumDeciKeyPress('2', event);");
            txtInvstAmt.Attributes.Add("onkeypress", "javascript:return NumDeciKeyPress(event,'2');");
        }

        // ClientID values are concatenated into the scripts so the browser functions receive each
        // row's rendered element ids. A quantity change recomputes the order quantity and then the
        // bid value, while a price change recomputes only the bid value. Rows 1 to 3 are wired the
        // same way, each with its own controls.
        txtQty1.Attributes.Add("OnChange", "javascript:CalculateOrderQuantity('" + txtQty1.ClientID + "','" + txtQuantity1.ClientID + "');CalculateBidValue('" + txtQty1.ClientID + "','" + txtPrice1.ClientID + "','" + txtAmt1.ClientID + "','" + txtPayableAmt1.ClientID + "');");
        txtPrice1.Attributes.Add("OnChange", "javascript:CalculateBidValue('" + txtQty1.ClientID + "','" + txtPrice1.ClientID + "','" + txtAmt1.ClientID + "','" + txtPayableAmt1.ClientID + "');");
        txtQty2.Attributes.Add("OnChange", "javascript:CalculateOrderQuantity('" + txtQty2.ClientID + "','" + txtQuantity2.ClientID + "');CalculateBidValue('" + txtQty2.ClientID + "','" + txtPrice2.ClientID + "','" + txtAmt2.ClientID + "','" + txtPayableAmt2.ClientID + "');");
        txtPrice2.Attributes.Add("OnChange", "javascript:CalculateBidValue('" + txtQty2.ClientID + "','" + txtPrice2.ClientID + "','" + txtAmt2.ClientID + "','" + txtPayableAmt2.ClientID + "');");
        txtQty3.Attributes.Add("OnChange", "javascript:CalculateOrderQuantity('" + txtQty3.ClientID + "','" + txtQuantity3.ClientID + "');CalculateBidValue('" + txtQty3.ClientID + "','" + txtPrice3.ClientID + "','" + txtAmt3.ClientID + "','" + txtPayableAmt3.ClientID + "');");
        txtPrice3.Attributes.Add("OnChange", "javascript:CalculateBidValue('" + txtQty3.ClientID + "','" + txtPrice3.ClientID + "','" + txtAmt3.ClientID + "','" + txtPayableAmt3.ClientID + "');");
    }

    /// <summary>
    /// Sets whether client fields can be edited for walk-in and non-walk-in cases and, for Fixed
    /// IPOs, pins row 1 to the floor price; EnableDisablePaymentFields runs first.
    /// </summary>
    private void EnableDisableFields()
    {
        bool isClientFieldsEnabled = true;

        EnableDisablePaymentFields();

        // Walk-in entry for admins means client details are typed in: the free-text beneficiary
        // box and DP search replace the beneficiary dropdown and the DP text box.
        if (GenericConfigManager.IsAdminUser == true && chkWalkinClient.Checked == true)
        {

            isClientFieldsEnabled = true;
            ddlBeneficiaryId.Visible = false;
            txtBeneficiaryId.Visible = true;
            DPSearchUC.Visible = true;
            txtDPId.Visible = false;
            // Focus moves to the application number, so walk-in entry starts there.
            txtApplicationNo.Focus();
        }
        else
        {

            // Otherwise client details stay read-only. Admins see the beneficiary dropdown and DP
            // text box, and non-admins have payment mode reset to its first option.
            isClientFieldsEnabled = false;
            if (GenericConfigManager.IsAdminUser == true)
            {
                txtBeneficiaryId.Visible = false;
                ddlBeneficiaryId.Visible = true;
                DPSearchUC.Visible = false;
                txtDPId.Visible = true;

            }
            else
            {
                rblPaymentMode.SelectedIndex = 0;
            }
            txtDPId.Enabled = false;

        }

        // One flag drives all the client detail controls below, so they are enabled or disabled
        // together.
        txtClientName.Enabled = isClientFieldsEnabled;
        txtBroker.Enabled = isClientFieldsEnabled;
        txtSubBroker.Enabled = isClientFieldsEnabled;
        // When hdSearch is "P" the PAN box keeps its current enabled state.
        if (hdSearch.Value != "P")
        {
            txtPanNo.Enabled = isClientFieldsEnabled;
        }
        ddlIPOCustodianCode.Enabled = isClientFieldsEnabled;
        txtAddress.Enabled = isClientFieldsEnabled;

        // A Fixed IPO type leaves a single bid row at the floor price: rows 2 and 3 are cleared
        // and every price box and the extra quantity boxes are locked; txtQty1 is not changed
        // here.
        if (lblIPOType.Text == "Fixed")
        {
            txtPrice1.Text = lblFloorPrice.Text;
            txtQty2.Text = string.Empty;
            txtQty3.Text = string.Empty;
            txtPrice2.Text = string.Empty;
            txtPrice3.Text = string.Empty;

            txtQty2.Enabled = false;
            txtQty3.Enabled = false;
            txtPrice1.Enabled = false;
            txtPrice2.Enabled = false;
            txtPrice3.Enabled = false;
        }
    }

    /// <summary>
    /// Locks the form for an existing bid, with exceptions based on user type, walk-in state, bid
    /// status, bid type and IPO type. Client type, category and payment mode are disabled first,
    /// and the admin walk-in branch may re-enable client type and category afterwards.
    /// </summary>
    private void DisableAllFields()
    {
        ddlClientType.Enabled = false;
        ddlIPOCategory.Enabled = false;
        rblPaymentMode.Enabled = false;
        if (GenericConfigManager.IsAdminUser == true)
        {
            if (chkWalkinClient.Checked == true)
            {
                chkExternalApp.Enabled = false;
                ddlBeneficiaryId.Visible = false;
                txtBeneficiaryId_R.Visible = false;
                txtBeneficiaryId.Visible = true;
                txtDPId.Visible = false;
                txtApplicationNo.Enabled = false;
                // For walk-in bids whose status is neither "CF" nor "M", the client detail fields
                // and DP search are re-enabled; for those two statuses they stay locked.
                if (hdBidStatus.Value != "CF" && hdBidStatus.Value != "M")
                {
                    txtBeneficiaryId.Enabled = true;
                    DPSearchUC.Enabled = true;
                    DPSearchUC.Focus();
                    txtPanNo.Enabled = true;
                    ClientIdSearchUC.Enabled = true;
                    ddlIPOCategory.Enabled = true;
                    txtBroker.Enabled = true;
                    txtSubBroker.Enabled = true;
                    txtAddress.Enabled = true;
                    txtClientName.Enabled = true;
                    ddlClientType.Enabled = true;
                }
                else
                {
                    txtBeneficiaryId.Enabled = false;
                    DPSearchUC.Enabled = false;
                    txtPanNo.Enabled = false;
                    ClientIdSearchUC.Enabled = false;
                    ddlIPOCategory.Enabled = false;
                    txtBroker.Enabled = false;
                    txtSubBroker.Enabled = false;
                    txtAddress.Enabled = false;
                    txtClientName.Enabled = false;
                    ddlClientType.Enabled = false;
                }
            }
            else
            {
                // Non-walk-in admin bids show the selected beneficiary as read-only text in
                // txtBeneficiaryId_R in place of the dropdown.
                DPSearchUC.Visible = false;
                txtBeneficiaryId.Visible = false;
                txtBeneficiaryId_R.Visible = true;
                txtBeneficiaryId_R.Text = ddlBeneficiaryId.SelectedValue;
                ddlBeneficiaryId.Visible = false;

                txtBeneficiaryId_R.Enabled = false;
                txtDPId.Enabled = false;
                txtPanNo.Enabled = false;
                chkExternalApp.Enabled = false;
                txtApplicationNo.Enabled = false;
                txtClientName.Enabled = false;
                txtBroker.Enabled = false;

                // The custodian dropdown is swapped for a disabled text box; its text is copied
                // only when the selected value is not "0", otherwise the box keeps its earlier
                // text.
                if (ddlIPOCustodianCode.SelectedValue != "0")
                {
                    txtIPOCustodianCode.Text = ddlIPOCustodianCode.SelectedValue;
                }
                txtIPOCustodianCode.Visible = true;
                txtIPOCustodianCode.Enabled = false;
                ddlIPOCustodianCode.Visible = false;
                txtSubBroker.Enabled = false;
                txtAddress.Enabled = false;
            }
        }
        else
        {
            ddlBeneficiaryId.Enabled = false;
            txtDPId.Enabled = false;
            dvPaymentMode.Style.Add("display", "none");
            txtPanNo.Enabled = false;
            txtClientName.Enabled = false;
            txtBroker.Enabled = false;
            // Same custodian swap as in the admin non-walk-in branch.
            if (ddlIPOCustodianCode.SelectedValue != "0")
            {
                txtIPOCustodianCode.Text = ddlIPOCustodianCode.SelectedValue;
            }
            txtIPOCustodianCode.Visible = true;
            txtIPOCustodianCode.Enabled = false;
            ddlIPOCustodianCode.Visible = false;
            txtSubBroker.Enabled = false;
            txtAddress.Enabled = false;
        }

        // The bid type decides which rows can be edited. For the Bid type, the rows follow the
        // offer type. Type 2 fixes row 1 at the cap price and type 3 fixes it at lblPartial's
        // text; both clear and lock rows 2 and 3.
        int iBidType = Convert.ToInt32(rblBidType.SelectedItem.Value);
        if (iBidType == (int)Transaction.BidTypes.Bid)
        {
            // Offer type "3" limits the Bid type to one price row, so only txtPrice1 is enabled.
            if (hdOfferType.Value == "3")
            {
                txtQty2.Enabled = false;
                txtQty3.Enabled = false;
                txtPrice1.Enabled = true;
                txtPrice2.Enabled = false;
                txtPrice3.Enabled = false;
            }
            else
            {
                txtQty2.Enabled = true;
                txtQty3.Enabled = true;
                txtPrice1.Enabled = true;
                txtPrice2.Enabled = true;
                txtPrice3.Enabled = true;
            }
        }
        else if (iBidType == 2)
        {
            txtPrice1.Text = lblCapPrice.Text;
            txtQty2.Enabled = false;
            txtQty3.Enabled = false;
            txtPrice1.Enabled = false;
            txtPrice2.Enabled = false;
            txtPrice3.Enabled = false;
            txtQty2.Text = string.Empty;
            txtQty3.Text = string.Empty;
            txtPrice2.Text = string.Empty;
            txtPrice3.Text = string.Empty;
        }
        else if (iBidType == 3)
        {
            txtPrice1.Text = lblPartial.Text;
            txtQty2.Text = string.Empty;
            txtQty3.Text = string.Empty;
            txtPrice2.Text = string.Empty;
            txtPrice3.Text = string.Empty;
            txtQty2.Enabled = false;
            txtQty3.Enabled = false;
            txtPrice1.Enabled = false;
            txtPrice2.Enabled = false;
            txtPrice3.Enabled = false;
        }

        // Runs after the bid-type step, so a Fixed IPO always ends with row 1 at the floor price;
        // e.g. bid type 2 first sets the cap price and this step replaces it with the floor price.
        if (lblIPOType.Text == "Fixed")
        {
            txtPrice1.Text = lblFloorPrice.Text;
            txtQty2.Text = string.Empty;
            txtQty3.Text = string.Empty;
            txtPrice2.Text = string.Empty;
            txtPrice3.Text = string.Empty;

            txtQty2.Enabled = false;
            txtQty3.Enabled = false;
            txtPrice1.Enabled = false;
            txtPrice2.Enabled = false;
            txtPrice3.Enabled = false;
        }

        // && binds tighter than ||, so the ASBA details lock when status "P" has modification OFF,
        // or when status "CF" has revision OFF.
        if (hdBidStatus.Value == "P" && IPOConfigManager.IPO_ASBA_DETAILS_MODIFICATION_ALLOWED == "OFF"
            || hdBidStatus.Value == "CF" && IPOConfigManager.IPO_ASBA_DETAILS_REVISION_ALLOWED == "OFF")
        {
            ddlASBALocation.Enabled = false;
            ddlASBABank.Enabled = false;
            txtASBABranchName.Enabled = false;
            txtASBAAccountNo.Enabled = false;
        }

    }

    /// <summary>
    /// Same locking pattern as DisableAllFields, for read-only display. Here, though, the Bid type
    /// enables all rows whatever the offer type, and ASBA fields are left as they are.
    /// </summary>
    private void DisableReadonlyFields()
    {
        ClientIdSearchUC.Enabled = false;
        ddlClientType.Enabled = false;
        if (GenericConfigManager.IsAdminUser == true)
        {
            if (chkWalkinClient.Checked == true)
            {
                ddlBeneficiaryId.Visible = false;
                txtDPId.Visible = false;
                txtApplicationNo.Enabled = false;
                txtBeneficiaryId.Enabled = false;
                DPSearchUC.Enabled = false;
                // Hiding dvPaymentMode through a display style keeps it in the rendered page but
                // invisible in the browser.
                dvPaymentMode.Style.Add("display", "none");
            }
            else
            {
                txtBeneficiaryId.Visible = false;
                DPSearchUC.Visible = false;
                txtDPId.Enabled = false;
            }
        }
        else
        {
            ddlBeneficiaryId.Enabled = false;
            txtDPId.Enabled = false;
            dvPaymentMode.Style.Add("display", "none");
        }
        txtClientName.Enabled = false;
        txtBroker.Enabled = false;
        ddlIPOCustodianCode.Enabled = false;
        txtPanNo.Enabled = false;
        txtSubBroker.Enabled = false;
        txtAddress.Enabled = false;


        // Unlike DisableAllFields, the Bid type branch here does not check hdOfferType.
        int iBidType = Convert.ToInt32(rblBidType.SelectedItem.Value);
        if (iBidType == (int)Transaction.BidTypes.Bid)
        {
            txtQty2.Enabled = true;
            txtQty3.Enabled = true;
            txtPrice1.Enabled = true;
            txtPrice2.Enabled = true;
            txtPrice3.Enabled = true;
        }
        else if (iBidType == 2)
        {
            txtPrice1.Text = lblCapPrice.Text;
            txtQty2.Enabled = false;
            txtQty3.Enabled = false;
            txtPrice1.Enabled = false;
            txtPrice2.Enabled = false;
            txtPrice3.Enabled = false;
            txtQty2.Text = string.Empty;
            txtQty3.Text = string.Empty;
            txtPrice2.Text = string.Empty;
            txtPrice3.Text = string.Empty;
        }
        else if (iBidType == 3)
        {
            txtPrice1.Text = lblPartial.Text;
            txtQty2.Text = string.Empty;
            txtQty3.Text = string.Empty;
            txtPrice2.Text = string.Empty;
            txtPrice3.Text = string.Empty;
            txtQty2.Enabled = false;
            txtQty3.Enabled = false;
            txtPrice1.Enabled = false;
            txtPrice2.Enabled = false;
            txtPrice3.Enabled = false;
        }

        // Applied last so a Fixed IPO overrides any bid-type price, as in DisableAllFields.
        if (lblIPOType.Text == "Fixed")
        {
            txtPrice1.Text = lblFloorPrice.Text;
            txtQty2.Text = string.Empty;
            txtQty3.Text = string.Empty;
            txtPrice2.Text = string.Empty;
            txtPrice3.Text = string.Empty;

            txtQty2.Enabled = false;
            txtQty3.Enabled = false;
            txtPrice1.Enabled = false;
            txtPrice2.Enabled = false;
            txtPrice3.Enabled = false;
        }

    }
    #endregion
    #region Textchange events
    /// <summary>
    /// Each of the six change handlers passes its row's quantity, price, order quantity, amount and
    /// payable controls to SetBidQuantityAmount, so editing either box in a row recomputes the
    /// whole row.
    /// </summary>
    protected void txtQuantity1_Changed(object sender, EventArgs e)
    {
        SetBidQuantityAmount(txtQty1, txtPrice1, txtQuantity1, txtAmt1, txtPayableAmt1);
    }
    protected void txtPrice1_Changed(object sender, EventArgs e)
    {
        SetBidQuantityAmount(txtQty1, txtPrice1, txtQuantity1, txtAmt1, txtPayableAmt1);
    }
    protected void txtQuantity2_Changed(object sender, EventArgs e)
    {
        SetBidQuantityAmount(txtQty2, txtPrice2, txtQuantity2, txtAmt2, txtPayableAmt2);
    }
    protected void txtPrice2_Changed(object sender, EventArgs e)
    {
        SetBidQuantityAmount(txtQty2, txtPrice2, txtQuantity2, txtAmt2, txtPayableAmt2);
    }
    protected void txtQuantity3_Changed(object sender, EventArgs e)
    {
        SetBidQuantityAmount(txtQty3, txtPrice3, txtQuantity3, txtAmt3, txtPayableAmt3);
    }
    protected void txtPrice3_Changed(object sender, EventArgs e)
    {
        SetBidQuantityAmount(txtQty3, txtPrice3, txtQuantity3, txtAmt3, txtPayableAmt3);
    }

    /// <summary>
    /// Server-side row arithmetic: order quantity = lots × market lot, amount = order quantity ×
    /// price, and payable = amount less the category discount. Each figure has its own try block,
    /// so a bad input blanks only the labels that depend on it, and CalculateMarginAmount runs
    /// afterwards in every case.
    /// </summary>
    private void SetBidQuantityAmount(TextBox txtQuantity, TextBox txtPrice, Label lblQuantity, Label lblAmount, Label lblPayableAmt)
    {
        try
        {
            // Example: 5 lots with a market lot of 10 give an order quantity of 50.
            lblQuantity.Text = (Convert.ToInt64(txtQuantity.Text) * Convert.ToInt32(lblMktLot.Text)).ToString();
        }
        catch (Exception)
        {
            lblQuantity.Text = string.Empty;
        }
        try
        {
            // Continuing the example at price 100: 5 × 10 × 100 = 5000.00. Empty or non-numeric
            // inputs throw, so the label is blanked.
            lblAmount.Text = (Convert.ToInt64(txtQuantity.Text) * Convert.ToInt32(lblMktLot.Text) * Convert.ToDouble(txtPrice.Text)).ToString("0.00");
        }
        catch (Exception)
        {
            lblAmount.Text = string.Empty;
        }
        try
        {
            string strPayableAmt = string.Empty;

            string strDiscount = "";
            // The category value picks the discount label and flag: "1" retail, "3" QIB, "2" NIB,
            // "4" EMP. Each label's trailing '%' is stripped before parsing, whatever the flag.
            if (ddlIPOCategory.SelectedItem.Value == "1")
            {
                if ((lblDiscountRetail.Text).Contains("%") == true)
                {
                    strDiscount = lblDiscountRetail.Text.Remove(lblDiscountRetail.Text.Length - 1, 1);
                }
                else
                {
                    strDiscount = lblDiscountRetail.Text;
                }
                // Flag "1" treats the discount as a percentage of price: 10% at price 100 makes
                // the price 90, and payable is 90 × 5 × 10 = 4500. Any other flag treats it as a
                // per-share amount taken off the total: a discount of 2 gives 5000 − 2 × 50 =
                // 4900.
                if (hdnRetDiscountFlag.Value == "1")
                {
                    double discountAmount = Convert.ToDouble(txtPrice.Text) * ((Convert.ToSingle(strDiscount) / 100));
                    double discountprice = Convert.ToSingle(txtPrice.Text) - discountAmount;
                    strPayableAmt = Convert.ToString(discountprice * Convert.ToInt64(txtQuantity.Text) * Convert.ToInt32(lblMktLot.Text));

                }
                else
                {
                    strPayableAmt = Convert.ToString(Convert.ToSingle(lblAmount.Text) - (Convert.ToSingle(strDiscount) * (Convert.ToSingle(lblQuantity.Text))));//AmtwithoutDiscount- Amt(with Discount)

                }
            }
            else if (ddlIPOCategory.SelectedItem.Value == "3")
            {
                // Same two discount modes as the retail branch, using the QIB label and flag.
                if ((lblDiscountQIB.Text).Contains("%") == true)
                {
                    strDiscount = lblDiscountQIB.Text.Remove(lblDiscountQIB.Text.Length - 1, 1);
                }
                else
                {
                    strDiscount = lblDiscountQIB.Text;
                }
                if (hdnQIBDiscountFlag.Value == "1")
                {
                    double discountAmount = Convert.ToDouble(txtPrice.Text) * ((Convert.ToSingle(strDiscount) / 100));
                    double discountprice = Convert.ToSingle(txtPrice.Text) - discountAmount;
                    strPayableAmt = Convert.ToString(discountprice * Convert.ToInt64(txtQuantity.Text) * Convert.ToInt32(lblMktLot.Text));
                }
                else
                {
                    strPayableAmt = Convert.ToString(Convert.ToSingle(lblAmount.Text) - (Convert.ToSingle(strDiscount) * (Convert.ToSingle(lblQuantity.Text))));//AmtwithoutDiscount- Amt(with Discount)

                }
            }

            else if (ddlIPOCategory.SelectedItem.Value == "2")
            {
                // Same two discount modes, using the NIB label and flag.
                if ((lblDiscountNIB.Text).Contains("%") == true)
                {
                    strDiscount = lblDiscountNIB.Text.Remove(lblDiscountNIB.Text.Length - 1, 1);
                }
                else
                {
                    strDiscount = lblDiscountNIB.Text;
                }
                if (hdnNIBDiscountFlag.Value == "1")
                {
                    double discountAmount = Convert.ToDouble(txtPrice.Text) * ((Convert.ToSingle(strDiscount) / 100));
                    double discountprice = Convert.ToSingle(txtPrice.Text) - discountAmount;
                    strPayableAmt = Convert.ToString(discountprice * Convert.ToInt64(txtQuantity.Text) * Convert.ToInt32(lblMktLot.Text));
                }
                else
                {
                    strPayableAmt = Convert.ToString(Convert.ToSingle(lblAmount.Text) - (Convert.ToSingle(strDiscount) * (Convert.ToSingle(lblQuantity.Text))));//AmtwithoutDiscount- Amt(with Discount)
                }
            }

            else if (ddlIPOCategory.SelectedItem.Value == "4")
            {
                // Same two discount modes, using the EMP label and flag.
                if ((lblDiscountEMP.Text).Contains("%") == true)
                {
                    strDiscount = lblDiscountEMP.Text.Remove(lblDiscountEMP.Text.Length - 1, 1);
                }
                else
                {
                    strDiscount = lblDiscountEMP.Text;
                }
                if (hdnEMPDiscountFlag.Value == "1")
                {
                    double discountAmount = Convert.ToDouble(txtPrice.Text) * ((Convert.ToSingle(strDiscount) / 100));
                    double discountprice = Convert.ToSingle(txtPrice.Text) - discountAmount;
                    strPayableAmt = Convert.ToString(discountprice * Convert.ToInt64(txtQuantity.Text) * Convert.ToInt32(lblMktLot.Text));
                }
                else
                {
                    strPayableAmt = Convert.ToString(Convert.ToSingle(lblAmount.Text) - (Convert.ToSingle(strDiscount) * (Convert.ToSingle(lblQuantity.Text))));//AmtwithoutDiscount- Amt(with Discount)

                }
            }
            else if (ddlIPOCategory.SelectedItem.Value == "99")
            {
                // Category "99" has no discount label; the discount is fixed at zero, so both
                // modes make payable equal to the full amount, e.g. 5000.00.
                strDiscount = "0.00";
                if (hdnNonCustDiscountFlag.Value == "1")
                {
                    double discountAmount = Convert.ToDouble(txtPrice.Text) * ((Convert.ToSingle(strDiscount) / 100));
                    double discountprice = Convert.ToSingle(txtPrice.Text) - discountAmount;
                    strPayableAmt = Convert.ToString(discountprice * Convert.ToInt64(txtQuantity.Text) * Convert.ToInt32(lblMktLot.Text));
                }
                else
                {
                    strPayableAmt = Convert.ToString(Convert.ToSingle(lblAmount.Text) - (Convert.ToSingle(strDiscount) * (Convert.ToSingle(lblQuantity.Text))));//AmtwithoutDiscount- Amt(with Discount)

                }
            }

            // For a category value not handled above, strPayableAmt is still empty. Converting it
            // throws, so the payable label ends up blank.
            lblPayableAmt.Text = Convert.ToDouble(strPayableAmt).ToString("0.00");
        }
        catch (Exception)
        {
            lblPayableAmt.Text = string.Empty;
        }
        // Called even when the figures above were blanked, so the margin is recalculated after
        // every row change.
        CalculateMarginAmount();
    }
    #endregion

    #region Other Private methods
    /// <summary>
    /// Takes the largest of the three row amounts as the best bid, with empty rows counting as 0:
    /// amounts 1000, 2500 and 1800 give 2500.00 in both hdnMaxBidValue and lblBestBidAmt. A
    /// non-numeric amount sets the hidden value to 0.00 and blanks the label.
    /// </summary>
    private void CalculateBestBidAmount()
    {
        try
        {
            double dBidAmount = 0;
            double dAmt1 = 0, dAmt2 = 0, dAmt3 = 0;
            if (txtAmt1.Text != string.Empty)
                dAmt1 = Convert.ToDouble(txtAmt1.Text);
            if (txtAmt2.Text != string.Empty)
                dAmt2 = Convert.ToDouble(txtAmt2.Text);
            if (txtAmt3.Text != string.Empty)
                dAmt3 = Convert.ToDouble(txtAmt3.Text);

            // The nested ternary picks the largest of the three; on a tie, either branch gives the
            // same value.
            dBidAmount = dAmt1 > dAmt2 ? (dAmt1 > dAmt3 ? dAmt1 : dAmt3) : (dAmt2 > dAmt3 ? dAmt2 : dAmt3);
            hdnMaxBidValue.Value = dBidAmount.ToString("0.00");
            lblBestBidAmt.Text = dBidAmount.ToString("0.00");
        }
        catch (Exception)
        {
            hdnMaxBidValue.Value = "0.00";
            lblBestBidAmt.Text = "";
        }
    }
    /// <summary>
    /// Returns the largest of the three lot quantities, with empty boxes counting as 0; e.g. 3, 7
    /// and 5 give 7. Any non-numeric box makes it return 0, because the result is assigned only
    /// after all three parse.
    /// </summary>
    private Int64 CalculateBestBidQuantity()
    {
        Int64 biBidQty = 0;
        try
        {

            Int64 biQty1 = 0, biQty2 = 0, biQty3 = 0;
            if (txtQty1.Text != string.Empty)
                biQty1 = Convert.ToInt64(txtQty1.Text);
            if (txtQty2.Text != string.Empty)
                biQty2 = Convert.ToInt64(txtQty2.Text);
            if (txtQty3.Text != string.Empty)
                biQty3 = Convert.ToInt64(txtQty3.Text);

            biBidQty = biQty1 > biQty2 ? (biQty1 > biQty3 ? biQty1 : biQty3) : (biQty2 > biQty3 ? biQty2 : biQty3);
        }
        catch (Exception)
        {
            // do nothing
        }
        return biBidQty;
    }
    #endregion

}
