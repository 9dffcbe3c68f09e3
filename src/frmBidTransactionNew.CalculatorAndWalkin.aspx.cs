/*
 * Runs the calculator and the walk-in client search on the IPO bid page. SetIPOMarginDetails loads
 * the IPO's margin, discount, limit and partial-price settings for each category into labels and
 * hidden fields. The calculator methods read those label texts back, so it must run before
 * CalculateInvestmentLots or FillInvestData can price a lot. The calculator turns an investment
 * amount and a bid price into a whole number of lots, a share quantity and the amount those lots
 * cost. The walk-in side switches the search controls between direct entry, PAN search and
 * beneficiary search, then looks up the client and leaves hdValidPan as Y or N. Many methods catch
 * exceptions and only write them to the error log, so a failure can leave the page partly filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using FT.GenericBL;
using FT.IPOBL;
using FT;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;

public partial class IPO_frmBidTransactionNew : BasePage
{
    /// <summary>
    /// Fetches the broker settings for one IPO and copies them into the page. For each category, a
    /// flag of "1" means the value is a percentage and its label gets a "%" suffix; any other flag
    /// gives a plain two-decimal amount. That suffix is the only marker the calculators use to tell
    /// a percentage discount from an amount, so these label formats must stay in step with them. A
    /// failed response changes nothing, and an exception is logged and swallowed.
    /// </summary>
    private void SetIPOMarginDetails(string strIPOCode, string strAppCategry)
    {
        try
        {
            IPO objIPO = new IPO(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
            GenericResponse objResponse = objIPO.GetIPOBrokerSpecificDetails(strIPOCode);
            if (objResponse.ResponseStatus==true)
            {

                // The raw flags go into hidden fields so they survive postback. The calculators
                // test these fields, not the labels, to decide how to apply a discount.
                hdnRetMarginFlag.Value = objIPO.IPODetails.MinRetailMarginFlag;
                hdnNIBMarginFlag.Value = objIPO.IPODetails.MinNIBMarginFlag;
                hdnQIBMarginFlag.Value = objIPO.IPODetails.MinQIBMarginFlag;
                hdnEMPMarginFlag.Value = objIPO.IPODetails.MinEMPMarginFlag;
                hdnNonCustMarginFlag.Value = objIPO.IPODetails.MinNonCustMarginFlag;


                // Example: MinRetailMargin 25 with flag "1" shows "25%"; with flag "0" it shows
                // "25.00".
                if (objIPO.IPODetails.MinRetailMarginFlag == "1")
                {
                    lblMarginRetail.Text = objIPO.IPODetails.MinRetailMargin.ToString() + "%";
                }
                else
                {
                    lblMarginRetail.Text = objIPO.IPODetails.MinRetailMargin.ToString("0.00");
                }

                if (objIPO.IPODetails.MinNIBMarginFlag == "1")
                {
                    lblMarginNIB.Text = objIPO.IPODetails.MinNIBMargin.ToString() + "%";
                }
                else
                {
                    lblMarginNIB.Text = objIPO.IPODetails.MinNIBMargin.ToString("0.00");
                }

                if (objIPO.IPODetails.MinQIBMarginFlag == "1")
                {
                    lblMarginQIB.Text = objIPO.IPODetails.MinQIBMargin.ToString() + "%";
                }
                else
                {
                    lblMarginQIB.Text = objIPO.IPODetails.MinQIBMargin.ToString("0.00");
                }

                if (objIPO.IPODetails.MinEMPMarginFlag == "1")
                {
                    lblMarginEMP.Text = objIPO.IPODetails.MinEMPMargin.ToString() + "%";
                }
                else
                {
                    lblMarginEMP.Text = objIPO.IPODetails.MinEMPMargin.ToString("0.00");
                }
                if (objIPO.IPODetails.MinNonCustMarginFlag == "1")
                {
                    lblMarginNonCust.Text = objIPO.IPODetails.MinNonCustMargin.ToString() + "%";
                }
                else
                {
                    lblMarginNonCust.Text = objIPO.IPODetails.MinNonCustMargin.ToString("0.00");
                }


                // Discount flags follow the same rule as the margin flags. Only the retail, NIB,
                // QIB and employee discounts get labels; the calculators use a fixed 0.00 for the
                // non-custodian category.
                hdnRetDiscountFlag.Value = objIPO.IPODetails.DiscountRetFlag;
                hdnNIBDiscountFlag.Value = objIPO.IPODetails.DiscountNIBFlag;
                hdnQIBDiscountFlag.Value = objIPO.IPODetails.DiscountQIBFlag;
                hdnEMPDiscountFlag.Value = objIPO.IPODetails.DiscountEMPFlag;
                hdnNonCustDiscountFlag.Value = objIPO.IPODetails.DiscountNonCustFlag;

                if (objIPO.IPODetails.DiscountRetFlag == "1")
                {
                    lblDiscountRetail.Text = objIPO.IPODetails.RetailDiscount.ToString() + "%";
                }
                else
                {
                    lblDiscountRetail.Text = objIPO.IPODetails.RetailDiscount.ToString("0.00");
                }

                if (objIPO.IPODetails.DiscountNIBFlag == "1")
                {
                    lblDiscountNIB.Text = objIPO.IPODetails.NIBDiscount.ToString() + "%";
                }
                else
                {
                    lblDiscountNIB.Text = objIPO.IPODetails.NIBDiscount.ToString("0.00");
                }

                if (objIPO.IPODetails.DiscountQIBFlag == "1")
                {
                    lblDiscountQIB.Text = objIPO.IPODetails.QIBDiscount.ToString() + "%";
                }
                else
                {
                    lblDiscountQIB.Text = objIPO.IPODetails.QIBDiscount.ToString("0.00");
                }

                if (objIPO.IPODetails.DiscountEMPFlag == "1")
                {
                    lblDiscountEMP.Text = objIPO.IPODetails.EMPDiscount.ToString() + "%";
                }
                else
                {
                    lblDiscountEMP.Text = objIPO.IPODetails.EMPDiscount.ToString("0.00");
                }

                lblMaxBidAmtRetail.Text = objIPO.IPODetails.MaxRetailAmount.ToString("0.00");
               
                lblMaxBidAmtEMP.Text = objIPO.IPODetails.MaxEMPAmount.ToString("0.00");

                // When the offer type is "3" and the disclosed flag is 1, the label shows
                // "Non-Disclosed" instead of the amount. Every other case shows the number.
                if (hdOfferType.Value == "3" && objIPO.IPODetails.NonCustDisclosedMaxAmtFlag == 1)
                {
                    lblMaxBidAmtNonCust.Text = "Non-Disclosed";
                }
                else
                {
                    lblMaxBidAmtNonCust.Text = objIPO.IPODetails.MaxNonCustAmount.ToString("0.00");
                }
                lblMaxBidQtyRetail.Text = objIPO.IPODetails.RetailMaxBidQty.ToString();
                lblMaxBidQtyEMP.Text = objIPO.IPODetails.EMPMaxBidQty.ToString();
                lblMaxBidQtyNIB.Text = objIPO.IPODetails.NIBMaxBidQty.ToString();
                lblMaxBidQtyQIB.Text = objIPO.IPODetails.QIBMaxBidQty.ToString();
                lblMaxBidQtyNonCust.Text = objIPO.IPODetails.NonCustMaxBidQty.ToString();

                // Minimum amounts are shown for NIB, QIB and non-custodian bids, while retail and
                // employee get a maximum amount above.
                lblMinAmtNIB.Text = objIPO.IPODetails.MinNIBAmount.ToString("0.00");
                lblMinAmtQIB.Text = objIPO.IPODetails.MinQIBAmount.ToString("0.00");

                if (hdOfferType.Value == "3" && objIPO.IPODetails.NonCustDisclosedMinAmtFlag == 1)
                {
                    lblMinAmtNonCust.Text = "Non-Disclosed";
                }
                else
                {
                    lblMinAmtNonCust.Text = objIPO.IPODetails.MinNonCustAmount.ToString("0.00");
                }

                //Retail , NIB , QIB , EMP and NonCust Categry based discount flag
                //1 means discount is in % else it is in amount

                BindCategryDetails(strAppCategry, objIPO);

                // Partial prices are shown as two-decimal amounts for four categories and have no
                // flag.
                lblPartialRetail.Text = objIPO.IPODetails.RetPartialPrice.ToString("0.00");
                lblPartialNIB.Text = objIPO.IPODetails.NIBPartialPrice.ToString("0.00");
                lblPartialQIB.Text = objIPO.IPODetails.QIBPartialPrice.ToString("0.00");
                lblPartialEMP.Text = objIPO.IPODetails.EMPPartialPrice.ToString("0.00");

            }
           


        }
        catch (Exception Ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "SetIPOMarginDetails", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, Ex);
        }
    }

    /// <summary>
    /// Replaces the DP list with a single item whose text is "id-name" and whose value is the bare
    /// id, e.g. "X1-Alpha" with value "X1". The same text goes to the DP search control when an
    /// admin user has walk-in checked, and to the plain DP text box otherwise, so only one of the
    /// two inputs is filled.
    /// </summary>
    private void BindDPId(string strDPId, string strDPName)
    {
        try
        {
            ddlDPId.Items.Clear();
            ListItem objListItem = new ListItem(strDPId + "-" + strDPName, strDPId);
            if (GenericConfigManager.IsAdminUser == true && chkWalkinClient.Checked == true)
            {
                DPSearchUC.DP = strDPId + "-" + strDPName;
            }
            else
            {
                txtDPId.Text = strDPId + "-" + strDPName;
            }
            // The title attribute repeats the text so a long DP name can still be read as a
            // tooltip when the drop-down cuts it off.
            objListItem.Attributes.Add("title", objListItem.Text);
            ddlDPId.Items.Add(objListItem);


        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "BindDPId", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);

        }
    }

    /// <summary>
    /// Fills the DP drop-down from a client's DP rows, with column sDPIdAndName as the text and
    /// sDPId as the value, and puts the first row's text in txtDPId. An empty table gives a single
    /// "Select" placeholder and leaves txtDPId unchanged. A null table throws, and the error is
    /// only logged.
    /// </summary>
    private void BindDPId(DataTable dtClientDPList)
    {
        try
        {
            ListItem objListItem = null;
            ddlDPId.Items.Clear();
            if (dtClientDPList.Rows.Count > 0)
            {
                foreach (DataRow dr in dtClientDPList.Rows)
                {
                    objListItem = new ListItem(dr["sDPIdAndName"].ToString(), dr["sDPId"].ToString());
                    objListItem.Attributes.Add("title", objListItem.Text);
                    ddlDPId.Items.Add(objListItem);
                }
            }
            else
            {
                objListItem = new ListItem("Select", "Select");
                ddlDPId.Items.Add(objListItem);

            }
            if (dtClientDPList.Rows.Count > 0)
            {
                txtDPId.Text = dtClientDPList.Rows[0]["sDPIdAndName"].ToString();
            }

        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "BindDPId", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);

        }

    }

    /// <summary>
    /// Shows the response's messages only when its status is false. Each message gets a line break
    /// and list-item tag in front, so messages A and B become
    /// "&lt;br/&gt;&lt;li&gt;A&lt;br/&gt;&lt;li&gt;B". With no messages, an empty string is still
    /// shown.
    /// </summary>
    private void SetErrorMessage(GenericResponse objResp)
    {
        if (objResp.ResponseStatus == false)
        {
            string strErrMsg = string.Empty; 
            for (int cnt = 0; cnt < objResp.Messages.Count; cnt++)
            {
                strErrMsg += "<br/><li>" + objResp.Messages[cnt];
            }
            ShowCustomizedErrorMessage(strErrMsg, this.Page, this.GetType());

        }
    }

    /// <summary>
    /// Builds a query string from the logged-in user's ids and codes, a session key, the token and
    /// the session product. It then opens the payment gateway page in a new browser window through
    /// a registered script block. The balance label is set to ask for a manual refresh after
    /// payment.
    /// </summary>
    protected void lnkPG_Click(object sender, EventArgs e)
    {
        try
        {
            StringBuilder strSB = new StringBuilder();
            strSB.Append("UserID=" + SessionManager.GetLoggedinUser.UserId);
            strSB.Append("&UserCode=" + SessionManager.GetLoggedinUser.UserCode);
            strSB.Append("&GroupID=" + SessionManager.GetLoggedinUser.GroupId);  
            // Convert.ToString turns a missing session value into an empty string, so both a
            // missing and an empty product fall back to NetNet.
            if (Convert.ToString(Session["Product"]) == "")
                strSB.Append("&Product=" + @"NetNet");
            else
                strSB.Append("&Product=" + Convert.ToString(Session["Product"]));


            strSB.Append("&Key=" + IPOCommonMethods.GetSessionId(SessionManager.GetLoggedinUser.UserId, SessionManager.GetLoggedinUser.GroupId, SessionManager.GetLoggedinUser.UserInfo.OCProfileDBConString));
            strSB.Append("&OCTokenID=" + SessionManager.GetLoggedinUser.OCToken);

            strSB.Append("&DealerCode=" + SessionManager.GetLoggedinUser.UserCode);
            strSB.Append("&GroupCode=" + SessionManager.GetLoggedinUser.GroupCode);
           
            strSB.Append("&ManagerID=" + SessionManager.GetLoggedinUser.UserInfo.OMIP);
           

            string strPGUrl = string.Empty;
            strPGUrl = "../PaymentGateway/SendDataPG.aspx?" + strSB.ToString();
            // The block is registered under type Page with an empty key, so a second registration
            // with the same type and key in one request is ignored.
            ClientScript.RegisterClientScriptBlock(typeof(Page), "", "<script language=javascript>window.open('" + strPGUrl + "');</script>");
            lblIPOAvailAmtMsg.Text = "Click on the refresh button to check the exact balance once the PG transaction is done";
        }
        catch (Exception ex)
        { 
            ErrorLog.WriteLog("frmBidTransaction.aspx", "lnkPG_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    /// <summary>
    /// Finds a registrar's name by id: it loads the whole registrar list and scans it, comparing
    /// the nRegistrarID column as text with the argument's text form. The first match is returned
    /// at once. No match, a failed response or an exception gives an empty string, and errors are
    /// logged under the name BindRegistrar.
    /// </summary>
    private string GetRegistrar(int iRegestrarId)
    {
        string strRegName = string.Empty;
        GenericResponse objResp = null;
        DataTable dtRegList = null;
        string strRegID = string.Empty;
        string strDefaultRegFlag = string.Empty;

        try
        {
            Registrar objRegistrar = new Registrar(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
            objResp = objRegistrar.GetRegistrar(strRegID, strDefaultRegFlag);
            if (objResp.ResponseDataset != null && objResp.ResponseStatus == true)
            {
                dtRegList = objResp.ResponseDataset.Tables[0];
                if (dtRegList.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtRegList.Rows)
                    {
                        if (dr["nRegistrarID"].ToString() == iRegestrarId.ToString())
                        {
                            strRegName = dr["sRegistrarName"].ToString();
                            return strRegName;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "BindRegistrar", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        return strRegName;
    }

    /// <summary>
    /// Checks the calculator price against the floor, the cap and the tick size, all read back from
    /// page labels. Any failed check makes the result false. A parse error is logged and also gives
    /// false, so an empty or non-numeric price box simply fails validation.
    /// </summary>
    private bool CalculateLots_ServerValidate()
    {
        bool bValid = true;
        try
        {
            string strCalcPrice = txtCalcPrice.Text;
            double dCapPrice = 0;
            double dFloorPrice = 0;

            // An undisclosed floor is replaced by the tick size, so the lowest accepted price is
            // one tick. An undisclosed cap is replaced by 999998, so any price up to that value
            // passes the cap check.
            if (lblFloorPrice.Text == "Non-Disclosed")
            {
                dFloorPrice = Convert.ToDouble(lblTickSize.Text);
            }
            else
            {
                dFloorPrice = Convert.ToDouble(lblFloorPrice.Text);
            }
            if (lblCapPrice.Text == "Non-Disclosed")
            {
                dCapPrice = 999998;
            }
            else
            {
                dCapPrice = Convert.ToDouble(lblCapPrice.Text);
            }
            if (Convert.ToDouble(strCalcPrice) < dFloorPrice)
            {
                bValid = false;
            }
            if(Convert.ToDouble(strCalcPrice) > dCapPrice)
            {
                bValid = false;
            }          

            // The tick test works in hundredths to avoid fractional remainders. With tick 0.05,
            // price 95.50 gives 9550 % 5 = 0 and passes, while 95.53 gives 9553 % 5 = 3 and fails.
            // A price of zero or below skips this test, but it fails the floor check whenever the
            // floor is positive.
            if (Convert.ToDouble(strCalcPrice) > 0 && (Math.Round(Convert.ToDouble(strCalcPrice) * 100) % Math.Round(Convert.ToDouble(lblTickSize.Text) * 100)) != 0)
            {
                bValid = false;
            }


        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "CalculateLots_ServerValidate", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            bValid = false;
        }
        return bValid;
    }
    /// <summary>
    /// Recalculates whenever the amount box changes and is not empty.
    /// </summary>
    protected void txtInvstAmt_Changed(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(txtInvstAmt.Text))
        {
            CalculateInvestmentLots();
        }
    }

    /// <summary>
    /// A price change recalculates only when an amount is already entered; the price itself is
    /// checked inside by CalculateLots_ServerValidate.
    /// </summary>
    protected void txtCalcPrice_Changed(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(txtInvstAmt.Text))
        {
            CalculateInvestmentLots();
        }
    }

    /// <summary>
    /// Turns the entered amount and price into whole lots. It validates the price, takes the
    /// selected category's discount from its label and lowers the price by it. It then multiplies
    /// by the market lot to get the cost of one lot and fits as many lots as the amount allows. The
    /// amount box is overwritten with the exact cost of those lots, so the user sees what the lots
    /// really cost.
    /// </summary>
    private void CalculateInvestmentLots()
    {
        try
        {
            // Only the lots label is cleared first, so when validation fails the quantity label
            // keeps its previous value.
            lblResutLots.Text = string.Empty;

            if (CalculateLots_ServerValidate())
            {
                double dLotCost;
                long lResultLot;
                double dMktLot = Convert.ToDouble(lblMktLot.Text);
                double dCalPrice = Convert.ToDouble(txtCalcPrice.Text);
                double dInvstAmt = Convert.ToDouble(txtInvstAmt.Text);
                double dDiscount = 0;
                bool blnMarginDiscountType = true; //true for Percent and false for Amount
                string strDiscount = "";

                // The "%" suffix written by SetIPOMarginDetails decides the discount type: "5%"
                // gives 5 as a percentage, while "5.00" gives 5 as an amount. A category that
                // matches none of the branches keeps a discount of 0.
                if (ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.Retail).ToString())
                {
                    if (lblDiscountRetail.Text.Contains("%") == true)
                    {
                        strDiscount = lblDiscountRetail.Text.Remove(lblDiscountRetail.Text.Length - 1, 1);
                        blnMarginDiscountType = true;
                    }
                    else
                    {
                        strDiscount = lblDiscountRetail.Text;
                        blnMarginDiscountType = false;
                    }
                    dDiscount = Convert.ToDouble(strDiscount);
                }
                else if (ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.QIB).ToString())
                {
                    if (lblDiscountQIB.Text.Contains("%") == true)
                    {
                        strDiscount = lblDiscountQIB.Text.Remove(lblDiscountQIB.Text.Length - 1, 1);
                        blnMarginDiscountType = true;
                    }
                    else
                    {
                        strDiscount = lblDiscountQIB.Text;
                        blnMarginDiscountType = false;
                    }
                    dDiscount = Convert.ToDouble(strDiscount);
                }
                else if (ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.NIB).ToString())
                {
                    if (lblDiscountNIB.Text.Contains("%") == true)
                    {
                        strDiscount = lblDiscountNIB.Text.Remove(lblDiscountNIB.Text.Length - 1, 1);
                        blnMarginDiscountType = true;
                    }
                    else
                    {
                        strDiscount = lblDiscountNIB.Text;
                        blnMarginDiscountType = false;
                    }
                    dDiscount = Convert.ToDouble(strDiscount);
                }
                else if (ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.Employee).ToString())
                {
                    if (lblDiscountEMP.Text.Contains("%") == true)
                    {
                        strDiscount = lblDiscountEMP.Text.Remove(lblDiscountEMP.Text.Length - 1, 1);
                        blnMarginDiscountType = true;
                    }
                    else
                    {
                        strDiscount = lblDiscountEMP.Text;
                        blnMarginDiscountType = false;
                    }
                    dDiscount = Convert.ToDouble(strDiscount);
                }
                else if (ddlIPOCategory.SelectedItem.Value == "NonCustodian")
                {
                    // The category value "NonCustodian" always gets a flat 0.00 discount, so its
                    // price stays as entered.
                    strDiscount = "0.00";
                    blnMarginDiscountType = false;
                    dDiscount = Convert.ToDouble(strDiscount);
                }

                // A percentage discount is taken as a share of the price only when the selected
                // category's margin flag is "1": price 200 with "5%" becomes 190. In every other
                // case the parsed number is subtracted directly, so 5 turns 200 into 195 whichever
                // label form it came from.
                if ((hdnRetMarginFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.Retail).ToString())
                    || (hdnNIBMarginFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.NIB).ToString())
                    || (hdnQIBMarginFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.QIB).ToString())
                    || (hdnEMPMarginFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.Employee).ToString())
                    || hdnEMPMarginFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "NonCustodian")
                {
                    if (blnMarginDiscountType == true)
                    {
                        dDiscount = dCalPrice * (dDiscount / 100);
                        dCalPrice = dCalPrice - dDiscount;
                    }
                    else if (blnMarginDiscountType == false)
                    {
                        dCalPrice = dCalPrice - dDiscount;
                    }
                }
                else
                {
                    dCalPrice = dCalPrice - dDiscount;
                }

                // A zero lot cost makes the quotient infinite, and converting it to an integer
                // throws; the catch then blanks the lots label. Amounts whose lot count exceeds
                // the Int32 range fail the same way.
                dLotCost = dMktLot * dCalPrice;

                // The quotient's text is split on the period to find its fractional part. Example:
                // 200000 / 980 = 204.08; the fraction 0.08 is under 0.5, so no correction is
                // flagged and rounding alone gives 204. A whole-number quotient has no period and
                // is never flagged.
                string strResultLot = Convert.ToString(dInvstAmt / dLotCost);
                string[] arrResultLot = strResultLot.Split('.');
                bool bRoundingRequired = false;
                if (arrResultLot.Length > 1 && !string.IsNullOrEmpty(arrResultLot[1]))
                {
                    double dFraction = Convert.ToDouble(strResultLot) - Convert.ToDouble(arrResultLot[0]);
                    if (dFraction >= 0.5)
                    {
                        bRoundingRequired = true;
                    }
                }

                // The next line rounds to the nearest lot with halves going up, and this step
                // takes one back whenever the fraction was 0.5 or more. For positive amounts the
                // net result is the whole number of lots that fit. Example: 200000 / (10 × 95) =
                // 210.53, which rounds to 211 and drops back to 210.
                lResultLot = Convert.ToInt32(Math.Round(dInvstAmt / dLotCost, MidpointRounding.AwayFromZero));
                if (bRoundingRequired == true)
                {
                    lResultLot = lResultLot - 1;
                }

                // Continuing the example with a market lot of 10, the labels show 204 Lots and
                // 2040 Qty, and the amount box becomes 199920.
                lblResutLots.Text = Convert.ToString(lResultLot) + " Lots";
                lblResutQty.Text = (Convert.ToInt32(Math.Round(lResultLot * dMktLot))).ToString() + " Qty";
                txtInvstAmt.Text = Convert.ToString(lResultLot * dLotCost);
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "CalculateInvestmentLots", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            lblResutLots.Text = string.Empty;
        }
    }

    /// <summary>
    /// Prefills the calculator with a default amount of 200000 at the cap price. It then runs the
    /// same discount and lot arithmetic as CalculateInvestmentLots, but without the price
    /// validation. Here the non-custodian category is matched by the value "99" and its own margin
    /// flag, and its results are cleared afterwards.
    /// </summary>
    void FillInvestData()
    {
        try
        {
            double dLotCost;
            double dCapPrice = 0;
            bool blnMarginDiscountType = true; //true for Percent and false for Amount
            int iInvstAmt = 200000;

            if (lblCapPrice.Text == "Non-Disclosed")
            {
                dCapPrice = 999998;
            }
            else
            {
                dCapPrice = Convert.ToDouble(lblCapPrice.Text);
            }

            double dMktLot = Convert.ToDouble(lblMktLot.Text);            
            double dDiscount = 0;
            // The price box receives the undiscounted cap, or 999998 when the cap is undisclosed;
            // only the internal price is lowered by the discount below.
            txtCalcPrice.Text = dCapPrice.ToString();
            string strDiscount = "";

            if (ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.Retail).ToString())
            {
                if (lblDiscountRetail.Text.Contains("%") == true)
                {
                    strDiscount = lblDiscountRetail.Text.Remove(lblDiscountRetail.Text.Length - 1, 1);
                    blnMarginDiscountType = true;
                }
                else
                {
                    strDiscount = lblDiscountRetail.Text;
                    blnMarginDiscountType = false;
                }
                dDiscount = Convert.ToDouble(strDiscount);
            }
            else if (ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.QIB).ToString())
            {
                if (lblDiscountQIB.Text.Contains("%") == true)
                {
                    strDiscount = lblDiscountQIB.Text.Remove(lblDiscountQIB.Text.Length - 1, 1);
                    blnMarginDiscountType = true;
                }
                else
                {
                    strDiscount = lblDiscountQIB.Text;
                    blnMarginDiscountType = false;
                }
                dDiscount = Convert.ToDouble(strDiscount);
            }
            else if (ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.NIB).ToString())
            {
                if (lblDiscountNIB.Text.Contains("%") == true)
                {
                    strDiscount = lblDiscountNIB.Text.Remove(lblDiscountNIB.Text.Length - 1, 1);
                    blnMarginDiscountType = true;
                }
                else
                {
                    strDiscount = lblDiscountNIB.Text;
                    blnMarginDiscountType = false;
                }
                dDiscount = Convert.ToDouble(strDiscount);
            }
            else if (ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.Employee).ToString())
            {
                if (lblDiscountEMP.Text.Contains("%") == true)
                {
                    strDiscount = lblDiscountEMP.Text.Remove(lblDiscountEMP.Text.Length - 1, 1);
                    blnMarginDiscountType = true;
                }
                else
                {
                    strDiscount = lblDiscountEMP.Text;
                    blnMarginDiscountType = false;
                }
                dDiscount = Convert.ToDouble(strDiscount);
            }
            else if (ddlIPOCategory.SelectedItem.Value == "99")
            {
                // Category "99" always gets a 0.00 amount discount, so its internal price stays at
                // the cap.
                strDiscount = "0.00";
                blnMarginDiscountType = false;
                dDiscount = Convert.ToDouble(strDiscount);
            }

            if ((hdnRetMarginFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.Retail).ToString())
                    || (hdnNIBMarginFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.NIB).ToString())
                    || (hdnQIBMarginFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.QIB).ToString())
                    || (hdnEMPMarginFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == ((int)IPOCommonMethods.AppCategry.Employee).ToString())
                    || hdnNonCustMarginFlag.Value == "1" && ddlIPOCategory.SelectedItem.Value == "99")
            {
                if (blnMarginDiscountType == true)
                {
                    dDiscount = dCapPrice * (dDiscount / 100);
                    dCapPrice = dCapPrice - dDiscount;
                }
                else if (blnMarginDiscountType == false)
                {
                    dCapPrice = dCapPrice - dDiscount;
                }
            }
            else
            {
                dCapPrice = dCapPrice - dDiscount;
            }
            
            dLotCost = dMktLot * dCapPrice;
            long lResultLot;

            string strResultLot = Convert.ToString(iInvstAmt / dLotCost);
            string[] arrResultLot = strResultLot.Split('.');
            bool bRoundingRequired = false;
            if (arrResultLot.Length > 1 && !string.IsNullOrEmpty(arrResultLot[1]))
            {
                double dFraction = Convert.ToDouble(strResultLot) - Convert.ToDouble(arrResultLot[0]);
                if (dFraction >= 0.5)
                {
                    bRoundingRequired = true;
                }
            }

            // Example: with lot 15, cap 120 and a "0.00" discount, the lot cost is 1800 and 200000
            // / 1800 = 111.11. The fraction is under 0.5, so no lot is taken back, giving 111
            // Lots, 1665 Qty and an amount of 199800.
            lResultLot = Convert.ToInt32(Math.Round(iInvstAmt / dLotCost, MidpointRounding.AwayFromZero));
            if (bRoundingRequired == true)
            {
                lResultLot = lResultLot - 1;
            }

            lblResutLots.Text = Convert.ToString(lResultLot) + " Lots";
            lblResutQty.Text = (Convert.ToInt32(Math.Round(lResultLot * dMktLot))).ToString() + " Qty";
            txtInvstAmt.Text = Convert.ToString(lResultLot * dLotCost);
            // For category "99" the computed values are discarded: the boxes are emptied and the
            // labels read "0Lots" and "0Qty", with no space.
            if (ddlIPOCategory.SelectedItem.Value == "99")
            {
                txtInvstAmt.Text = "";
                txtCalcPrice.Text = "";            
               lblResutLots.Text = "0Lots";
               lblResutQty.Text = "0Qty";
               
            }

        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransaction.aspx", "FillInvestData", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            lblResutLots.Text = string.Empty;
        }
    }

    /// <summary>
    /// Rebuilds the client type list only for walk-in clients when hdnBidMode is "1"; in every
    /// other case the list is left as it is. Category "4" gets a single EMPLOYEE entry with the
    /// value EMP.
    /// </summary>
    private void BindClienttypeForWalkIn()
    {
        if (chkWalkinClient.Checked == true)
        {

            if (hdnBidMode.Value == "1")
            {
                if (ddlIPOCategory.SelectedValue == "4")
                {
                    ddlClientType.Items.Clear();
                    ListItem objEmpItem = new ListItem();
                    objEmpItem.Value = "EMP";
                    objEmpItem.Text = "EMPLOYEE";
                    ddlClientType.Items.Insert(0, objEmpItem);
                }
                else
                {
                    ddlClientType.Items.Clear();
                    // Other categories load the IPO's client types. When the first table has no
                    // rows, the list stays empty after the clear.
                    FT.GenericBL.GenericResponse objResponse = FT.IPOBL.Transaction.GetClientTypeforIPO(FT.SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString, hdnIPOCode.Value);

                    if (objResponse.ResponseDataset.Tables[0].Rows.Count > 0)
                    {
                        ClientType objClientType = new ClientType(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
                        DataTable dt = objClientType.ProcessIPOClientTypeName(objResponse.ResponseDataset);

                        // The first row of the processed table holds all types in one string of
                        // comma-separated code|name pairs. For example, "A|One,B|Two" becomes two
                        // rows with codes A and B and names One and Two. An entry without a '|'
                        // throws on the second index, and this method has no catch.
                        string strclntTypeData = dt.Rows[0]["ClientTypeCodeName"].ToString();

                        string[] strArrClntTypeData = strclntTypeData.Split(',');

                        string strClnTypCd = string.Empty;
                        string strClnTypNm = string.Empty;

                        DataTable dtnew = new DataTable();
                        dtnew.Columns.Add("sClientTypeCode");
                        dtnew.Columns.Add("sClientTypeName");

                        foreach (string str in strArrClntTypeData)
                        {
                            string[] strArrClnTypCdNm = str.Split('|');
                            strClnTypCd = strArrClnTypCdNm[0];
                            strClnTypNm = strArrClnTypCdNm[1];
                            DataRow dtRow = dtnew.NewRow();
                            dtRow["sClientTypeCode"] = strClnTypCd;
                            dtRow["sClientTypeName"] = strClnTypNm;
                            dtnew.Rows.Add(dtRow);
                        }

                        ddlClientType.DataSource = dtnew;
                        ddlClientType.DataTextField = "sClientTypeName";
                        ddlClientType.DataValueField = "sClientTypeCode";
                        ddlClientType.DataBind();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Resets the walk-in search area for the mode chosen in ddlSearch. "S" hides the search box
    /// and lets the DP and PAN be typed directly, "P" searches by PAN and locks the PAN box, and
    /// "B" searches by beneficiary id and locks both the DP search control and the beneficiary box.
    /// Every mode clears the beneficiary id, search text and DP text and then calls ClearFields, so
    /// changing mode discards what was entered. Any other value only shows the search controls.
    /// </summary>
    private void SelectionChange()
    {
        // These defaults are set before the branches so each mode starts from the same state; "B"
        // then turns off the two Enabled settings again.
        DPSearchUC1.Visible = false;
        txtBeneficiaryId_R.Visible = false;
        DPSearchUC.Enabled = true;
        txtBeneficiaryId.Enabled = true;
        txtBeneficiaryId.Text = string.Empty;
        if (ddlSearch.SelectedValue == "S")
        {
            lblSearchText.Visible = false;
            txtSearchText.Visible = false;
            btnSearchWalkinClient.Visible = false;
            // strDPBenefLabel1 and strDPBenefLabel2 set which heading comes first. All three modes
            // put the DP id first here, and btnSearchWalkinClient_Click reverses that order when a
            // search runs.
            strDPBenefLabel1 = DP_ID;
            strDPBenefLabel2 = BENEFICIARY_ID;
            hdSearch.Value = "S";
            hdValidPan.Value = "N";
            DPSearchUC.Visible = true;
            DPSearchUC.DP = string.Empty;
            ddlDPId.Visible = false;
            DPSearchUC.Enabled = true;
            ddlBeneficiaryId.Visible = false;
            txtBeneficiaryId.Visible = true;
            txtDPId.Visible = false;
            txtPanNo.Enabled = true;
        }
        else
        {
            lblSearchText.Visible = true;
            txtSearchText.Visible = true;
            btnSearchWalkinClient.Visible = true;

            if (ddlSearch.SelectedValue == "P")
            {
                strDPBenefLabel1 = DP_ID;
                strDPBenefLabel2 = BENEFICIARY_ID;
                hdSearch.Value = "P";
                lblSearchText.Text = "Pan No.:";
                txtPanNo.Enabled = false;
                tdlblBeneficiaryId.Visible = true;
                txtBeneficiaryId.Visible = true;
                ddlBeneficiaryId.Visible = false;
                tdDPBenefLabel1.Visible = true;
                DPSearchUC.Visible = true;
                DPSearchUC.DP = string.Empty;
                txtDPId.Visible = false;
                hdValidPan.Value = "N";
                ddlDPId.Visible = false;

            }
            else if (ddlSearch.SelectedValue == "B")
            {

                hdSearch.Value = "B";
                lblSearchText.Text = "Beneficiary Id:";
                txtBeneficiaryId.Visible = true;
                ddlBeneficiaryId.Visible = false;
                txtPanNo.Enabled = true;
                ddlDPId.Visible = false;
                strDPBenefLabel1 = DP_ID;
                strDPBenefLabel2 = BENEFICIARY_ID;
                tdDPBenefLabel1.Visible = true;
                DPSearchUC.Visible = true;
                DPSearchUC.DP = string.Empty;
                txtDPId.Visible = false;
                DPSearchUC.Enabled = false;
                txtBeneficiaryId.Enabled = false;
            }


        }
        txtSearchBeneficiaryId.Visible = false;
        txtSearchText.Text = string.Empty;
        txtDPId.Text = string.Empty;
        ClearFields();
    }

    protected void ddlSearch_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        SelectionChange();
    }

    /// <summary>
    /// Runs the client search for the current mode. The search text is sent as a PAN for "P" or as
    /// a beneficiary id for "B", and the other argument stays empty; for any other mode both are
    /// empty. Before the lookup the label order is set to beneficiary first and DP second.
    /// </summary>
    protected void btnSearchWalkinClient_Click(object sender, EventArgs e)
    {
        lblErrorMsg.Text = string.Empty;
        string strPANNo = string.Empty;
        string strBeneficiaryID = string.Empty;
        txtSearchBeneficiaryId.Visible = false;
        DPSearchUC1.Visible = false;
        if (ddlSearch.SelectedValue == "P")
        {
            hdSearch.Value = "P";
            strPANNo = txtSearchText.Text;
            strDPBenefLabel2 = DP_ID;
            strDPBenefLabel1 = BENEFICIARY_ID;
        }
        else if (ddlSearch.SelectedValue == "B")
        {
            hdSearch.Value = "B";
            strBeneficiaryID = txtSearchText.Text;
            ddlBeneficiaryId.Visible = false;
            strDPBenefLabel1 = BENEFICIARY_ID;
            strDPBenefLabel2 = DP_ID;
        }
        BindManualClientDetails(strPANNo, strBeneficiaryID, false);
    }

    /// <summary>
    /// Looks up a walk-in client by PAN or beneficiary id and passes the result to
    /// SetManualClientDetails, together with the id as typed. hdValidPan ends as "Y" on success. On
    /// failure it ends as "N", the DP and beneficiary inputs are cleared and the messages are
    /// shown. A successful response with no rows leaves hdValidPan at "Y" and only clears
    /// hidClientType.
    /// </summary>
    private void BindManualClientDetails(string strPANNo, string strClientBeneficiaryId, bool bBeneficiaryId)
    {
        GenericResponse objResp = new GenericResponse();
        try
        {
            hdValidPan.Value = "Y";
            UserDetails objUserDtl = new UserDetails(SessionManager.GetLoggedinUser.UserInfo.IPOWEBConString);
            // An id starting with "IN" is sent without its first eight characters, so a
            // 16-character id becomes its last eight. An "IN" id shorter than eight characters
            // throws and ends in the error path. Any other id, including an empty one, is sent
            // whole, and the PAN is upper-cased first.
            if (strClientBeneficiaryId.StartsWith("IN"))
            {
                objResp = objUserDtl.GetManualClientDetails(strPANNo.ToUpper(), strClientBeneficiaryId.Substring(8), bBeneficiaryId);
            }
            else
            {
                objResp = objUserDtl.GetManualClientDetails(strPANNo.ToUpper(), strClientBeneficiaryId, bBeneficiaryId);
            }

            if (objResp.ResponseDataset != null && objResp.ResponseDataset.Tables[0].Rows.Count > 0)
            {
                SetManualClientDetails(objUserDtl, objResp.ResponseStatus, bBeneficiaryId, strClientBeneficiaryId);
                txtPanNo.Text = objResp.ResponseDataset.Tables[0].Rows[0]["sPAN"].ToString();
            }
            else
            {
                hidClientType.Value = "";
            }
            
        }
        catch (Exception ex)
        {
            // An exception becomes a failed response carrying the IPO11 message, so it is shown
            // like any other lookup failure.
            objResp.ResponseStatus = false;
            objResp.Messages.Add(MsgManager.GetMsgCodeValue("IPO11"));
            ErrorLog.WriteLog("frmBidTransaction.aspx", "BindManualClientDetails", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        if (!objResp.ResponseStatus)
        {
            SetErrorMessage(objResp);
            hdValidPan.Value = "N";
            DPSearchUC.DP = string.Empty;
            txtBeneficiaryId.Text = string.Empty;
        }
        else
        {
            hdValidPan.Value = "Y";
        }
    }
}
