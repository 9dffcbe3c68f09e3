/*
 * Drives part of an IPO bid entry page: it fills client, depository and exchange details, sets up
 * each investor category's price band, dates and bid types, and checks bid revisions against the
 * category's modify flags. Hidden fields carry state between these steps. BindCategryDetails fills
 * the modify flags that VerifyQtyPrice later reads, and SetACLRestrictions sets
 * isAllowedPostApplication, which BindCategryDetails consults for admins past the offer end.
 * BindUCC and ddlExchange_OnSelectedIndexChanged share isExchangeChanged to choose between
 * rebuilding the exchange list and only updating the UCC label. A duplicate-PAN path exports
 * matching rows as a CSV download.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FT.IPOBL;
using FT.GenericBL;
using TradingBL;
using System.IO;
using FT.Presentation;

public partial class IPO_frmBidTransactionNew : FT.BasePage, System.Web.SessionState.IRequiresSessionState
{

    /// <summary>
    /// Copies a looked-up client into the form; bValid controls whether client type and category
    /// locking are applied, and bBeneficiaryId chooses between binding the beneficiary list afresh
    /// and only selecting strClientBeneficiaryId in the existing list.
    /// </summary>
    private void SetManualClientDetails(FT.IPOBL.UserDetails user, bool bValid, bool bBeneficiaryId, string strClientBeneficiaryId)
    {
        string strName = string.Empty;

        if (user.FirstName != null)
        {
            // The name is joined piece by piece, so FirstName "A" with a null LastName gives "A",
            // while a null FirstName with LastName "B" gives " B" with a leading space.
            strName = strName + user.FirstName;
        }

        if (user.LastName != null)
        {
            strName = strName + " " + user.LastName;
        }

        txtClientName.Text = strName;
        txtBroker.Text = user.BrokerCode;
        txtPanNo.Text = user.PAN;
        // An empty custodian code leaves the dropdown's current selection as it was.
        if (user.CustodianCode != string.Empty)
        {
            ddlIPOCustodianCode.SelectedValue = user.CustodianCode;
        }
        txtAddress.Text = user.Address1;
        txtSubBroker.Text = user.SubBrokerCode;

        try
        {
            // A DropDownList throws when SelectedValue is not among its items, so a group the list
            // lacks falls back to the logged-in user's group.
            ClientIdSearchUC.GroupIdControl.SelectedValue = user.GroupId;
        }
        catch (Exception e)
        {
            ClientIdSearchUC.GroupIdControl.SelectedValue = FT.SessionManager.GetLoggedinUser.GroupId;
        }

        if (bValid)
        {
            // Client types are bound for the current IPO code before selecting, so the user's
            // client type can be found in the list; the hidden copy keeps the value for later
            // postbacks.
            BindClientType(hdnIPOCode.Value);
            ddlClientType.SelectedValue = user.ClientType;
            hidClientType.Value = user.ClientType;
            // For the QIB category, users who are not admins cannot change category or client type
            // after a valid lookup.
            if ((Convert.ToInt32(ddlIPOCategory.SelectedValue) == EnumCategory.QIB) && (!GenericConfigManager.IsAdminUser))
            {
                ddlIPOCategory.Enabled = false;
                ddlClientType.Enabled = false;
            }
        }

        if (user.BeneficiaryDetails != null)
        {
            txtBeneficiaryId.Visible = false;


            // Search mode "P" shows the beneficiary dropdown, and "B" shows a read-only text box
            // instead; any other value leaves both as they were.
            if (hdSearch.Value == "P")
                ddlBeneficiaryId.Visible = true;

            else if (hdSearch.Value == "B")
            {
                tdDPBenefLabel1.Visible = true;
                ddlBeneficiaryId.Visible = false;

                tdlblBeneficiaryId.Visible = true;
                txtBeneficiaryId_R.Visible = true;
                txtBeneficiaryId_R.Enabled = false;

            }
            tdlblBeneficiaryId.Visible = true;


            DPSearchUC.Visible = false;

            txtDPId.Visible = true;
            txtDPId.Enabled = true;


            if (!bBeneficiaryId)
            {
                // The list is rebuilt from the user's beneficiary records, using the same column
                // for text and value.
                ddlBeneficiaryId.DataSource = user.BeneficiaryDetails;
                ddlBeneficiaryId.DataTextField = "sClientBeneficiaryId";
                ddlBeneficiaryId.DataValueField = "sClientBeneficiaryId";
                ddlBeneficiaryId.DataBind();
                txtBeneficiaryId_R.Text = ddlBeneficiaryId.SelectedValue;

                // "Other" is appended after DataBind, so it stays the last item and is never the
                // default selection.
                ddlBeneficiaryId.Items.Add(new ListItem("Other", "-100"));

                // Get DP details for the selected beneficiary account
                if (ddlBeneficiaryId.SelectedItem.Value != "-1")
                {
                    BindDPId(user.BeneficiaryDetails);
                    ddlDPId.SelectedValue = ddlBeneficiaryId.SelectedItem.Value.Substring(0, 8);
                    DPSearchUC.DP = ddlDPId.SelectedItem.Text;
                    txtDPId.Enabled = false;

                }

            }
            else
            {
                // On this path the DP list is not rebound, so the prefix selection depends on
                // ddlDPId already holding that DP id from an earlier bind.
                ddlBeneficiaryId.SelectedValue = strClientBeneficiaryId;
                if (ddlBeneficiaryId.SelectedItem.Value != "-1")
                {
                    ddlDPId.SelectedValue = ddlBeneficiaryId.SelectedItem.Value.Substring(0, 8);
                    txtDPId.Enabled = false;
                }
            }



        }


    }

    /// <summary>
    /// Shows one category's price band, dates and permitted bid types. "1", "2", "3", "4" and "99"
    /// read the Ret, NIB, QIB, EMP and NonCust fields of IPODetails; any other code only clears the
    /// error and the bid type selections. In bid mode "1" it then enables or blocks btnBid from the
    /// category's dates.
    /// </summary>
    private void BindCategryDetails(string strAppCategry, FT.IPOBL.IPO objIPO)
    {
        lblErrorMsg.Text = string.Empty;
        string strBidMessage = string.Empty;
        // All three bid types are cleared first, so a selection left over from another category
        // cannot survive.
        rblBidType.Items[0].Selected = false;
        rblBidType.Items[1].Selected = false;
        rblBidType.Items[2].Selected = false;
        // The chosen category is kept in a hidden field; with a Confirm query it is compared with
        // hdChangedCatgry to see whether the user switched category.
        hdSelectedCatgry.Value = strAppCategry;

        if (strAppCategry == "1")
        {
            lblFloorPrice.Text = objIPO.IPODetails.RetFloorPrice.ToString("0.00");
            lblCapPrice.Text = objIPO.IPODetails.RetCapPrice.ToString("0.00");
            lblStartDate.Text = objIPO.IPODetails.RetStartDate.ToString();
            lblEndDate.Text = objIPO.IPODetails.RetEndDate.ToString();
            // Each of the three bid type items is enabled only when the category allows it; the
            // default selection is the first allowed one in the order Manual, CutOff, Partial.
            rblBidType.Items[0].Enabled = objIPO.IPODetails.RETManual;
            rblBidType.Items[1].Enabled = objIPO.IPODetails.RETCutOff;
            rblBidType.Items[2].Enabled = objIPO.IPODetails.RETPartial;

            rblBidType.Items[0].Selected = objIPO.IPODetails.RETManual;
            if (!rblBidType.Items[0].Selected)
                rblBidType.Items[1].Selected = objIPO.IPODetails.RETCutOff;
            if (!rblBidType.Items[0].Selected && !rblBidType.Items[1].Selected)
                rblBidType.Items[2].Selected = objIPO.IPODetails.RETPartial;

            lblPartial.Text = objIPO.IPODetails.RetPartialPrice.ToString("0.00");
            // These three flags are what VerifyQtyPrice later reads to allow or refuse quantity
            // and price revisions.
            hdnModifyFlag.Value = objIPO.IPODetails.RetModifyFlag.ToString();
            hdnQtyModifyFlag.Value = objIPO.IPODetails.RetModifyQtyFlag.ToString();
            hdnPriceModifyFlag.Value = objIPO.IPODetails.RetModifyPriceFlag.ToString();

        }
        else if (strAppCategry == "2")
        {
            lblFloorPrice.Text = objIPO.IPODetails.NIBFloorPrice.ToString("0.00");
            lblCapPrice.Text = objIPO.IPODetails.NIBCapPrice.ToString("0.00");
            lblStartDate.Text = objIPO.IPODetails.NIBStartDate.ToString();
            lblEndDate.Text = objIPO.IPODetails.NIBEndDate.ToString();
            rblBidType.Items[0].Enabled = objIPO.IPODetails.NIBManual;
            rblBidType.Items[1].Enabled = objIPO.IPODetails.NIBCutOff;
            rblBidType.Items[2].Enabled = objIPO.IPODetails.NIBPartial;

            rblBidType.Items[0].Selected = objIPO.IPODetails.NIBManual;
            if (!rblBidType.Items[0].Selected)
                rblBidType.Items[1].Selected = objIPO.IPODetails.NIBCutOff;
            if (!rblBidType.Items[0].Selected && !rblBidType.Items[1].Selected)
                rblBidType.Items[2].Selected = objIPO.IPODetails.NIBPartial;

            lblPartial.Text = objIPO.IPODetails.NIBPartialPrice.ToString("0.00");
            hdnModifyFlag.Value = objIPO.IPODetails.NIBModifyFlag.ToString();
            hdnQtyModifyFlag.Value = objIPO.IPODetails.NIBModifyQtyFlag.ToString();
            hdnPriceModifyFlag.Value = objIPO.IPODetails.NIBModifyPriceFlag.ToString();

        }
        else if (strAppCategry == "3")
        {
            lblFloorPrice.Text = objIPO.IPODetails.QIBFloorPrice.ToString("0.00");
            lblCapPrice.Text = objIPO.IPODetails.QIBCapPrice.ToString("0.00");
            lblStartDate.Text = objIPO.IPODetails.QIBStartDate.ToString();
            lblEndDate.Text = objIPO.IPODetails.QIBEndDate.ToString();
            rblBidType.Items[0].Enabled = objIPO.IPODetails.QIBManual;
            rblBidType.Items[1].Enabled = objIPO.IPODetails.QIBCutOff;
            rblBidType.Items[2].Enabled = objIPO.IPODetails.QIBPartial;

            rblBidType.Items[0].Selected = objIPO.IPODetails.QIBManual;
            if (!rblBidType.Items[0].Selected)
                rblBidType.Items[1].Selected = objIPO.IPODetails.QIBCutOff;
            if (!rblBidType.Items[0].Selected && !rblBidType.Items[1].Selected)
                rblBidType.Items[2].Selected = objIPO.IPODetails.QIBPartial;

            lblPartial.Text = objIPO.IPODetails.QIBPartialPrice.ToString("0.00");
            hdnModifyFlag.Value = objIPO.IPODetails.QIBModifyFlag.ToString();
            hdnQtyModifyFlag.Value = objIPO.IPODetails.QIBModifyQtyFlag.ToString();
            hdnPriceModifyFlag.Value = objIPO.IPODetails.QIBModifyPriceFlag.ToString();

        }
        else if (strAppCategry == "4")
        {
            lblFloorPrice.Text = objIPO.IPODetails.EmpFloorPrice.ToString("0.00");
            lblCapPrice.Text = objIPO.IPODetails.EmpCapPrice.ToString("0.00");
            lblStartDate.Text = objIPO.IPODetails.EMPStartDate.ToString();
            lblEndDate.Text = objIPO.IPODetails.EMPEndDate.ToString();
            rblBidType.Items[0].Enabled = objIPO.IPODetails.EMPManual;
            rblBidType.Items[1].Enabled = objIPO.IPODetails.EMPCutOff;
            rblBidType.Items[2].Enabled = objIPO.IPODetails.EMPPartial;

            rblBidType.Items[0].Selected = objIPO.IPODetails.EMPManual;
            if (!rblBidType.Items[0].Selected)
                rblBidType.Items[1].Selected = objIPO.IPODetails.EMPCutOff;
            if (!rblBidType.Items[0].Selected && !rblBidType.Items[1].Selected)
                rblBidType.Items[2].Selected = objIPO.IPODetails.EMPPartial;

            lblPartial.Text = objIPO.IPODetails.EMPPartialPrice.ToString("0.00");
            hdnModifyFlag.Value = objIPO.IPODetails.EMPModifyFlag.ToString();
            hdnQtyModifyFlag.Value = objIPO.IPODetails.EMPModifyQtyFlag.ToString();
            hdnPriceModifyFlag.Value = objIPO.IPODetails.EMPModifyPriceFlag.ToString();

        }
        else if (strAppCategry == "99")
        {
            // Under offer type "3", a disclosure flag of 1 replaces the price with "Non-Disclosed"
            // and hides the rupee label; otherwise the price is shown with two decimals.
            if (hdOfferType.Value == "3" && objIPO.IPODetails.NonCustDisclosedFloorFlag == 1) // if OfferType equal to 3 and Flag 1 than Non-Disclosed
            {
                lblFloorRs.Visible = false;
                lblFloorPrice.Text = "Non-Disclosed";
            }
            else
            {
                lblFloorPrice.Text = objIPO.IPODetails.NonCustFloorPrice.ToString("0.00");
            }

            if (hdOfferType.Value == "3" && objIPO.IPODetails.NonCustDisclosedCapFlag == 1)
            {
                lblCapRs.Visible = false;
                lblCapPrice.Text = "Non-Disclosed";
            }
            else
            {
                lblCapPrice.Text = objIPO.IPODetails.NonCustCapPrice.ToString("0.00");
            }

            lblStartDate.Text = objIPO.IPODetails.NonCustStartDate.ToString();
            lblEndDate.Text = objIPO.IPODetails.NonCustEndDate.ToString();
            rblBidType.Items[0].Enabled = objIPO.IPODetails.NonCustManual;
            rblBidType.Items[1].Enabled = objIPO.IPODetails.NonCustCutOff;
            rblBidType.Items[2].Enabled = objIPO.IPODetails.NonCustPartial;

            // Unlike the other categories, only the first bid type's selection is set here, with
            // no fallback to CutOff or Partial, and the partial price text and its literal are
            // hidden.
            rblBidType.Items[0].Selected = objIPO.IPODetails.NonCustManual;
            FTWebLiteral22.Visible = false;
            lblPartial.Text = string.Empty;
            hdnModifyFlag.Value = objIPO.IPODetails.NonCustModifyFlag.ToString();
            hdnQtyModifyFlag.Value = objIPO.IPODetails.NonCustModifyQtyFlag.ToString();
            hdnPriceModifyFlag.Value = objIPO.IPODetails.NonCustModifyPriceFlag.ToString();
        }
        if (hdnBidMode.Value == "1")
        {
            // Price boxes are cleared and reopened for a manual bid on a fresh entry, or on a
            // confirmation postback where the category has changed, so prices from another band
            // are not carried over.
            if ((rblBidType.Items[0].Selected && Request.QueryString["Confirm"] == null) || (Request.QueryString["Confirm"] != null && hdSelectedCatgry.Value != hdChangedCatgry.Value))
            {
                txtPrice1.Enabled = true;
                txtPrice1.Text = string.Empty;
                txtPrice2.Enabled = true;
                txtPrice2.Text = string.Empty;
                txtPrice3.Enabled = true;
                txtPrice3.Text = string.Empty;
            }

            // The date checks run on a fresh entry or after a category change, but not on a plain
            // confirmation postback.
            if (Request.QueryString["Confirm"] == null || (Request.QueryString["Confirm"] != null && hdSelectedCatgry.Value != hdChangedCatgry.Value))
            {
                BindPriceOnBidTypeChange();


                // The dates are parsed back from the label text written above with
                // DateTime.ToString, so both steps use the same current culture.
                DateTime dtmStartDate = Convert.ToDateTime(lblStartDate.Text);
                DateTime dtmEndDate = Convert.ToDateTime(lblEndDate.Text);

                // Before the start date, client selection and the bid button are disabled and the
                // method returns, so the end date is not checked.
                if (dtmStartDate > DateTime.Now)
                {
                    FT.BasePage.ShowCustomizedErrorMessage("Bid can be submitted only on or after the Start date", Page, this.GetType());

                    EnableClientId(false);
                    btnBid.Enabled = false;
                    if (chkWalkinClient.Checked)
                    {
                        txtClientName.Enabled = false;
                    }
                    return;
                }
                else
                {
                    EnableClientId(true);
                    // The button starts disabled, and only the branches below turn it back on.
                    btnBid.Enabled = false;
                    if (chkWalkinClient.Checked)
                    {
                        txtClientName.Enabled = true;
                    }
                    // Allow post application entry even after the offer time is over.
                    if (GenericConfigManager.IsAdminUser)
                    {
                        // For admins, the end date and time go to the server-side expiry check as
                        // "dd-MM-yyyy" and "HH:mm".
                        String strIPOEndDate = dtmEndDate.ToString("dd-MM-yyyy");
                        bool bIsIPOExpired = IsIPOExpiredForPostModification(strIPOEndDate, dtmEndDate.ToString("HH:mm"));
                        // Expired by the server check but ending today or later: for an end of
                        // 17:00 today checked at 17:30, the server reports expired and the end
                        // date is not before today's midnight, so bidding stays open only when
                        // isAllowedPostApplication is set.
                        if (bIsIPOExpired && !(dtmEndDate < DateTime.Now.Date))
                        {
                            if (!isAllowedPostApplication)
                            {
                                FT.BasePage.ShowCustomizedErrorMessage("Offer has expired for the selected Category", Page, this.GetType());
                                btnBid.Enabled = false;
                            }
                            else if (isAllowedPostApplication)
                                btnBid.Enabled = true;
                        }
                        else if (dtmEndDate < DateTime.Now.Date)
                        {
                            FT.BasePage.ShowCustomizedErrorMessage("Offer has expired for the selected Category", Page, this.GetType());
                            btnBid.Enabled = false;
                        }
                        else
                            btnBid.Enabled = true;
                    }
                    else
                    {
                        // Users who are not admins are compared with the current time directly, so
                        // the offer closes at the exact end time.
                        if (dtmEndDate < DateTime.Now)
                        {
                            FT.BasePage.ShowCustomizedErrorMessage("Offer has expired for the selected Category", Page, this.GetType());
                            btnBid.Enabled = false;
                        }
                        else
                            btnBid.Enabled = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Compares the entered bid rows with the previous ones, stored colon-separated in hdnPrevQty
    /// and hdnPrevPrice. Modify flag "0" refuses lower values, "1" refuses higher values and "3"
    /// refuses any change; it returns false after showing the first breach.
    /// </summary>
    private bool VerifyQtyPrice()
    {
        // The loops run from 1 to Length minus 1, so a value such as "100:200:" splits into three
        // entries and checks txtQty1 and txtQty2 against 100 and 200.
        string[] strARQty = hdnPrevQty.Value.Split(':');
        string[] strARPrice = hdnPrevPrice.Value.Split(':');

        // When both quantity and price flags are "3", every filled row must match exactly,
        // whatever hdnModifyFlag holds.
        if (hdnQtyModifyFlag.Value == "3" && hdnPriceModifyFlag.Value == "3")
        {
            for (int i = 1; i < strARQty.Length; i++)
            {
                string strQtyID = "txtQty" + i;
                string strQty = ((System.Web.UI.WebControls.TextBox)(tblTrans.FindControl(strQtyID))).Text;
                // Empty rows are skipped, so only rows the user filled in are compared.
                if (strQty != string.Empty)
                {
                    // Previous minus new is non-zero for any change: 150 against 120 gives 30, so
                    // the revision is refused.
                    if ((Convert.ToInt32(strARQty[i - 1]) - Convert.ToInt32(strQty)) != 0)
                    {
                        FT.BasePage.ShowCustomizedErrorMessage("Bid Quantity Revision not allowed", Page, this.GetType());
                        return false;
                    }
                }
            }
            for (int i = 1; i < strARPrice.Length; i++)
            {
                string strPriceID = "txtPrice" + i;
                string strPrice = ((System.Web.UI.WebControls.TextBox)(tblTrans.FindControl(strPriceID))).Text;
                if (strPrice != string.Empty)
                {
                    if ((Convert.ToDouble(strARPrice[i - 1]) - Convert.ToDouble(strPrice)) != 0)
                    {
                        FT.BasePage.ShowCustomizedErrorMessage("Bid Price Revision not allowed", Page, this.GetType());
                        return false;
                    }
                }
            }
            return true;
        }

        // The per-direction checks below apply only when hdnModifyFlag is "0"; any other value
        // returns true without further checks.
        if (hdnModifyFlag.Value == "0")
        {
            int intBidType = Convert.ToInt32(rblBidType.SelectedItem.Value);

            if (intBidType == (int)Transaction.BidTypes.Bid)
            {
                if (hdnQtyModifyFlag.Value == "0")
                {
                    for (int i = 1; i < strARQty.Length; i++)
                    {
                        string strQtyID = "txtQty" + i;
                        string strQty = ((System.Web.UI.WebControls.TextBox)(tblTrans.FindControl(strQtyID))).Text;
                        if (strQty != string.Empty)
                        {
                            // A positive difference means the new quantity is lower: a previous
                            // 150 with a new 120 gives 30 and is refused under flag "0".
                            if ((Convert.ToInt32(strARQty[i - 1]) - Convert.ToInt32(strQty)) > 0)
                            {
                                FT.BasePage.ShowCustomizedErrorMessage("Lower Bid Quantity Revision is not allowed", Page, this.GetType());
                                return false;
                            }
                        }
                    }
                }
                if (hdnPriceModifyFlag.Value == "0")
                {
                    for (int i = 1; i < strARPrice.Length; i++)
                    {
                        string strPriceID = "txtPrice" + i;
                        string strPrice = ((System.Web.UI.WebControls.TextBox)(tblTrans.FindControl(strPriceID))).Text;
                        if (strPrice != string.Empty)
                        {
                            if ((Convert.ToDouble(strARPrice[i - 1]) - Convert.ToDouble(strPrice)) > 0)
                            {
                                FT.BasePage.ShowCustomizedErrorMessage("Lower Bid Price Revision is not allowed", Page, this.GetType());
                                return false;
                            }
                        }
                    }
                }
                if (hdnQtyModifyFlag.Value == "1")
                {
                    for (int i = 1; i < strARQty.Length; i++)
                    {
                        string strQtyID = "txtQty" + i;
                        string strQty = ((System.Web.UI.WebControls.TextBox)(tblTrans.FindControl(strQtyID))).Text;
                        if (strQty != string.Empty)
                        {
                            // A negative difference means the new quantity is higher: a previous
                            // 100 with a new 150 gives -50 and is refused under flag "1".
                            if ((Convert.ToInt32(strARQty[i - 1]) - Convert.ToInt32(strQty)) < 0)
                            {
                                FT.BasePage.ShowCustomizedErrorMessage("Upper Bid Quantity Revision is not allowed", Page, this.GetType());
                                return false;
                            }
                        }
                    }
                }
                if (hdnPriceModifyFlag.Value == "1")
                {
                    for (int i = 1; i < strARPrice.Length; i++)
                    {
                        string strPriceID = "txtPrice" + i;
                        string strPrice = ((System.Web.UI.WebControls.TextBox)(tblTrans.FindControl(strPriceID))).Text;
                        if (strPrice != string.Empty)
                        {
                            if ((Convert.ToDouble(strARPrice[i - 1]) - Convert.ToDouble(strPrice)) < 0)
                            {
                                FT.BasePage.ShowCustomizedErrorMessage("Upper Bid Price Revision is not allowed", Page, this.GetType());
                                return false;
                            }
                        }
                    }
                }
                if (hdnQtyModifyFlag.Value == "3")
                {
                    for (int i = 1; i < strARQty.Length; i++)
                    {
                        string strQtyID = "txtQty" + i;
                        string strQty = ((System.Web.UI.WebControls.TextBox)(tblTrans.FindControl(strQtyID))).Text;
                        if (strQty != string.Empty)
                        {
                            if ((Convert.ToInt32(strARQty[i - 1]) - Convert.ToInt32(strQty)) != 0)
                            {
                                FT.BasePage.ShowCustomizedErrorMessage("Bid Quantity Revision is not allowed", Page, this.GetType());
                                return false;
                            }
                        }
                    }
                }
                if (hdnPriceModifyFlag.Value == "3")
                {
                    for (int i = 1; i < strARPrice.Length; i++)
                    {
                        string strPriceID = "txtPrice" + i;
                        string strPrice = ((System.Web.UI.WebControls.TextBox)(tblTrans.FindControl(strPriceID))).Text;
                        if (strPrice != string.Empty)
                        {
                            if ((Convert.ToDouble(strARPrice[i - 1]) - Convert.ToDouble(strPrice)) != 0)
                            {
                                FT.BasePage.ShowCustomizedErrorMessage("Bid Price Revision is not allowed", Page, this.GetType());
                                return false;
                            }
                        }
                    }
                }
            }
            else if (intBidType == 2 || intBidType == 3)
            {
                if (hdnQtyModifyFlag.Value == "0" && (Convert.ToInt32(strARQty[0]) - Convert.ToInt32(txtQty1.Text)) > 0)
                {
                    FT.BasePage.ShowCustomizedErrorMessage("Lower Bid Quantity Revision is not allowed", Page, this.GetType());
                    return false;
                }
                if (hdnQtyModifyFlag.Value == "1" && (Convert.ToInt32(strARQty[0]) - Convert.ToInt32(txtQty1.Text)) < 0)
                {
                    FT.BasePage.ShowCustomizedErrorMessage("Upper Bid Quantity Revision is not allowed", Page, this.GetType());
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Walk-in clients are never allowed for offer type "3"; otherwise the ACL check 208 decides.
    /// The ACL check 284 result is stored for the post-application rule in BindCategryDetails, so
    /// this must run before that method.
    /// </summary>
    private void SetACLRestrictions()
    {
        bool bAuthorization = false;
        bAuthorization = FT.ACLManager.IsACLAllowed(208);

        if (hdOfferType.Value == "3")
        {
            chkWalkinClient.Enabled = false;
        }
        else
        {
            if (bAuthorization)
            {
                chkWalkinClient.Enabled = true;
            }
            else
            {
                chkWalkinClient.Enabled = false;
            }
        }

        isAllowedPostApplication = FT.ACLManager.IsACLAllowed(284);
    }

    /// <summary>
    /// Asks the server whether the offer end has passed. The date is normalised by
    /// IPOCommonMethods, then sent as "yyyy-MM-dd HH:mm" built from strEndTime; a null response or
    /// any exception, which is logged, gives false.
    /// </summary>
    public bool IsIPOExpiredForPostModification(String strEndDate, String strEndTime)
    {
        bool IsExpired = false;
        try
        {
            GenericResponse objGenericRes = new GenericResponse();
            String strEndDateTime = string.Empty;
            strEndDate = IPOCommonMethods.ConvertToNormalDate(strEndDate);
            strEndDateTime = Convert.ToDateTime(strEndDate).ToString("yyyy-MM-dd") + " " + strEndTime;
            objGenericRes = IPO.IsIPOExpired(FT.SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString, strEndDateTime);
            if (objGenericRes != null)
                IsExpired = objGenericRes.ResponseStatus;
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmIPOMaster.aspx", "IsIPOExist", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        return IsExpired;
    }

    protected void btnDupPANOk_Click(object sender, EventArgs e)
    {
        // Passing false to Redirect leaves the current request running instead of aborting it at
        // once.
        Response.Redirect("frmBidTransactionSummary.aspx?Revision=" + hdRevision.Value + "&OfferType=" + hdOfferType.Value, false);
    }

    protected void btnDupPANDetails_Click(object sender, EventArgs e)
    {
        FT.IPOBL.IPOTransaction objTrans = new FT.IPOBL.IPOTransaction();
        FT.GenericBL.GenericResponse objRes = new FT.GenericBL.GenericResponse();
        // The lookup uses the IPO code, the PAN in upper case and the trimmed application number;
        // a CSV is produced only when the call succeeds and the first table has rows.
        objRes = objTrans.GetDuplicatePANDetails(FT.SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString, lblIPOCode.Text, txtPanNo.Text.ToUpper(), txtApplicationNo.Text.Trim());
        if (objRes.ResponseStatus && objRes.ResponseDataset.Tables[0].Rows.Count > 0)
        {
            DownloadCSVFile(objRes.ResponseDataset.Tables[0]);
        }

    }

    /// <summary>
    /// Writes the rows to a CSV under the application's Files folder, then streams that file back
    /// as an attachment.
    /// </summary>
    private void DownloadCSVFile(DataTable dtCSVData)
    {

        string strPath = string.Empty;

        strPath = @"..\Files\IPO\DuplicatePAN\Transaction";

        strPath = Server.MapPath(strPath);

        if (!System.IO.Directory.Exists(strPath))
        {
            System.IO.Directory.CreateDirectory(strPath);
        }

        string strFile = string.Empty;

        // The name is built from day, month, hour and minute padded to two digits, so day 9, month
        // 11 at 14:05 gives "DuplicatePAN_0911_1405.csv".
        strFile = "DuplicatePAN_" + DateTime.Now.Day.ToString("00") + DateTime.Now.Month.ToString("00") + "_" + DateTime.Now.Hour.ToString("00") +
            DateTime.Now.Minute.ToString("00") + ".csv";

        // The stored file is prefixed with the session id, so two sessions in the same minute
        // write different files, while the browser sees only the shorter name.
        string FilePath = strPath + "\\" + Session.SessionID + "_" + strFile;

        GenericResponse objRes = new GenericResponse();
        IPOTransaction objTransaction = new IPOTransaction();

        objRes = objTransaction.ExportDuplicatePANCSVFile(dtCSVData, FilePath);

        if (objRes.ResponseStatus == true)
        {
            Response.AddHeader("content-disposition", "attachment; filename=" + strFile);
            Response.ContentType = "application/excel";
            StreamReader objSR = new StreamReader(FilePath);
            Response.Write(objSR.ReadToEnd());
            objSR.Close();
            Response.Flush();
            // Response.End stops the page here, so no page markup is appended after the CSV text.
            Response.End();
        }
    }

    /// <summary>
    /// Narrows the form to a single bid row, clearing and disabling the second and third quantity
    /// and price boxes, and locks broker, depository and beneficiary fields. It also hides the best
    /// bid amount, external application, walk-in and bid type sections and the second payment mode,
    /// and shows the exchange and UCC fields.
    /// </summary>
    private void EnableDisableControls()
    {
        rblPaymentMode.Items[1].Enabled = false;

        txtQty2.Text = string.Empty;
        txtQty3.Text = string.Empty;
        txtPrice2.Text = string.Empty;
        txtPrice3.Text = string.Empty;
        txtQty2.Enabled = false;
        txtQty3.Enabled = false;
        txtPrice2.Enabled = false;
        txtPrice3.Enabled = false;
        txtSubBroker.Enabled = false;
        txtSubBroker.Text = string.Empty;
        txtBroker.Enabled = false;
        txtBeneficiaryId.Enabled = false;
        txtDPId.Enabled = false;
        ddlBeneficiaryId.Enabled = false;
        ddlDPId.Enabled = false;
        ddlBeneficiaryId.Enabled = false;
        txtBeneficiaryId_R.Enabled = false;
        txtSearchBeneficiaryId.Enabled = false;
        txtAddress.Text = string.Empty;

        ddlExchange.Visible = true;
        FTWebLabel19.Visible = true;
        lblUCC.Visible = true;
        lblExchange.Visible = true;
        trBid2.Style.Add("display", "none");
        trBid3.Style.Add("display", "none");

        tdBid1.Style.Add("display", "none");
        tdBid.Style.Add("display", "none");
        FTWebLabel9.Style.Add("display", "none");

        lblBestBidAmt.Style.Add("display", "none");

        chkExternalApp.Style.Add("display", "none");
        txtApplicationNo.Style.Add("display", "none");
        FTWebLiteral1.Visible = false;

        // The second payment mode is both disabled above and hidden here through its own style.
        rblPaymentMode.Items[1].Attributes.CssStyle.Add("display", "none");
        chkWalkinClient.Style.Add("display", "none");
        tblBidTypes.Style.Add("display", "none");

    }

    protected void ddlExchange_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // Setting this flag first makes BindUCC only update the UCC label for the chosen exchange,
        // instead of rebuilding the list.
        isExchangeChanged = true;
        if (hdOfferType.Value == "3")
        {
            BindUCC();
        }
        // Whatever the offer type, a client type not mapped to the chosen exchange blocks the bid.
        if (!ValidateClientType(ddlClientType.SelectedItem.Text))
        {
            btnBid.Enabled = false;
            FT.BasePage.ShowCustomizedErrorMessage("Selected Client Type is not Mapped with this Exchange, so Bid Entry is not allowed", Page, this.GetType());
        }
    }

    /// <summary>
    /// Loads the client's NSE and BSE UCC codes. On first binding it rebuilds the exchange list
    /// from the codes that exist; after an exchange change it only shows the code for the selected
    /// exchange.
    /// </summary>
    private void BindUCC()
    {
        try
        {
            string strClientId = string.Empty;
            string strGroupId = string.Empty;
            // Admins act for the client picked in the search control; other users act for
            // themselves.
            if (GenericConfigManager.IsAdminUser)
            {
                strClientId = ClientIdSearchUC.ClientId;
                strGroupId = ClientIdSearchUC.GroupId;
            }
            else
            {
                strClientId = FT.SessionManager.GetLoggedinUser.UserId;
                strGroupId = FT.SessionManager.GetLoggedinUser.GroupId;
            }
            GenericResponse objRes = new GenericResponse();
            UserDetails objUser = new UserDetails(FT.SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
            objUser.ClientId = strClientId;
            objUser.GroupId = strGroupId;


            ListItem objNSE = new ListItem("NSE", "1");
            ListItem objBSE = new ListItem("BSE", "3");
            objRes = objUser.GetClientUCCDetails(strClientId, strGroupId, FT.SessionManager.GetLoggedinUser.UserInfo.WEBADMINConString);
            if (objRes != null && objRes.ResponseDataset != null)
            {
                if (objRes.ResponseStatus)
                {
                    if (objRes.ResponseDataset.Tables[0].Rows.Count > 0)
                    {
                        if (!isExchangeChanged)
                        {
                            // The loop removes the item at index 0 once for each item, which
                            // empties the list.
                            for (int Cntr = ddlExchange.Items.Count; Cntr > 0; Cntr--)
                            {
                                ddlExchange.Items.RemoveAt(0);
                            }
                            // With both codes present, both exchanges are offered and NSE's code
                            // is shown as the default; with only one, only that exchange is
                            // listed; with neither, the list stays empty.
                            if (objRes.ResponseDataset.Tables[0].Rows[0]["sNSEUCC"].ToString() != string.Empty && objRes.ResponseDataset.Tables[0].Rows[0]["sBSEUCC"].ToString() != string.Empty)
                            {
                                lblUCC.Text = objRes.ResponseDataset.Tables[0].Rows[0]["sNSEUCC"].ToString();
                                ddlExchange.Items.Add(objNSE);
                                ddlExchange.Items.Add(objBSE);
                                ddlExchange.SelectedIndex = 0;
                            }
                            else if (objRes.ResponseDataset.Tables[0].Rows[0]["sNSEUCC"].ToString() != string.Empty && objRes.ResponseDataset.Tables[0].Rows[0]["sBSEUCC"].ToString() == string.Empty)
                            {
                                lblUCC.Text = objRes.ResponseDataset.Tables[0].Rows[0]["sNSEUCC"].ToString();
                                ddlExchange.Items.Add(objNSE);
                            }
                            else if (objRes.ResponseDataset.Tables[0].Rows[0]["sNSEUCC"].ToString() == string.Empty && objRes.ResponseDataset.Tables[0].Rows[0]["sBSEUCC"].ToString() != string.Empty)
                            {
                                lblUCC.Text = objRes.ResponseDataset.Tables[0].Rows[0]["sBSEUCC"].ToString();
                                ddlExchange.Items.Add(objBSE);
                            }

                        }
                        else
                        {
                            // Only the label changes here; the list and its selection are kept.
                            if (ddlExchange.SelectedItem.Text == "NSE")
                            {
                                lblUCC.Text = objRes.ResponseDataset.Tables[0].Rows[0]["sNSEUCC"].ToString();
                            }
                            if (ddlExchange.SelectedItem.Text == "BSE")
                            {
                                lblUCC.Text = objRes.ResponseDataset.Tables[0].Rows[0]["sBSEUCC"].ToString();
                            }

                        }

                    }
                }
                else
                {
                    // On a failed lookup both exchanges are listed but the list and the bid button
                    // are disabled, so no bid can be placed.
                    SetErrorMessage(objRes);
                    ddlExchange.Items.Add(objNSE);
                    ddlExchange.Items.Add(objBSE);
                    ddlExchange.Enabled = false;
                    btnBid.Enabled = false;
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "BindUCC", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }

    }
}
