/*
 * Handles the bid button on an IPO bid entry page for both new bids and revisions of an existing
 * application. It copies the posted form controls into a FT.IPOBL.Transaction: client and demat
 * details, up to three bid rows with per-row discount, the best-bid marker and count, payment
 * details and margin amounts. Most amounts are multiplied by 100 before being stored. The finished
 * object is placed in session under "BidConfirmTrans", and the user is then redirected to
 * frmBidTransactionSummary.aspx. Walk-in clients first go through a duplicate-PAN lookup, which
 * can show a popup instead of redirecting. Any exception is logged and replaced by a generic
 * message.
 */
#pragma warning disable 1591

using System;
using FT;
using FT.GenericBL;
using FT.IPOBL;

/// <summary>
/// IPO_frmBidTransactionNew class.
/// </summary>
public partial class IPO_frmBidTransactionNew : global::FT.BasePage, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Nothing is saved to a database here. The handler only builds the transaction, stores it in
    /// session and redirects. When the client-type check, the custom validator or the bid-mode test
    /// fails, the handler ends without redirecting or setting lblErrorMsg itself.
    /// </summary>
    protected void btnBid_Click(object sender, EventArgs e) {
        // Runs the page validators against the posted values so that cvBidTransaction.IsValid
        // below reflects this postback rather than the validator's default state.
        Page.Validate();
        // Clears any message left over from an earlier postback, so only errors raised during this
        // click remain visible.
        lblErrorMsg.Text = string.Empty;
        try {
            // Every branch is gated on the logged-in user's id and group passing
            // IsClientTypeForIPOAvailable. When it returns false, the click has no effect and no
            // message is shown by this method.
            if (IsClientTypeForIPOAvailable(SessionManager.GetLoggedinUser.UserId, SessionManager.GetLoggedinUser.GroupId)) {
                // totalAmt1 is assigned in both bid-mode branches before it is read. totalAmt2 and
                // totalAmt3 start at 0 so that a missing second or third row compares as a zero
                // amount in the tie-break rules further down.
                double totalAmt1;
                double totalAmt2 = 0.0;
                double totalAmt3 = 0.0;
                double bestBidAmt = 0;
                double highestPrice = 0;
                double dis1 = 0;
                double dis2 = 0;
                double dis3 = 0;
                double discount1 = 0;
                double discount2 = 0;
                
                // When the custom validator fails, the handler falls through without building
                // anything. The validator's own message is what the user sees.
                if (cvBidTransaction.IsValid) {
                    
                    // Bid modes travel as the integer value of BidMode in a hidden field, so they
                    // are compared as strings, for example "1" against
                    // ((int)BidMode.NEW_BID).ToString().
                    if (hdnBidMode.Value == ((int)(BidMode.NEW_BID)).ToString()) {
                        // An empty application number passes this check. Only a non-empty number
                        // whose length differs from IPO_APPLICATION_NUMBER_LENGTH on an external
                        // application is rejected, with message IPO32, before any transaction
                        // object is created.
                        if (chkExternalApp.Checked && txtApplicationNo.Text.Length > 0 && txtApplicationNo.Text.Length != IPOConfigManager.IPO_APPLICATION_NUMBER_LENGTH) {
                            BasePage.ShowCustomizedErrorMessage(MsgManager.GetMsgCodeValue("IPO32"), Page, GetType());
                            return;
                        }

                        // The transaction is bound to the IPO web connection string of the
                        // logged-in user. All following statements up to the Session.Add only fill
                        // its properties.
                        FT.IPOBL.Transaction transAdd = new FT.IPOBL.Transaction(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
                        transAdd.IPOCode = hdnIPOCode.Value;
                        transAdd.BidMode = (int)BidMode.NEW_BID;
                        // Admin users enter bids on behalf of a client picked in ClientIdSearchUC
                        // or typed in as a walk-in. Non-admin users fall to the else branch and
                        // always bid as themselves.
                        if (GenericConfigManager.IsAdminUser) {
                            string clientId = string.Empty;
                            string groupId = string.Empty;
                            // For a walk-in client only the group comes from the search control's
                            // dropdown. clientId stays empty, and that empty value is what gets
                            // written to User.ClientId below.
                            if (chkWalkinClient.Checked) {
                                groupId = ClientIdSearchUC.GroupIdControl.SelectedValue;
                            }
                            else {
                                clientId = ClientIdSearchUC.ClientId;
                                groupId = ClientIdSearchUC.GroupId;
                            }
                            if (chkWalkinClient.Checked) {
                                // A walk-in client is described entirely from the form. WAUserId
                                // is fixed to "0", the group doubles as BranchCode, and
                                // ManualClient marks the record as entered by hand.
                                transAdd.User.WAUserId = "0";
                                transAdd.User.ClientId = clientId;
                                transAdd.User.GroupId = groupId;
                                transAdd.User.BranchCode = groupId;
                                transAdd.User.FirstName = txtClientName.Text;
                                transAdd.User.ClientType = ddlClientType.SelectedItem.Value;
                                transAdd.User.IPOCategoryCode = Convert.ToInt32(ddlIPOCategory.SelectedValue);
                                transAdd.ManualClient = true;
                                transAdd.User.BrokerCode = txtBroker.Text;
                                transAdd.User.SubBrokerCode = txtSubBroker.Text;
                                // hdSearch records how the demat details were captured. "P" and
                                // "B" have their own branches, and any other value, including
                                // empty, is handled as "S" in the final else.
                                if (hdSearch.Value == "P") {
                                    transAdd.sHdSearch = "P";
                                    transAdd.User.PAN = txtPanNo.Text.ToUpper();
                                    // The "-100" dropdown item, or a visible search textbox, means
                                    // the depository was found through DPSearchUC1. The PAN is
                                    // then replaced by strSearchPanNo, overwriting the value set
                                    // just above.
                                    if (ddlBeneficiaryId.SelectedItem.Value == "-100"
                                                || txtSearchBeneficiaryId.Visible) {
                                        transAdd.User.PAN = strSearchPanNo;
                                        // The DP control's value is split at its first '-'. The
                                        // part before becomes DPId and the part after becomes the
                                        // name, so "ABC-Some DP" gives "ABC" and "Some DP". A
                                        // value without '-' makes Substring(0, -1) throw, which
                                        // ends in the catch block at the bottom.
                                        transAdd.User.DPId =DPSearchUC1.DP.Substring(0, DPSearchUC1.DP.IndexOf('-'));
                                        transAdd.User.DPIdName = DPSearchUC1.DP.Substring(DPSearchUC1.DP.IndexOf('-') + 1);
                                        transAdd.User.BeneficiaryId = txtSearchBeneficiaryId.Text;
                                    }
                                    else {
                                        // The dropdown value packs the DP id into its first 8
                                        // characters. For a value beginning with "IN", the rest is
                                        // the beneficiary id. For example, "IN123456" followed by
                                        // "00112233" gives DPId "IN123456" and BeneficiaryId
                                        // "00112233". Any other value is kept whole as the
                                        // beneficiary id while DPId still takes its first 8
                                        // characters.
                                        string beneficiaryId = ddlBeneficiaryId.SelectedItem.Value;
                                        transAdd.User.DPId = beneficiaryId.Substring(0, 8);
                                        // The DP name is copied only when txtDPId contains a '-'
                                        // after its first character. Otherwise DPIdName keeps
                                        // whatever the Transaction's user object already held.
                                        if (txtDPId.Text.IndexOf('-') > 0) {
                                            transAdd.User.DPIdName = txtDPId.Text.Substring(txtDPId.Text.IndexOf('-') + 1);
                                        }
                                        if (beneficiaryId.StartsWith("IN")) {
                                            transAdd.User.BeneficiaryId = beneficiaryId.Substring(8);
                                        }
                                        else {
                                            transAdd.User.BeneficiaryId = beneficiaryId;
                                        }
                                    }
                                }
                                else if (hdSearch.Value == "B") {
                                    transAdd.sHdSearch = "B";
                                    transAdd.User.PAN = txtPanNo.Text.ToUpper();
                                    // In "B" mode the beneficiary id is typed rather than picked,
                                    // with the same "IN" rule: the first 8 characters are dropped
                                    // only for values starting with "IN". The DP id is the first 8
                                    // characters of txtDPId, so shorter text throws.
                                    if (txtBeneficiaryId_R.Text.StartsWith("IN")) {
                                        transAdd.User.BeneficiaryId = txtBeneficiaryId_R.Text.Substring(8);
                                    }
                                    else {
                                        transAdd.User.BeneficiaryId = txtBeneficiaryId_R.Text;
                                    }
                                    transAdd.User.DPId = txtDPId.Text.Substring(0, 8);
                                    if (txtDPId.Text.IndexOf('-') > 0) {
                                        transAdd.User.DPIdName = txtDPId.Text.Substring(txtDPId.Text.IndexOf('-') + 1);
                                    }
                                }
                                else {
                                    // Any hdSearch value other than "P" or "B" reads the
                                    // depository from DPSearchUC, not DPSearchUC1, and the
                                    // beneficiary id from txtBeneficiaryId.
                                    transAdd.sHdSearch = "S";
                                    transAdd.User.PAN = txtPanNo.Text.ToUpper();
                                    transAdd.User.DPId = DPSearchUC.DP.Substring(0, DPSearchUC.DP.IndexOf('-'));
                                    transAdd.User.DPIdName = DPSearchUC.DP.Substring(DPSearchUC.DP.IndexOf('-') + 1);
                                    transAdd.User.BeneficiaryId = txtBeneficiaryId.Text;
                                }
                                // Index 0 of the custodian list counts as no selection and is
                                // stored as an empty string instead of that item's value.
                                transAdd.User.CustodianCode = ddlIPOCustodianCode.SelectedIndex > 0 ? ddlIPOCustodianCode.SelectedValue : string.Empty;
                                transAdd.User.Address1 = txtAddress.Text;
                                transAdd.User.ODINUser = false;
                                // A walk-in bid is always flagged as an external application. The
                                // application number must therefore be numeric text, because
                                // Convert.ToInt64 on an empty string throws and the catch block
                                // then shows IPO11.
                                transAdd.ApplicationNo = Convert.ToInt64(txtApplicationNo.Text);
                                transAdd.ExternalApplication = true;
                            }
                            else {
                                string benificiaryId=string.Empty;
                                // For a registered client, the stored profile is loaded first
                                // using the order-management and payment-gateway connection
                                // strings. The demat, category and client-type values chosen on
                                // the form are then written over it.
                                transAdd.User.GetRegisteredClientDetails(clientId, groupId, SessionManager.GetLoggedinUser.UserInfo.OMConString, SessionManager.GetLoggedinUser.UserInfo.PGWDBConString, "");
                                benificiaryId = ddlBeneficiaryId.SelectedItem.Value;
                                transAdd.User.DPId = benificiaryId.Substring(0, 8);
                                if (txtDPId.Text.IndexOf('-') > 0) {
                                    transAdd.User.DPIdName = txtDPId.Text.Substring(txtDPId.Text.IndexOf('-') + 1);
                                }
                                if (benificiaryId.StartsWith("IN")) {
                                    transAdd.User.BeneficiaryId = benificiaryId.Substring(8);
                                }
                                else {
                                    transAdd.User.BeneficiaryId = benificiaryId;
                                }
                                transAdd.User.IPOCategoryCode = Convert.ToInt32(ddlIPOCategory.SelectedItem.Value);
                                transAdd.User.ClientType = ddlClientType.SelectedItem.Value;
                                // Only a checked external-application box sets ApplicationNo from
                                // the textbox. Otherwise ApplicationNo keeps the object's default
                                // and the bid is flagged as non-external.
                                if (chkExternalApp.Checked) {
                                    transAdd.ApplicationNo = Convert.ToInt64(txtApplicationNo.Text);
                                    transAdd.ExternalApplication = true;
                                }
                                else {
                                    transAdd.ExternalApplication = false;
                                }
                            }


                        }
                        else {
                            // A non-admin user's own id and group are used to load the client
                            // profile. The demat and category fields are then taken from the form
                            // with the same first-8-characters and "IN" rules as above.
                            transAdd.User.GetRegisteredClientDetails(SessionManager.GetLoggedinUser.UserId, SessionManager.GetLoggedinUser.GroupId, SessionManager.GetLoggedinUser.UserInfo.OMConString, SessionManager.GetLoggedinUser.UserInfo.PGWDBConString, "");
                            string beneficiaryId = ddlBeneficiaryId.SelectedItem.Value;
                            transAdd.User.DPId = beneficiaryId.Substring(0, 8);
                            if (txtDPId.Text.IndexOf('-') > 0) {
                                transAdd.User.DPIdName = txtDPId.Text.Substring(txtDPId.Text.IndexOf('-') + 1);
                            }
                            if (beneficiaryId.StartsWith("IN")) {
                                transAdd.User.BeneficiaryId = beneficiaryId.Substring(8);
                            }
                            else {
                                transAdd.User.BeneficiaryId = beneficiaryId;
                            }
                            transAdd.User.IPOCategoryCode = Convert.ToInt32(ddlIPOCategory.SelectedItem.Value);
                            transAdd.User.ClientType = ddlClientType.SelectedItem.Value;
                        }
                        // bestBidSeq counts the filled bid rows, starting at 1 for the mandatory
                        // first row. It is also the row number written to BestBid when a row's
                        // amount matches the best bid amount, and it ends up as TotalBids.
                        int bestBidSeq = 1;
                        // The best bid amount and the row amount are both scaled by 100 and
                        // compared with exact double equality. For example, a hidden value of
                        // "14500.5" and a row amount of "14500.5" both become 1450050, so row 1 is
                        // marked as the best bid and its amount is remembered in bestBidAmt.
                        transAdd.BestBidAmount = Convert.ToDouble(hdnMaxBidValue.Value) * 100;
                        transAdd.Quantity1 = Convert.ToInt64(txtQuantity1.Text);
                        transAdd.Price1 = Convert.ToDouble(txtPrice1.Text) * 100;
                        totalAmt1 = Convert.ToDouble(txtAmt1.Text) * 100;
                        if (transAdd.BestBidAmount == totalAmt1) {
                            transAdd.BestBid = bestBidSeq;
                            bestBidAmt = totalAmt1;
                        }

                        // The discount for row 1 depends on the selected category, each with its
                        // own label and flag. A trailing "%" is stripped from the label. With the
                        // flag "1" the discount is the unscaled price times the percentage, so
                        // label "5%" and price 200 give 200 × 0.05 = 10. Otherwise the label
                        // number is taken as a fixed amount.
                        string strDiscount="";
                        if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.RETAIL_IND)).ToString()) {
                            if(lblDiscountRetail.Text.Contains("%")) {
                                strDiscount = lblDiscountRetail.Text.Remove((lblDiscountRetail.Text).Length-1, 1);
                            }
                            else {
                                strDiscount = lblDiscountRetail.Text;
                            }
                            if (hdnRetDiscountFlag.Value == "1") {
                                // The percentage goes through Convert.ToSingle before being
                                // multiplied by the double price, so the result carries float
                                // precision for the percentage part.
                                dis1 = Convert.ToDouble(txtPrice1.Text) * (Convert.ToSingle(strDiscount) / 100);
                            }
                            else {
                                // With the flag not "1", the label's number is used directly as
                                // the discount amount, so label "12" gives a discount of 12
                                // whatever the price.
                                dis1 = Convert.ToSingle(strDiscount);
                            }
                        }
                        else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.QIB)).ToString()) {
                            if(lblDiscountQIB.Text.Contains("%")) {
                                strDiscount = lblDiscountQIB.Text.Remove((lblDiscountQIB.Text).Length-1, 1);
                            }
                            else {
                                strDiscount = lblDiscountQIB.Text;
                            }
                            if (hdnQIBDiscountFlag.Value == "1") {
                                dis1 = Convert.ToDouble(txtPrice1.Text) * (Convert.ToSingle(strDiscount) / 100);
                            }
                            else {
                                dis1 = Convert.ToSingle(lblDiscountQIB.Text);
                            }
                        }
                        else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.NONINST)).ToString()) {
                            if(lblDiscountNIB.Text.Contains("%")) {
                                strDiscount = lblDiscountNIB.Text.Remove((lblDiscountNIB.Text).Length-1, 1);
                            }
                            else {
                                strDiscount = lblDiscountNIB.Text;
                            }
                            if (hdnNIBDiscountFlag.Value == "1") {
                                dis1 = Convert.ToDouble(txtPrice1.Text) * (Convert.ToSingle(strDiscount) / 100);
                            }
                            else {
                                dis1 = Convert.ToSingle(lblDiscountNIB.Text);
                            }
                        }
                        else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.EMPLOYEE)).ToString()) {
                            if (lblDiscountEMP.Text.Contains("%")) {
                                strDiscount = lblDiscountEMP.Text.Remove((lblDiscountEMP.Text).Length-1, 1);
                            }
                            else {
                                strDiscount = lblDiscountEMP.Text;
                            }
                            if (hdnEMPDiscountFlag.Value == "1") {
                                dis1 = Convert.ToDouble(txtPrice1.Text) * (Convert.ToSingle(strDiscount) / 100);
                            }
                            else {
                                dis1 = Convert.ToSingle(lblDiscountEMP.Text);
                            }
                        }
                        else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOApplicationCategory.NonCustodian)).ToString()) {
                            dis1 = 0;
                        }
                        // The discount is stored unscaled, while Price1 above was multiplied by
                        // 100. PayableAmt1 is also taken from its textbox without scaling.
                        transAdd.Discount1 = dis1;
                        transAdd.PayableAmt1 = Convert.ToDouble(txtPayableAmt1.Text);
                        // Row 2 counts only when both its price and quantity boxes are non-empty.
                        // When it is skipped, Quantity2, Price2 and Discount2 keep their defaults,
                        // totalAmt2 stays 0, and bestBidSeq is not incremented.
                        if (txtPrice2.Text != "" && txtQty2.Text != "") {
                            bestBidSeq++;
                            transAdd.Quantity2 = Convert.ToInt64(txtQuantity2.Text);
                            transAdd.Price2 = Convert.ToDouble(txtPrice2.Text) * 100;
                            totalAmt2 = Convert.ToDouble(txtAmt2.Text) * 100;
                            // Row 2's discount follows exactly the same category, label and flag
                            // rules as row 1, with txtPrice2 as the base price for percentage
                            // discounts.
                            if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.RETAIL_IND)).ToString()) {
                                if(lblDiscountRetail.Text.Contains("%")) {
                                    strDiscount = lblDiscountRetail.Text.Remove((lblDiscountRetail.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountRetail.Text;
                                }
                                if (hdnRetDiscountFlag.Value == "1") {
                                    dis2 = Convert.ToDouble(txtPrice2.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis2 = Convert.ToSingle(strDiscount);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.QIB)).ToString()) {
                                if(lblDiscountQIB.Text.Contains("%")) {
                                    strDiscount = lblDiscountQIB.Text.Remove((lblDiscountQIB.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountQIB.Text;
                                }
                                if (hdnQIBDiscountFlag.Value == "1") {
                                    dis2 = Convert.ToDouble(txtPrice2.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis2 = Convert.ToSingle(lblDiscountQIB.Text);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.NONINST)).ToString()) {
                                if(lblDiscountNIB.Text.Contains("%")) {
                                    strDiscount = lblDiscountNIB.Text.Remove((lblDiscountNIB.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountNIB.Text;
                                }
                                if (hdnNIBDiscountFlag.Value == "1") {
                                    dis2 = Convert.ToDouble(txtPrice2.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis2 = Convert.ToSingle(lblDiscountNIB.Text);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.EMPLOYEE)).ToString()) {
                                if(lblDiscountEMP.Text.Contains("%")) {
                                    strDiscount = lblDiscountEMP.Text.Remove((lblDiscountEMP.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountEMP.Text;
                                }
                                if (hdnEMPDiscountFlag.Value == "1") {
                                    dis2 = Convert.ToDouble(txtPrice2.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis2 = Convert.ToSingle(lblDiscountEMP.Text);
                                }
                            }
                            transAdd.Discount2 = dis2;
                            // A later row whose amount also equals the best bid amount overwrites
                            // BestBid, so among equal amounts the last row wins at this point. The
                            // tie-break rules after the third row can then move it back.
                            if (transAdd.BestBidAmount == totalAmt2) {
                                transAdd.BestBid = bestBidSeq;
                                bestBidAmt = totalAmt2;
                            }
                            transAdd.PayableAmt2 = Convert.ToDouble(txtPayableAmt2.Text);
                        }
                        // Row 3 mirrors row 2. It is counted only when both boxes are filled, its
                        // discount uses txtPrice3, and a matching amount makes it the best bid.
                        if (txtPrice3.Text != "" && txtQty3.Text != "") {
                            bestBidSeq++;
                            transAdd.Quantity3 = Convert.ToInt64(txtQuantity3.Text);
                            transAdd.Price3 = Convert.ToDouble(txtPrice3.Text) * 100;
                            totalAmt3 = Convert.ToDouble(txtAmt3.Text) * 100;
                            if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.RETAIL_IND)).ToString()) {
                                if(lblDiscountRetail.Text.Contains("%")) {
                                    strDiscount = lblDiscountRetail.Text.Remove((lblDiscountRetail.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountRetail.Text;
                                }
                                if (hdnRetDiscountFlag.Value == "1") {
                                    dis3 = Convert.ToDouble(txtPrice3.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis3 = Convert.ToSingle(strDiscount);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.QIB)).ToString()) {
                                if(lblDiscountQIB.Text.Contains("%")) {
                                    strDiscount = lblDiscountQIB.Text.Remove((lblDiscountQIB.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountQIB.Text;
                                }
                                if (hdnQIBDiscountFlag.Value == "1") {
                                    dis3 = Convert.ToDouble(txtPrice3.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis3 = Convert.ToSingle(lblDiscountQIB.Text);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.NONINST)).ToString()) {
                                if(lblDiscountNIB.Text.Contains("%")) {
                                    strDiscount = lblDiscountNIB.Text.Remove((lblDiscountNIB.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountNIB.Text;
                                }
                                if (hdnNIBDiscountFlag.Value == "1") {
                                    dis3 = Convert.ToDouble(txtPrice3.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis3 = Convert.ToSingle(lblDiscountNIB.Text);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.EMPLOYEE)).ToString()) {
                                if(lblDiscountEMP.Text.Contains("%")) {
                                    strDiscount = lblDiscountEMP.Text.Remove((lblDiscountEMP.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountEMP.Text;
                                }
                                if (hdnEMPDiscountFlag.Value == "1") {
                                    dis3 = Convert.ToDouble(txtPrice3.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis3 = Convert.ToSingle(lblDiscountEMP.Text);
                                }
                            }
                            transAdd.Discount3 = dis3;
                            if (transAdd.BestBidAmount == totalAmt3) {
                                transAdd.BestBid = bestBidSeq;
                                bestBidAmt = totalAmt3;
                            }
                            transAdd.PayableAmt3 = Convert.ToDouble(txtPayableAmt3.Text);
                        }

                        // Picks the largest of the three scaled prices, with missing rows
                        // contributing their default. For example, Price1 20000, Price2 20500 and
                        // Price3 0: Price1 > Price2 is false, then Price2 > Price3 is true, so
                        // highestPrice is 20500.
                        highestPrice = transAdd.Price1 > transAdd.Price2
                                ? transAdd.Price1 > transAdd.Price3
                                        ? transAdd.Price1
                                        : transAdd.Price3
                                : transAdd.Price2 > transAdd.Price3
                                        ? transAdd.Price2
                                        : transAdd.Price3;

                        // When two rows have the same amount, the one with the higher price is
                        // preferred. For example, rows 1 and 2 both total 1450050, so row 2 set
                        // BestBid to 2 and bestBidAmt to 1450050. Because Price1 of 21000 exceeds
                        // Price2 of 20500, BestBid returns to 1.
                        if ((totalAmt1 == totalAmt2) && (totalAmt1 == bestBidAmt)
                                    && (transAdd.Price1 > transAdd.Price2)) {
                            transAdd.BestBid = 1;
                        }
                        if (totalAmt1 == totalAmt3 && totalAmt1 == bestBidAmt
                                    && transAdd.Price1 > transAdd.Price3) {
                            transAdd.BestBid = 1;
                        }

                        // The same price preference applies between rows 2 and 3. Because it runs
                        // after the checks involving row 1, this rule gives the final answer
                        // whenever rows 2 and 3 tie with a higher row 2 price.
                        if (totalAmt2 == totalAmt3 && totalAmt3 == bestBidAmt
                                    && transAdd.Price2 > transAdd.Price3) {
                            transAdd.BestBid = 2;
                        }

                        // Code to consider, in the case of duplicate best Bid amounts
                        // take the one with Higher Price as the best bid

                        if (totalAmt1 == totalAmt2 && totalAmt1 == totalAmt3) {
                            if ( transAdd.Price1== highestPrice) {
                                transAdd.BestBid = 1;
                            }
                            else if ( transAdd.Price2== highestPrice) {
                                transAdd.BestBid = 2;
                            }
                            else if ( transAdd.Price3== highestPrice) {
                                transAdd.BestBid = 3;
                            }
                        }

                        // TotalBids is the number of filled rows, from 1 to 3, as counted while
                        // reading the rows.
                        transAdd.TotalBids = bestBidSeq;
                        // The payment mode is the integer value of the selected radio item. Only
                        // cheque and ASBA fill extra fields in a new bid. Any other mode leaves
                        // the cheque and ASBA properties at their defaults.
                        transAdd.PaymentMode = Convert.ToInt32(rblPaymentMode.SelectedValue);
                        if (transAdd.PaymentMode == (int)(IPOPaymode.CHEQUE)) {
                            transAdd.ChequeNo = txtChequeNo.Text;
                            transAdd.MICRCode = txtMICRNo.Text;
                            // "-1" is the dropdown's no-selection value. In that case ChequeBranch
                            // is left unset rather than storing "-1".
                            if (ddlBank.SelectedValue != "-1") {
                                transAdd.ChequeBranch = ddlBank.SelectedValue;
                            }
                            string strChequeDate = txtChequeDate.Text;
                            // The entered date text is passed through ConvertToNormalDate before
                            // Convert.ToDateTime parses it. Text that still fails to parse throws
                            // into the catch block.
                            strChequeDate =FT.IPOBL.IPOCommonMethods.ConvertToNormalDate(strChequeDate);
                            transAdd.ChequeDate = Convert.ToDateTime(strChequeDate);
                        }
                        else if (transAdd.PaymentMode == (int)(IPOPaymode.ASBA)) {
                            // For ASBA, both the code and the visible text of the location and
                            // bank dropdowns are stored, so the transaction carries names as well
                            // as codes.
                            transAdd.ASBALocationCode = ddlASBALocation.SelectedValue;
                            transAdd.ASBALocationName = ddlASBALocation.SelectedItem.Text;
                            transAdd.ASBABankCode = ddlASBABank.SelectedValue;
                            transAdd.ASBABankName = ddlASBABank.SelectedItem.Text;
                            transAdd.ASBABranchName = txtASBABranchName.Text;
                            transAdd.ASBAAccountNo = txtASBAAccountNo.Text;
                        }
                        // The entered-by fields always record the logged-in user. For an admin
                        // bidding for a client, these differ from the client fields on User.
                        transAdd.BidEnteredByClientId = SessionManager.GetLoggedinUser.UserId;
                        transAdd.BidEnteredByGroupId = SessionManager.GetLoggedinUser.GroupId;
                        transAdd.BidType = Convert.ToInt32(rblBidType.SelectedValue);
                        // CalculateMarginAmount runs before lblMarginPay and lblPayableAmt are
                        // read, so whatever it leaves in those labels is what gets stored. Both
                        // values are then scaled by 100.
                        CalculateMarginAmount();
                        transAdd.MarginAmount = Convert.ToDouble(lblMarginPay.Text) * 100;
                        transAdd.PayableAmount = Convert.ToDouble(lblPayableAmt.Text) * 100;
                        // BidAmount is taken from the margin label, the same source as
                        // MarginAmount, not from the payable label.
                        transAdd.BidAmount = Convert.ToDouble(lblMarginPay.Text) * 100;
                        // Only an OFS offer type carries the UCC label and a chosen exchange.
                        // Every other offer type stores an empty UCC and exchange 0.
                        if(( hdOfferType.Value ) == ( ((int)(Offertype.OFS)).ToString() )) {
                            transAdd.User.UCC = lblUCC.Text;
                        }
                        else {
                            transAdd.User.UCC = "";
                        }
                        if(( hdOfferType.Value ) == ( ((int)(Offertype.OFS)).ToString() )) {
                            transAdd.Exchange = Convert.ToInt32(ddlExchange.SelectedValue);
                        }
                        else {
                            transAdd.Exchange = 0;
                        }
                        // The bid status is copied from the hidden field, whatever value the page
                        // posted.
                        transAdd.BidStatus = hdBidStatus.Value;

                        // Marks the page as confirmed before it leaves, including the case where
                        // the duplicate-PAN popup is shown instead of a redirect.
                        hdnConfirm.Value = "true";

                        // The transaction is kept only in session under "BidConfirmTrans".
                        // Session.Add replaces any object already stored under that key, so a
                        // second click overwrites the first.
                        Session.Add("BidConfirmTrans", transAdd);
                        // A request without an OfferType query parameter makes ToString throw,
                        // which lands in the catch block after the transaction is already in
                        // session.
                        String offerType = Request.QueryString["OfferType"].ToString().Trim();
                        // Only walk-in bids are checked for an earlier bid in the same offer with
                        // the same PAN and application number. Registered clients go straight to
                        // the summary page.
                        if(chkWalkinClient.Checked) {

                            FT.IPOBL.IPOTransaction ipoTran = new FT.IPOBL.IPOTransaction();
                            GenericResponse objDupPANResponse = new GenericResponse();
                            objDupPANResponse = ipoTran.GetDuplicatePANDetails(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString, transAdd.IPOCode, txtPanNo.Text.ToUpper(), txtApplicationNo.Text);
                            // ResponseStatus false means the lookup itself failed, and
                            // SetErrorMessage reports it. Rows in the first table mean a duplicate
                            // exists, which shows a confirmation popup with the HTML-encoded PAN
                            // instead of redirecting.
                            if (objDupPANResponse.ResponseStatus) {
                                if (objDupPANResponse.ResponseDataset.Tables[0].Rows.Count > 0) {
                                    lblDuplicatePANMessage.Text = "Bid has already placed in this offer using the same PAN number " + global::System.Web.HttpUtility.HtmlEncode(txtPanNo.Text.ToUpper()) + ".Do you want to continue?";
                                    mpeDuplicatePAN.Show();
                                }
                                else {
                                    // Passing false to Response.Redirect avoids ending the
                                    // response with a ThreadAbortException. That exception would
                                    // otherwise be caught below and logged as a failure.
                                    Response.Redirect("frmBidTransactionSummary.aspx?Revision=" + hdRevision.Value + "&OfferType="+offerType, false);
                                }
                            }
                            else {
                                SetErrorMessage(objDupPANResponse);
                            }

                        }
                        else {
                            Response.Redirect("frmBidTransactionSummary.aspx?Revision=" + hdRevision.Value+ "&OfferType="+offerType, false);
                        }
                    }
                    else if (hdnBidMode.Value == ((int)(BidMode.REVISE_BID)).ToString() && Convert.ToInt32(hdnRevNo.Value) == 0 && (hdBidStatus.Value == "P")
                        || hdnBidMode.Value == ((int)(BidMode.REVISE_BID)).ToString() && Convert.ToInt32(hdnRevNo.Value) > 0 && VerifyQtyPrice()
                        ||hdnBidMode.Value == ((int)(BidMode.REVISE_BID)).ToString() && Convert.ToInt32(hdnRevNo.Value) == 0 && VerifyQtyPrice() && (hdBidStatus.Value == "CF" || hdBidStatus.Value == "REJ" || hdBidStatus.Value == "M")) {
                        if (Convert.ToInt32(hdnRevNo.Value) > 0)
                            VerifyQtyPrice();
                        FT.IPOBL.Transaction trans = new FT.IPOBL.Transaction(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
                        string clientId = string.Empty;
                        string groupId = string.Empty;
                        // In a revision, admins always take the client from ClientIdSearchUC,
                        // walk-in included. Non-admins use their own login.
                        if (GenericConfigManager.IsAdminUser) {
                            clientId = ClientIdSearchUC.ClientId;
                            groupId = ClientIdSearchUC.GroupId;
                        }
                        else {
                            clientId = SessionManager.GetLoggedinUser.UserId;
                            groupId = SessionManager.GetLoggedinUser.GroupId;
                        }
                        trans.User.ClientId = clientId;
                        trans.User.GroupId = groupId;
                        // With no '-' in txtDPId, IndexOf returns -1 and Substring(0) keeps the
                        // whole text. For example, "ABC" stays "ABC", while "ABC-Name" gives
                        // "Name". Walk-in revisions overwrite this a few lines below.
                        trans.User.DPIdName = txtDPId.Text.Substring(txtDPId.Text.IndexOf('-') + 1);
                        if (chkWalkinClient.Checked) {
                            trans.User.WAUserId = "0";
                            trans.User.BranchCode = groupId;
                            trans.User.FirstName = txtClientName.Text;
                            trans.User.ClientType = ddlClientType.SelectedItem.Value;
                            trans.User.IPOCategoryCode = Convert.ToInt32(ddlIPOCategory.SelectedValue);
                            trans.User.BrokerCode = txtBroker.Text;
                            trans.User.SubBrokerCode = txtSubBroker.Text;
                            trans.User.PAN = txtPanNo.Text.ToUpper();
                            trans.User.CustodianCode = ddlIPOCustodianCode.SelectedIndex > 0 ? ddlIPOCustodianCode.SelectedValue : string.Empty;
                            trans.User.Address1 = txtAddress.Text;
                            trans.User.ODINUser = false;
                            // A walk-in revision always reads the depository from DPSearchUC and
                            // the typed beneficiary id. hdSearch is not consulted here, and a DP
                            // value without '-' throws.
                            trans.User.DPId = DPSearchUC.DP.Substring(0, DPSearchUC.DP.IndexOf('-'));
                            trans.User.DPIdName = DPSearchUC.DP.Substring(DPSearchUC.DP.IndexOf('-') + 1);
                            trans.User.BeneficiaryId = txtBeneficiaryId.Text;
                            trans.ApplicationNo = Convert.ToInt64(txtApplicationNo.Text);
                            // Copying the typed number into hdnApplicationNo matters because the
                            // statement after this branch sets ApplicationNo from that hidden
                            // field for every revision. For registered clients, it overrides any
                            // number set from the textbox.
                            hdnApplicationNo.Value = txtApplicationNo.Text;
                            trans.ManualClient = true;
                            trans.ExternalApplication = true;

                        }
                        else {
                            string beneficiaryId=string.Empty;
                            trans.User.GetRegisteredClientDetails(clientId, groupId, SessionManager.GetLoggedinUser.UserInfo.OMConString, SessionManager.GetLoggedinUser.UserInfo.PGWDBConString, "");
                            beneficiaryId = ddlBeneficiaryId.SelectedItem.Value;
                            trans.User.DPId = beneficiaryId.Substring(0, 8);
                            // In a revision, UCC and exchange are set only for registered clients,
                            // with the same OFS rule as a new bid. Walk-in revisions keep the
                            // object's defaults for both.
                            if (hdOfferType.Value == ( ((int)(Offertype.OFS)).ToString() )) {
                                trans.User.UCC = lblUCC.Text;
                            }
                            else {
                                trans.User.UCC = "";
                            }
                            if (hdOfferType.Value == ( ((int)(Offertype.OFS)).ToString() )) {
                                trans.Exchange = Convert.ToInt32(ddlExchange.SelectedValue);
                            }
                            else {
                                trans.Exchange = 0;
                            }
                            if (beneficiaryId.StartsWith("IN")) {
                                trans.User.BeneficiaryId = beneficiaryId.Substring(8);
                            }
                            else {
                                trans.User.BeneficiaryId = beneficiaryId;
                            }
                            trans.User.IPOCategoryCode = Convert.ToInt32(ddlIPOCategory.SelectedItem.Value);
                            trans.User.ClientType = ddlClientType.SelectedItem.Value;
                            if (chkExternalApp.Checked) {
                                trans.ApplicationNo = Convert.ToInt64(txtApplicationNo.Text);
                                trans.ExternalApplication = true;
                            }
                            else {
                                trans.ExternalApplication = false;
                            }
                        }
                        trans.IPOCode = hdnIPOCode.Value;
                        trans.ApplicationNo = Convert.ToInt64(hdnApplicationNo.Value);
                        trans.BidMode = (int)BidMode.REVISE_BID;
                        trans.BidType = Convert.ToInt32(rblBidType.SelectedValue);
                        int bestBidSeq = 1;
                        // The best-bid bookkeeping matches the new-bid path. The row 1 best-bid
                        // match is checked after its discount is computed instead of before, which
                        // does not change the result.
                        trans.BestBidAmount = Convert.ToDouble(hdnMaxBidValue.Value) * 100;
                        trans.Quantity1 = Convert.ToInt64(txtQuantity1.Text);
                        trans.Price1 = Convert.ToDouble(txtPrice1.Text) * 100;
                        totalAmt1 = Convert.ToDouble(txtAmt1.Text) * 100;
                        string strDiscount="";
                        // Row 1's revision discount follows the same category, "%"-stripping and
                        // flag rules as the new-bid path, stored in discount1 instead of dis1.
                        if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.RETAIL_IND)).ToString()) {
                            if(lblDiscountRetail.Text.Contains("%")) {
                                strDiscount = lblDiscountRetail.Text.Remove((lblDiscountRetail.Text).Length-1, 1);
                            }
                            else {
                                strDiscount = lblDiscountRetail.Text;
                            }
                            if (hdnRetDiscountFlag.Value == "1") {
                                discount1 = Convert.ToDouble(txtPrice1.Text) * (Convert.ToSingle(strDiscount) / 100);
                            }
                            else {
                                discount1 = Convert.ToSingle(strDiscount);
                            }
                        }
                        else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.QIB)).ToString()) {
                            if(lblDiscountQIB.Text.Contains("%")) {
                                strDiscount = lblDiscountQIB.Text.Remove((lblDiscountQIB.Text).Length-1, 1);
                            }
                            else {
                                strDiscount = lblDiscountQIB.Text;
                            }
                            if (hdnQIBDiscountFlag.Value == "1") {
                                discount1 = Convert.ToDouble(txtPrice1.Text) * (Convert.ToSingle(strDiscount) / 100);
                            }
                            else {
                                discount1 = Convert.ToSingle(lblDiscountQIB.Text);
                            }
                        }
                        else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.NONINST)).ToString()) {
                            if(lblDiscountNIB.Text.Contains("%")) {
                                strDiscount = lblDiscountNIB.Text.Remove((lblDiscountNIB.Text).Length-1, 1);
                            }
                            else {
                                strDiscount = lblDiscountNIB.Text;
                            }
                            if (hdnNIBDiscountFlag.Value == "1") {
                                discount1 = Convert.ToDouble(txtPrice1.Text) * (Convert.ToSingle(strDiscount) / 100);
                            }
                            else {
                                discount1 = Convert.ToSingle(lblDiscountNIB.Text);
                            }
                        }
                        else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.EMPLOYEE)).ToString()) {
                            if(lblDiscountEMP.Text.Contains("%")) {
                                strDiscount = lblDiscountEMP.Text.Remove((lblDiscountEMP.Text).Length-1, 1);
                            }
                            else {
                                strDiscount = lblDiscountEMP.Text;
                            }
                            if (hdnEMPDiscountFlag.Value == "1") {
                                discount1 = Convert.ToDouble(txtPrice1.Text) * (Convert.ToSingle(strDiscount) / 100);
                            }
                            else {
                                discount1 = Convert.ToSingle(lblDiscountEMP.Text);
                            }
                        }
                        trans.Discount1 = discount1;
                        if (trans.BestBidAmount == totalAmt1) {
                            trans.BestBid = bestBidSeq;
                            bestBidAmt = totalAmt1;
                        }
                        trans.PayableAmt1 = Convert.ToDouble(txtPayableAmt1.Text);
                        // Row 2 of a revision is counted only when both its price and quantity
                        // boxes are non-empty. Its discount, best-bid match and payable amount
                        // follow the new-bid rules.
                        if (txtPrice2.Text != "" && txtQty2.Text != "") {
                            bestBidSeq++;
                            trans.Quantity2 = Convert.ToInt64(txtQuantity2.Text);
                            trans.Price2 = Convert.ToDouble(txtPrice2.Text) * 100;
                            totalAmt2 = Convert.ToDouble(txtAmt2.Text) * 100;
                            if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.RETAIL_IND)).ToString()) {
                                if(lblDiscountRetail.Text.Contains("%")) {
                                    strDiscount = lblDiscountRetail.Text.Remove((lblDiscountRetail.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountRetail.Text;
                                }
                                if (hdnRetDiscountFlag.Value == "1") {
                                    discount2 = Convert.ToDouble(txtPrice2.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    discount2 = Convert.ToSingle(strDiscount);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.QIB)).ToString()) {
                                if(lblDiscountQIB.Text.Contains("%")) {
                                    strDiscount = lblDiscountQIB.Text.Remove((lblDiscountQIB.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountQIB.Text;
                                }
                                if (hdnQIBDiscountFlag.Value == "1") {
                                    discount2 = Convert.ToDouble(txtPrice2.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    discount2 = Convert.ToSingle(lblDiscountQIB.Text);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.NONINST)).ToString()) {
                                if(lblDiscountNIB.Text.Contains("%")) {
                                    strDiscount = lblDiscountNIB.Text.Remove((lblDiscountNIB.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountNIB.Text;
                                }
                                if (hdnNIBDiscountFlag.Value == "1") {
                                    discount2 = Convert.ToDouble(txtPrice2.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    discount2 = Convert.ToSingle(lblDiscountNIB.Text);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.EMPLOYEE)).ToString()) {
                                if(lblDiscountEMP.Text.Contains("%")) {
                                    strDiscount = lblDiscountEMP.Text.Remove((lblDiscountEMP.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountEMP.Text;
                                }
                                if (hdnEMPDiscountFlag.Value == "1") {
                                    discount2 = Convert.ToDouble(txtPrice2.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    discount2 = Convert.ToSingle(lblDiscountEMP.Text);
                                }
                            }
                            trans.Discount2 = discount2;

                            if (trans.BestBidAmount == totalAmt2) {
                                trans.BestBid = bestBidSeq;
                                bestBidAmt = totalAmt2;
                            }
                            trans.PayableAmt2 = Convert.ToDouble(txtPayableAmt2.Text);
                        }
                        // Row 3 of a revision reuses the dis3 variable declared for the new-bid
                        // path. Since only one path runs per click, it starts at 0 here.
                        if (txtPrice3.Text != "" && txtQty3.Text != "") {
                            bestBidSeq++;
                            trans.Quantity3 = Convert.ToInt64(txtQuantity3.Text);
                            trans.Price3 = Convert.ToDouble(txtPrice3.Text) * 100;
                            totalAmt3 = Convert.ToDouble(txtAmt3.Text) * 100;
                            if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.RETAIL_IND)).ToString()) {
                                if(lblDiscountRetail.Text.Contains("%")) {
                                    strDiscount = lblDiscountRetail.Text.Remove((lblDiscountRetail.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountRetail.Text;
                                }
                                if (hdnRetDiscountFlag.Value == "1") {
                                    dis3 = Convert.ToDouble(txtPrice3.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis3 = Convert.ToSingle(strDiscount);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.QIB)).ToString()) {
                                if(lblDiscountQIB.Text.Contains("%")) {
                                    strDiscount = lblDiscountQIB.Text.Remove((lblDiscountQIB.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountQIB.Text;
                                }
                                if (hdnQIBDiscountFlag.Value == "1") {
                                    dis3 = Convert.ToDouble(txtPrice3.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis3 = Convert.ToSingle(lblDiscountQIB.Text);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.NONINST)).ToString()) {
                                if(lblDiscountNIB.Text.Contains("%")) {
                                    strDiscount = lblDiscountNIB.Text.Remove((lblDiscountNIB.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountNIB.Text;
                                }
                                if (hdnNIBDiscountFlag.Value == "1") {
                                    dis3 = Convert.ToDouble(txtPrice3.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis3 = Convert.ToSingle(lblDiscountNIB.Text);
                                }
                            }
                            else if (ddlIPOCategory.SelectedItem.Value == ((int)(IPOCategory.EMPLOYEE)).ToString()) {
                                if(lblDiscountEMP.Text.Contains("%")) {
                                    strDiscount = lblDiscountEMP.Text.Remove((lblDiscountEMP.Text).Length-1, 1);
                                }
                                else {
                                    strDiscount = lblDiscountEMP.Text;
                                }
                                if (hdnEMPDiscountFlag.Value == "1") {
                                    dis3 = Convert.ToDouble(txtPrice3.Text) * (Convert.ToSingle(strDiscount) / 100);
                                }
                                else {
                                    dis3 = Convert.ToSingle(lblDiscountEMP.Text);
                                }
                            }
                            trans.Discount3 = dis3;

                            if (trans.BestBidAmount == totalAmt3) {
                                trans.BestBid = bestBidSeq;
                                bestBidAmt = totalAmt3;
                            }
                            trans.PayableAmt3 = Convert.ToDouble(txtPayableAmt3.Text);
                        }
                        // The highest of the three scaled prices is computed the same way as for a
                        // new bid and drives the three-way tie rule below.
                        highestPrice = trans.Price1 > trans.Price2
                                ? trans.Price1 > trans.Price3
                                        ? trans.Price1
                                        : trans.Price3
                                : trans.Price2 > trans.Price3
                                        ? trans.Price2
                                        : trans.Price3;

                        // This compares bestBidAmt with totalAmt2 rather than totalAmt1. Since the
                        // first condition already requires the two to be equal, the outcome
                        // matches the new-bid rule. The same holds for totalAmt3 in the next
                        // check.
                        if ((totalAmt1 == totalAmt2) && (totalAmt2 == bestBidAmt)
                                    && (trans.Price1 > trans.Price2)) {
                            trans.BestBid = 1;
                        }
                        if (totalAmt1 == totalAmt3 && totalAmt3 == bestBidAmt
                                    && trans.Price1 > trans.Price3) {
                            trans.BestBid = 1;
                        }

                        if (totalAmt2 == totalAmt3 && totalAmt3 == bestBidAmt
                                    && trans.Price2 > trans.Price3) {
                            trans.BestBid = 2;
                        }
                        // When all three amounts are equal, the earliest row carrying the highest
                        // price becomes the best bid, as in a new bid.
                        if (totalAmt1 == totalAmt2 && totalAmt1 == totalAmt3) {
                            if (trans.Price1 == highestPrice) {
                                trans.BestBid = 1;
                            }
                            else if (trans.Price2 == highestPrice) {
                                trans.BestBid = 2;
                            }
                            else if (trans.Price3 == highestPrice) {
                                trans.BestBid = 3;
                            }
                        }

                        trans.TotalBids = bestBidSeq;
                        trans.PaymentMode = Convert.ToInt32(rblPaymentMode.SelectedValue);
                        // Cheque and ASBA are stored as for a new bid. Any other payment mode
                        // keeps the payment-gateway reference from hdnPGRefNo, which a new bid
                        // does not set.
                        if (trans.PaymentMode == ((int)(IPOPaymode.CHEQUE))) {
                            trans.ChequeNo = txtChequeNo.Text;
                            trans.MICRCode = txtMICRNo.Text;
                            if (ddlBank.SelectedValue != "-1") {
                                trans.ChequeBranch = ddlBank.SelectedValue;
                            }
                            string strChequeDate = txtChequeDate.Text;
                            strChequeDate =FT.IPOBL.IPOCommonMethods.ConvertToNormalDate(strChequeDate);
                            trans.ChequeDate = Convert.ToDateTime(strChequeDate);
                        }
                        else if (trans.PaymentMode == ((int)(IPOPaymode.ASBA))) {
                            trans.ASBALocationCode = ddlASBALocation.SelectedValue;
                            trans.ASBALocationName = ddlASBALocation.SelectedItem.Text;
                            trans.ASBABankCode = ddlASBABank.SelectedValue;
                            trans.ASBABankName = ddlASBABank.SelectedItem.Text;
                            trans.ASBABranchName = txtASBABranchName.Text;
                            trans.ASBAAccountNo = txtASBAAccountNo.Text;
                        }
                        else {
                            trans.PGReferenceNo = hdnPGRefNo.Value;
                        }
                        trans.BidEnteredByClientId = SessionManager.GetLoggedinUser.UserId;
                        trans.BidEnteredByGroupId = SessionManager.GetLoggedinUser.GroupId;
                        // Admin walk-in revisions are explicitly flagged as non-ODIN users
                        // whichever branch built the client details.
                        if (GenericConfigManager.IsAdminUser && chkWalkinClient.Checked) {
                            trans.User.ODINUser = false;
                        }
                        // The margin and payable labels are refreshed by CalculateMarginAmount
                        // before they are read, then scaled by 100, with BidAmount again taken
                        // from the margin label.
                        CalculateMarginAmount();
                        trans.MarginAmount = Convert.ToDouble(lblMarginPay.Text) * 100;
                        trans.PayableAmount = Convert.ToDouble(lblPayableAmt.Text) * 100;
                        trans.BidAmount = Convert.ToDouble(lblMarginPay.Text) * 100;
                        // The previous payment mode, gateway reference and margin, the last scaled
                        // by 100, are carried with the revision so that the earlier payment stays
                        // attached to it. hdnPGRefNo feeds both PGReferenceNo and PreviousPGRefNo.
                        trans.PreviousPaymentMode = Convert.ToInt32(hdnPrevPayMode.Value);
                        trans.PreviousPGRefNo = hdnPGRefNo.Value;
                        trans.PreviousMarginAmt = Convert.ToDouble(hdnPrevMgnPay.Value) * 100;
                        trans.BidStatus = hdBidStatus.Value;
                        hdnConfirm.Value = "true";
                        // The revision replaces any transaction already held under
                        // "BidConfirmTrans". The duplicate-PAN check and redirects that follow
                        // match the new-bid path.
                        Session.Add("BidConfirmTrans", trans);
                        String offerType = Request.QueryString["OfferType"].ToString().Trim();
                        if(chkWalkinClient.Checked) {

                            FT.IPOBL.IPOTransaction ipoTran = new FT.IPOBL.IPOTransaction();
                            GenericResponse objDupPANResponse = new GenericResponse();
                            objDupPANResponse = ipoTran.GetDuplicatePANDetails(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString, trans.IPOCode, txtPanNo.Text.ToUpper(), txtApplicationNo.Text);
                            if (objDupPANResponse.ResponseStatus) {
                                if (objDupPANResponse.ResponseDataset.Tables[0].Rows.Count > 0) {
                                    lblDuplicatePANMessage.Text = "Bid has already placed in this offer using the same PAN number " + global::System.Web.HttpUtility.HtmlEncode(txtPanNo.Text.ToUpper()) + ".Do you want to continue?";
                                    mpeDuplicatePAN.Show();
                                }
                                else {
                                    // The redirect passes the posted revision marker and the
                                    // trimmed offer type on to the summary page without ending the
                                    // response early.
                                    Response.Redirect("frmBidTransactionSummary.aspx?Revision=" + hdRevision.Value+ "&OfferType="+offerType, false);
                                }
                            }
                            else {
                                SetErrorMessage(objDupPANResponse);
                            }

                        }
                        else {
                            Response.Redirect("frmBidTransactionSummary.aspx?Revision=" + hdRevision.Value+ "&OfferType="+offerType, false);
                        }
                    }
                }
            }
        }
        catch (Exception ex) {
            // Parsing errors, Substring on short or dash-less values, a missing query parameter
            // and data-layer failures all end here. The error is logged under the page and handler
            // names, and the user sees message IPO11. A transaction stored in session before the
            // failure stays there.
            ErrorLog.WriteLog("frmBidTransaction.aspx", "btnBid_Click",
                GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            BasePage.ShowCustomizedErrorMessage(MsgManager.GetMsgCodeValue("IPO11"), Page, GetType());
        }
    }
}

#pragma warning restore 1591
