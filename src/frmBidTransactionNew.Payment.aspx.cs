/*
 * Supports the payment section of a bid entry page by checking client-type eligibility, loading
 * ASBA bank and location lists, and building the payment-mode choices. BindASBABank loads banks
 * and gives the location list only a "-1" placeholder. Picking a bank then runs
 * ddlASBABank_SelectedIndexChanged, which rebinds locations through BindASBALocation.
 * IPO_PAYMENT_MODES steers all of this: "1" or "3" enable ASBA lookups, "2" offers PG or Cheque,
 * and any other value shows the combined choice list. EnableDisablePaymentFields also reads the
 * admin flag, the walk-in checkbox and the selected category, so it needs those controls set
 * before it runs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using FT;
using FT.IPOBL;
using FT.GenericBL;
using System.Data.SqlClient;
using FT.IPODAL;


public partial class IPO_frmBidTransactionNew : FT.BasePage
{



    /// <summary>
    /// Returns true for any offer that is not an offer for sale, and for an offer for sale on NSE.
    /// On other exchanges it looks up the client type code and returns true only when the first row
    /// has a non-empty BSEOFS value. A failed response, no rows or a blank BSEOFS all give false.
    /// </summary>
    bool ValidateClientType(string strClientTypeCode)
    {
        bool status = false;
        if (hdOfferType.Value == ((int)Offer_Type.OFFER_FOR_SALE).ToString())
        {
            if (ddlExchange.SelectedValue == ((int)Exchanges.NSE).ToString())
            {
                status = true;
            }
            else
            {
                GenericResponse objExchClientTypeResponse = new GenericResponse();
                FT.IPOBL.ClientType ctype = new FT.IPOBL.ClientType(FT.SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);

                objExchClientTypeResponse = ctype.ListExchangeClientType(strClientTypeCode, string.Empty, 0);

                if (objExchClientTypeResponse != null && objExchClientTypeResponse.ResponseDataset != null)
                {
                    if (objExchClientTypeResponse.ResponseStatus)
                    {
                        if (objExchClientTypeResponse.ResponseDataset.Tables[0].Rows.Count > 0)
                        {
                            // Convert.ToString turns DBNull into an empty string, so a database
                            // null counts as blank here.
                            if (objExchClientTypeResponse.ResponseDataset.Tables[0].Rows[0]["BSEOFS"] != null && Convert.ToString(objExchClientTypeResponse.ResponseDataset.Tables[0].Rows[0]["BSEOFS"]) != "")
                                status = true;
                            else
                                status = false;
                        }
                    }
                    else
                    {
                        status = false;
                    }
                }
            }
        }
        else
        {
            status = true;
        }

        return status;
    }

    private void BindASBABank()
    {
        try
        {
            if (IPOConfigManager.IPO_PAYMENT_MODES == "1" || IPOConfigManager.IPO_PAYMENT_MODES == "3")
            {
                GenericResponse gRes = IPOCommonMethods.GetASBAMastersForOrder(GenericConfigManager.IPO_CONN_STRING, 1, "");
                // Rows are bound only when the lookup returned some, so an empty result leaves
                // just the placeholder added below.
                if (gRes.ResponseDataset != null && gRes.ResponseDataset.Tables.Count > 0 && gRes.ResponseDataset.Tables[0].Rows.Count > 0)
                {
                    ddlASBABank.DataSource = gRes.ResponseDataset.Tables[0];
                    ddlASBABank.DataTextField = "sBankName";
                    ddlASBABank.DataValueField = "sBankId";
                    ddlASBABank.DataBind();
                }
                // The placeholder is inserted after DataBind so binding cannot wipe it out, and
                // ddlASBABank_SelectedIndexChanged treats its "-1" value as no bank chosen.
                ddlASBABank.Items.Insert(0, new ListItem { Value = "-1", Text = "Select", Selected = true });
                ddlASBALocation.Items.Insert(0, new ListItem { Value = "-1", Text = "Select", Selected = true });
                if (IPOConfigManager.IPO_ASBA_BRANCH_FIELD_DISPLAY == "ON")
                {
                    tdASBAASBABranchlbl.Visible = true;
                    tdASBAASBABranchVal.Visible = true;
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is logged and swallowed, so the page still renders with whatever items
            // were bound before the failure.
            FT.GenericBL.ErrorLog.WriteLog("frmBidTransaction.aspx", "BindASBABank", FT.GenericBL.GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    private void BindASBALocation(string strBankId)
    {
        try
        {
            // Clearing first drops the previous bank's cities, even when the payment mode skips
            // the rebind below.
            ddlASBALocation.Items.Clear();
            if (IPOConfigManager.IPO_PAYMENT_MODES == "1" || IPOConfigManager.IPO_PAYMENT_MODES == "3")
            {
                GenericResponse gRes = IPOCommonMethods.GetASBAMastersForOrder(GenericConfigManager.IPO_CONN_STRING, 2, strBankId);
                if (gRes.ResponseDataset != null && gRes.ResponseDataset.Tables.Count > 0 && gRes.ResponseDataset.Tables[0].Rows.Count > 0)
                {
                    ddlASBALocation.DataSource = gRes.ResponseDataset.Tables[0];
                    ddlASBALocation.DataTextField = "sCityDesc";
                    ddlASBALocation.DataValueField = "sCityCode";
                    ddlASBALocation.DataBind();
                }
                // Any selection carried over from binding is cleared before the selected
                // placeholder goes in, so the list never ends up with two selected items.
                ddlASBALocation.ClearSelection();
                ddlASBALocation.Items.Insert(0, new ListItem { Value = "-1", Text = "Select", Selected = true });
            }
        }
        catch (Exception ex)
        {
            FT.GenericBL.ErrorLog.WriteLog("frmBidTransaction.aspx", "BindASBALocation", FT.GenericBL.GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    private void EnableDisablePaymentFields()
    {
        // Clearing makes each call rebuild the list instead of appending to what an earlier call
        // added.
        rblPaymentMode.Items.Clear();
        // For non-admin users, a single allowed mode is preselected and its container is hidden
        // with display:none. The combined setting shows ASBA, preselected, next to PG.
        if (FT.GenericBL.GenericConfigManager.IsAdminUser == false)
        {
            if (IPOConfigManager.IPO_PAYMENT_MODES == "1")
            {
                rblPaymentMode.Items.Add(new ListItem { Value = "3", Text = "ASBA", Selected = true });
                dvPaymentMode.Style.Add("display", "none");
            }
            else if (IPOConfigManager.IPO_PAYMENT_MODES == "2")
            {
                rblPaymentMode.Items.Add(new ListItem { Value = "1", Text = "PG", Selected = true });
                dvPaymentMode.Style.Add("display", "none");
            }
            else
            {
                rblPaymentMode.Items.Add(new ListItem { Value = "3", Text = "ASBA", Selected = true });
                rblPaymentMode.Items.Add(new ListItem { Value = "1", Text = "PG" });
            }
        }
        else
        {
            // Admin users can also pick Cheque. For a walk-in client, Cheque takes the place of
            // PG.
            if (IPOConfigManager.IPO_PAYMENT_MODES == "1")
            {
                rblPaymentMode.Items.Add(new ListItem { Value = "3", Text = "ASBA", Selected = true });
            }
            else if (IPOConfigManager.IPO_PAYMENT_MODES == "2")
            {
                if (chkWalkinClient.Checked)
                    rblPaymentMode.Items.Add(new ListItem { Value = "2", Text = "Cheque", Selected = true });
                else
                {
                    rblPaymentMode.Items.Add(new ListItem { Value = "1", Text = "PG", Selected = true });
                    rblPaymentMode.Items.Add(new ListItem { Value = "2", Text = "Cheque" });
                }
            }
            else
            {
                rblPaymentMode.Items.Add(new ListItem { Value = "3", Text = "ASBA", Selected = true });
                if (chkWalkinClient.Checked)
                    rblPaymentMode.Items.Add(new ListItem { Value = "2", Text = "Cheque" });
                else
                {
                    rblPaymentMode.Items.Add(new ListItem { Value = "1", Text = "PG" });
                    rblPaymentMode.Items.Add(new ListItem { Value = "2", Text = "Cheque" });
                }
                // In the combined setting, NII and QIB categories are limited to ASBA: every item
                // is deselected and disabled, then only the ASBA item is selected and enabled
                // again.
                if (Convert.ToInt32(ddlIPOCategory.SelectedValue) == EnumCategory.NII || Convert.ToInt32(ddlIPOCategory.SelectedValue) == EnumCategory.QIB)
                {
                    foreach (ListItem li in rblPaymentMode.Items)
                    {
                        li.Selected = false;
                        li.Enabled = false;
                        if (li.Value == ((int)PayMode.ASBA).ToString())
                        {
                            li.Selected = true;
                            li.Enabled = true;
                        }

                    }
                }
            }
        }

        // Each radio item gets a client-side click handler, so PaymentModeChanged runs in the
        // browser whenever the mode is switched.
        foreach (ListItem li in rblPaymentMode.Items)
        {
            li.Attributes.Add("OnClick", "javascript:PaymentModeChanged();");
        }

    }

    /// <summary>
    /// Choosing the "-1" placeholder resets the location list to its first item and disables it.
    /// Any real bank re-enables the list and reloads its cities by bank id.
    /// </summary>
    protected void ddlASBABank_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ddlASBABank.SelectedValue == "-1")
        {
            ddlASBALocation.SelectedIndex = 0;
            ddlASBALocation.Enabled = false;
            return;
        }
        ddlASBALocation.Enabled = true;
        BindASBALocation(ddlASBABank.SelectedValue);
    }
}
