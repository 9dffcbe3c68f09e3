/*
 * Checks the IPO bid entry page before a bid is accepted, in two passes that each return a pass
 * flag and append HTML list items to one message string passed by reference. ValidateBidDetails
 * first applies the category and bid-type rule, then the page's validator controls, then parses up
 * to three quantity and price pairs. It tests those pairs against lot, quantity, price band, tick
 * size and payable amount limits that it reads back from labels on the page.
 * ValidatePaymentDetails checks the fields that the chosen payment mode needs. Both methods read
 * only control state, so the page must have filled the limit labels and run its validators before
 * either is called; any exception is logged and reported as a failed check with no message text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using FT.GenericBL;
using IPOBL;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using TradingBL;
using System.Net.Mail;
public partial class IPO_frmBidTransactionNew : FT.BasePage,IRequiresSessionState
{

#region "Validate Methods"
    /// <summary>
    /// Returns false when any rule fails, and each failing rule appends its own message, so several
    /// messages can build up in one call. The checks are gated in stages by Ret: the category rule,
    /// then the validator controls, then quantity rules, then price and amount rules. A failure at
    /// one stage hides the messages of every later stage, so a cut-off bid in category 2 yields
    /// only the cut-off message even if its quantities are also out of range.
    /// </summary>
    private bool ValidateBidDetails(ref string strErrorMsg)
    {
        bool Ret = true;
        // Set for bid type 3. It turns off the floor-price checks for all three prices, while the
        // cap and tick checks still apply.
        bool blnPartialEntry;
        try
        {
            //Check for indicative Price
            blnPartialEntry = false;
            // Categories 2 and 3 may not use bid type 2. When they do, Ret becomes false and the
            // whole quantity and price block below is skipped.
            if (ddlIPOCategory.SelectedValue == "2" || ddlIPOCategory.SelectedValue == "3")
            {
                if (rblBidType.SelectedValue == "2")
                {
                    Ret = false;
                    strErrorMsg = strErrorMsg + "<br/><li>Cut-Off is allowed only for Retail/EMP client";
                }
            }
            if (rblBidType.SelectedValue == "3")
            {
                //Indicative Price
                blnPartialEntry = true;
            }

            //Check for Qty & Price validations
            if (Ret == true)
            {
                //Validate Qty and price
                if (rfvQty1.IsValid == false)
                {
                    // A failing first-quantity validator stops the chain here and the later
                    // validators are not consulted. No text is added here for any failing
                    // validator control, so the message string can stay unchanged while Ret is
                    // false.
                    Ret = false;
                }
                else if (rfvPrice1.IsValid == false)
                {
                    Ret = false;
                }
                else if (rfvPrice1.IsValid == true)
                {
                    // Reached when both required validators are valid. Every rev validator is then
                    // checked in turn with no early exit, so all of them are consulted, though
                    // none of them adds a message here.
                    if (revQty1.IsValid == false)
                    {
                        Ret = false;
                    }
                    if (revQty2.IsValid == false)
                    {
                        Ret = false;
                    }
                    if (revQty3.IsValid == false)
                    {
                        Ret = false;
                    }   
                    if (revPrice1.IsValid == false)
                    {
                        Ret = false;
                    }
                    if (revPrice2.IsValid == false)
                    {
                        Ret = false;
                    }
                    if (revPrice3.IsValid == false)
                    {
                        Ret = false;
                    }
                }

                // Numbers are parsed only after the validators have passed. The limits come from
                // label text, so an empty or non-numeric label throws, which lands in the catch
                // and returns false with no message.
                if (Ret == true)
                {
                    int intMinLot = Convert.ToInt32(lblMinLot.Text);  //Min Lot for Bid
                    int intMaxBidQtyRetail = Convert.ToInt32(lblMaxBidQtyRetail.Text);  //Max Qty Retail
                    int intMaxBidQtyNIB = Convert.ToInt32(lblMaxBidQtyNIB.Text);  //Max Qty Institutions
                    int intMaxBidQtyQIB = Convert.ToInt32(lblMaxBidQtyQIB.Text);  //Max Qty QIB
                    int intMaxBidQtyEMP = Convert.ToInt32(lblMaxBidQtyEMP.Text);  //Max Qty Employe Category

                    // Quantities are long because they may reach 11 digits, beyond the int range.
                    // Empty boxes stay 0, and 0 marks that bid row as unused in the later checks
                    // for rows 2 and 3.
                    long intQty, intQty2, intQty3;
                    double dblPrice1, dblPrice2, dblPrice3;

                    intQty = 0;
                    intQty2 = 0;
                    intQty3 = 0;

                    dblPrice1 = 0;
                    dblPrice2 = 0;
                    dblPrice3 = 0;

                    if (txtQty1.Text != string.Empty)
                    {
                        intQty = Convert.ToInt64(txtQty1.Text);
                    }

                    if (txtQty2.Text != string.Empty)
                    {
                        intQty2 = Convert.ToInt64(txtQty2.Text);
                    }

                    if (txtQty3.Text != string.Empty)
                    {
                        intQty3 = Convert.ToInt64(txtQty3.Text);
                    }

                    if (txtPrice1.Text != string.Empty)
                    {
                        dblPrice1 = Convert.ToDouble(txtPrice1.Text);
                    }

                    if (txtPrice2.Text != string.Empty)
                    {
                        dblPrice2 = Convert.ToDouble(txtPrice2.Text);
                    }
                    if (txtPrice3.Text != string.Empty)
                    {
                        dblPrice3 = Convert.ToDouble(txtPrice3.Text);
                    }
                    
                    //Check Qty Validations

                    //Check Min Order Qty
                    if ((intQty > 0 && intQty < intMinLot) || (intQty2 > 0 && intQty2 < intMinLot) || (intQty3 > 0 && intQty3 < intMinLot))
                    {
                        // The minimum lot applies only to rows with a quantity above 0. With a
                        // minimum lot of 50, quantities 100, 20 and blank fail on the second row
                        // only, and one shared message is added even if several rows fail.
                        Ret = false;
                        strErrorMsg = strErrorMsg + "<br/><li>Min Lot for Bid is " + intMinLot;
                    }
                    // Qty1 is tested whether or not it is 0, while rows 2 and 3 are size-checked
                    // only when their quantity is above 0.
                    if (intQty > 99999999999) //Allow Max Value 11 Digit in DB
                    {
                        Ret = false;
                        strErrorMsg = strErrorMsg + "<br/><li>Order Qty1 should be less than or equal to 99999999999";
                    }

                    // The per-category maximum applies only when that maximum is above 0, so a
                    // label value of 0 turns the limit off. For category 1 with a maximum of 10, a
                    // Qty1 of 12 fails; with a maximum of 0, any Qty1 passes. Category values
                    // outside 1 to 4 get no maximum check.
                    if (ddlIPOCategory.SelectedValue == "1")
                    {
                        if (intQty > intMaxBidQtyRetail && intMaxBidQtyRetail > 0)
                        {
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li>Qty1(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyRetail;
                        }
                    }
                    else if (ddlIPOCategory.SelectedValue == "2")
                    {
                        if (intQty > intMaxBidQtyNIB && intMaxBidQtyNIB > 0)
                        {
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li>Qty1(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyNIB;
                        }
                    }
                    else if (ddlIPOCategory.SelectedValue == "3")
                    {
                        if (intQty > intMaxBidQtyQIB && intMaxBidQtyQIB > 0)
                        {
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li>Qty1(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyQIB;
                        }
                    }
                    else if (ddlIPOCategory.SelectedValue == "4")
                    {
                        if (intQty > intMaxBidQtyEMP && intMaxBidQtyEMP > 0)
                        {
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li>Qty1(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyEMP;
                        }
                    }

                    #region "Qty2 Validation"
                    // A price on row 2 without a quantity is rejected here. The opposite case, a
                    // quantity with no price, is caught later in the price stage.
                    if (intQty2 == 0 && dblPrice2 > 0)
                    {
                        Ret = false;
                        strErrorMsg = strErrorMsg + "<br/><li>Please enter data for Qty2";
                    }
                    // Row 2 repeats the Qty1 size and category maximum checks, but only when a
                    // quantity was entered.
                    if (intQty2 > 0)
                    {
                        if (intQty2 > 99999999999) //Allow Max Value 11 Digit in DB
                        {
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li>Order Qty2 should be less than or equal to 99999999999";
                        }
                        if (ddlIPOCategory.SelectedValue == "1")
                        {
                            if (intQty2 > intMaxBidQtyRetail && intMaxBidQtyRetail > 0)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Qty2(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyRetail;
                            }
                        }
                        else if (ddlIPOCategory.SelectedValue == "2")
                        {
                            if (intQty2 > intMaxBidQtyNIB && intMaxBidQtyNIB > 0)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Qty2(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyNIB;
                            }
                        }
                        else if (ddlIPOCategory.SelectedValue == "3")
                        {
                            if (intQty2 > intMaxBidQtyQIB && intMaxBidQtyQIB > 0)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Qty2(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyQIB;
                            }
                        }
                        else if (ddlIPOCategory.SelectedValue == "4")
                        {
                            if (intQty2 > intMaxBidQtyEMP && intMaxBidQtyEMP > 0)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Qty2(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyEMP;
                            }
                        }
                    }
                    #endregion

                    #region "Qty3 Validation"
                    // Same rules as row 2, applied to the third quantity and price pair.
                    if (intQty3 == 0 && dblPrice3 > 0)
                    {
                        Ret = false;
                        strErrorMsg = strErrorMsg + "<br/><li>Please enter data for Qty3";
                    }
                    if (intQty3 > 0)
                    {
                        if (intQty3 > 99999999999) //Allow Max Value 11 Digit in DB
                        {
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li>Order Qty3 should be less than or equal to 99999999999";
                        }
                        if (ddlIPOCategory.SelectedValue == "1")
                        {
                            if (intQty3 > intMaxBidQtyRetail && intMaxBidQtyRetail > 0)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Qty3(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyRetail;
                            }
                        }
                        else if (ddlIPOCategory.SelectedValue == "2")
                        {
                            if (intQty3 > intMaxBidQtyNIB && intMaxBidQtyNIB > 0)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Qty3(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyNIB;
                            }
                        }
                        else if (ddlIPOCategory.SelectedValue == "3")
                        {
                            if (intQty3 > intMaxBidQtyQIB && intMaxBidQtyQIB > 0)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Qty3(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyQIB;
                            }
                        }
                        else if (ddlIPOCategory.SelectedValue == "4")
                        {
                            if (intQty3 > intMaxBidQtyEMP && intMaxBidQtyEMP > 0)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Qty3(Lot) should be less than or equal to the Max Qty(Lot) " + intMaxBidQtyEMP;
                            }
                        }
                    }
                    #endregion

                    // Price and amount rules run only when every quantity rule passed. The
                    // remaining labels and payable boxes are therefore parsed only for bids with
                    // valid quantities.
                    if (Ret == true)
                    {
                        //Validate Price
                        int intMktLot = Convert.ToInt32(lblMktLot.Text);  //Mkt Lot for Bid

                        double dblMaxAmtForRetail = Convert.ToDouble(lblMaxBidAmtRetail.Text);  //Max Amt for Retail
                        double dblMaxAmtForEMP = Convert.ToDouble(lblMaxBidAmtEMP.Text);  //Max Amt for Employee
                        double dblMaxAmtForNonCust = Convert.ToDouble(lblMaxBidAmtNonCust.Text);  //Max Amt Non-Cust

                        double dblMinAmtForNIB = Convert.ToDouble(lblMinAmtNIB.Text);  //Min Amt for NIB
                        double dblMinAmtForQIB = Convert.ToDouble(lblMinAmtQIB.Text);  //Min Amt for QIB

                        // Floor and cap bound each entered price, with the floor skipped for bid
                        // type 3. With a tick size of 0 the remainder below is NaN, which never
                        // equals 0, so every positive price then fails the tick check.
                        double dblFloorPrice = Convert.ToDouble(lblFloorPrice.Text);  //Floor Price
                        double dblCapPrice = Convert.ToDouble(lblCapPrice.Text);  //Cap Price
                        double dblTickSize = Convert.ToDouble(lblTickSize.Text);  //Tick Size

                        //Check Price
                        if (dblPrice1 < dblFloorPrice && blnPartialEntry == false)
                        {
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li>Price 1(Rs.) Per share should be greater than or equal to " + dblFloorPrice;
                        }
                        if (dblPrice1 > dblCapPrice)
                        {
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li>Price 1(Rs.) Per share should be less than or equal to " + dblCapPrice;
                        }
                        //Check Tick Size
                        if (dblPrice1 > 0)
                        {
                            // Prices are scaled to hundredths and rounded before the remainder, so
                            // binary fraction error does not break exact multiples. With tick
                            // 0.05, price 101.25 gives 10125 % 5 = 0 and passes, while price
                            // 101.23 gives 10123 % 5 = 3 and fails. Prices with more than two
                            // decimals are rounded first, so 101.251 is judged as 101.25.
                            if ((Math.Round(dblPrice1 * 100) % Math.Round(dblTickSize * 100)) != 0)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li> Price 1(Rs.) should be in mulitiples of Tick size " + dblTickSize;
                            }
                        }

                        #region "Price2 Check"
                        //Check2
                        if (intQty2 > 0 && dblPrice2 == 0)
                        {
                            // A row-2 quantity with no price fails here. The band and tick checks
                            // run only when both quantity and price are above 0.
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li> Please enter data for Price2";
                        }
                        else if (intQty2 > 0 && dblPrice2 > 0)
                        {
                            if (dblPrice2 < dblFloorPrice && blnPartialEntry == false)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Price 2(Rs.) Per share should be greater than or equal to " + dblFloorPrice;
                            }
                            if (dblPrice2 > dblCapPrice)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Price 2(Rs.) Per share should be less than or equal to " + dblCapPrice;
                            }
                            //Check Tick Size
                            if (dblPrice2 > 0)
                            {
                                if ((Math.Round(dblPrice2 * 100) % Math.Round(dblTickSize * 100)) != 0)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Price 2(Rs.) should be in mulitiples of Tick size " + dblTickSize;
                                }
                            }
                        }
                        #endregion

                        #region "Price3 Check"
                        //Check3
                        if (intQty3 > 0 && dblPrice3 == 0)
                        {
                            // Row 3 price checks mirror row 2.
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li> Please enter data for Price3";
                        }
                        else if (intQty3 > 0 && dblPrice3 > 0)
                        {
                            if (dblPrice3 < dblFloorPrice && blnPartialEntry == false)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Price 3(Rs.) Per share should be greater than or equal to " + dblFloorPrice;
                            }
                            if (dblPrice3 > dblCapPrice)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li>Price 3(Rs.) Per share should be less than or equal to " + dblCapPrice;
                            }
                            //Check Tick Size
                            if (dblPrice3 > 0)
                            {
                                if ((Math.Round(dblPrice3 * 100) % Math.Round(dblTickSize * 100)) != 0)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Price 3(Rs.) should be in mulitiples of Tick size " + dblTickSize;
                                }
                            }
                        }
                        #endregion

                        // Payable amounts are read from the page's payable boxes, not worked out
                        // here from quantity and price, so these checks use whatever those boxes
                        // hold. An empty or non-numeric box throws and ends in the catch.
                        double dblPayableAmt;
                        dblPayableAmt = 0;

                        // Categories 1, 4 and 99 cap each payable amount with a maximum, while 2
                        // and 3 require a minimum. Rows 2 and 3 are checked only when their
                        // quantity is above 0. Category 1 with a maximum of 200000 and payable
                        // amounts 150000 and 210000 fails on the second row only. The blocks are
                        // separate ifs, but only one can match because the selected value is a
                        // single string.
                        if (ddlIPOCategory.SelectedValue == "1")
                        {
                            dblPayableAmt = Convert.ToDouble(txtPayableAmt1.Text);
                            if (dblPayableAmt > dblMaxAmtForRetail)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li> Payable Amount1 should be less than " + dblMaxAmtForRetail;
                            }
                            if (intQty2 > 0)
                            {
                                dblPayableAmt = Convert.ToDouble(txtPayableAmt2.Text);
                                if (dblPayableAmt > dblMaxAmtForRetail)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Payable Amount2 should be less than " + dblMaxAmtForRetail;
                                }
                            }
                            if (intQty3 > 0)
                            {
                                dblPayableAmt = Convert.ToDouble(txtPayableAmt3.Text);
                                if (dblPayableAmt > dblMaxAmtForRetail)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Payable Amount3 should be less than " + dblMaxAmtForRetail;
                                }
                            }
                        }
                        // Category 2 uses the NIB minimum label. An amount equal to the minimum
                        // passes; only a smaller one fails.
                        if (ddlIPOCategory.SelectedValue == "2")
                        {
                            dblPayableAmt = Convert.ToDouble(txtPayableAmt1.Text);
                            if (dblPayableAmt < dblMinAmtForNIB)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li> Payable Amount1 should be greater than " + dblMinAmtForNIB;
                            }
                            if (intQty2 > 0)
                            {
                                dblPayableAmt = Convert.ToDouble(txtPayableAmt2.Text);
                                if (dblPayableAmt < dblMinAmtForNIB)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Payable Amount2 should be greater than " + dblMinAmtForNIB;
                                }
                            }
                            if (intQty3 > 0)
                            {
                                dblPayableAmt = Convert.ToDouble(txtPayableAmt3.Text);
                                if (dblPayableAmt < dblMinAmtForNIB)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Payable Amount3 should be greater than " + dblMinAmtForNIB;
                                }
                            }
                        }
                        // Category 3 applies the same minimum test using the QIB minimum label.
                        if (ddlIPOCategory.SelectedValue == "3")
                        {
                            dblPayableAmt = Convert.ToDouble(txtPayableAmt1.Text);
                            if (dblPayableAmt < dblMinAmtForQIB)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li> Payable Amount1 should be greater than " + dblMinAmtForQIB;
                            }
                            if (intQty2 > 0)
                            {
                                dblPayableAmt = Convert.ToDouble(txtPayableAmt2.Text);
                                if (dblPayableAmt < dblMinAmtForQIB)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Payable Amount2 should be greater than " + dblMinAmtForQIB;
                                }
                            }
                            if (intQty3 > 0)
                            {
                                dblPayableAmt = Convert.ToDouble(txtPayableAmt3.Text);
                                if (dblPayableAmt < dblMinAmtForQIB)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Payable Amount3 should be greater than " + dblMinAmtForQIB;
                                }
                            }

                        }
                        // Category 4 uses the EMP maximum label. An amount equal to the maximum
                        // passes.
                        if (ddlIPOCategory.SelectedValue == "4")
                        {
                            dblPayableAmt = Convert.ToDouble(txtPayableAmt1.Text);
                            if (dblPayableAmt > dblMaxAmtForEMP)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li> Payable Amount1 should be less than " + dblMaxAmtForEMP;
                            }
                            if (intQty2 > 0)
                            {
                                dblPayableAmt = Convert.ToDouble(txtPayableAmt2.Text);
                                if (dblPayableAmt > dblMaxAmtForEMP)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Payable Amount2 should be less than " + dblMaxAmtForEMP;
                                }
                            }
                            if (intQty3 > 0)
                            {
                                dblPayableAmt = Convert.ToDouble(txtPayableAmt3.Text);
                                if (dblPayableAmt > dblMaxAmtForEMP)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Payable Amount3 should be less than " + dblMaxAmtForEMP;
                                }
                            }
                            
                        }
                        // Value 99 is checked against the NonCust maximum label. Any category
                        // value not handled in these blocks gets no amount check at all.
                        if (ddlIPOCategory.SelectedValue == "99")
                        {
                            dblPayableAmt = Convert.ToDouble(txtPayableAmt1.Text);
                            if (dblPayableAmt > dblMaxAmtForNonCust)
                            {
                                Ret = false;
                                strErrorMsg = strErrorMsg + "<br/><li> Payable Amount1 should be less than " + dblMaxAmtForNonCust;
                            }
                            if (intQty2 > 0)
                            {
                                dblPayableAmt = Convert.ToDouble(txtPayableAmt2.Text);
                                if (dblPayableAmt > dblMaxAmtForNonCust)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Payable Amount2 should be less than " + dblMaxAmtForNonCust;
                                }
                            }
                            if (intQty3 > 0)
                            {
                                dblPayableAmt = Convert.ToDouble(txtPayableAmt3.Text);
                                if (dblPayableAmt > dblMaxAmtForNonCust)
                                {
                                    Ret = false;
                                    strErrorMsg = strErrorMsg + "<br/><li> Payable Amount3 should be less than " + dblMaxAmtForNonCust;
                                }
                            }
                        }
                    }//Ret
                }//Ret
            }//Ret
        }
        catch (Exception ex)
        {
            // Any exception, including a failed Convert on page text, is logged and turns into a
            // false result. strErrorMsg keeps only the messages added before the throw.
            Ret = false;
            ErrorLog.WriteLog("frmBidTransaction.aspx", "ValidateBidDetails", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        return Ret;
    }
    
    //Validate payment Details
    private bool ValidatePaymentDetails(ref string strErrorMsg)
    {
        // Starts as passing, so payment modes other than 2 and 3 have no checks and return true.
        bool Ret = true;
        try
        {
            // Mode 2 requires a cheque number and valid cheque and MICR validators. As in
            // ValidateBidDetails, the validator failures add no text here.
            if (rblPaymentMode.SelectedValue == "2")
            {
                if (txtChequeNo.Text == string.Empty)
                {
                    Ret = false;
                    strErrorMsg = strErrorMsg + "<br/><li> Please enter Cheque No";
                }

                if (revChequeNo.IsValid == false)
                {
                    Ret = false;
                }
                if (revMICRNo.IsValid == false)
                {
                    Ret = false;
                }

                //Don't consider ChequeDate and ChequeDrawnBank in case clicent is auto created during bid.
                {
                    // When this check applies, the bank list uses -1 as its no-choice value, so
                    // only a real bank selection passes.
                    if (chkWalkinClient.Checked == false)
                    {
                        if (txtChequeDate.Text == string.Empty)
                        {
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li> Please enter Cheque Date";
                        }

                        if (ddlBank.SelectedValue == "-1")
                        {
                            Ret = false;
                            strErrorMsg = strErrorMsg + "<br/><li> Please select cheque drawn bank";
                        }
                    }
                }
            }
            else if (rblPaymentMode.SelectedValue == "3")
            {
                // The ASBA lists are tested by position, so the first item of each list counts as
                // no selection whatever its value.
                if (ddlASBALocation.SelectedIndex == 0)
                {
                    Ret = false;
                    strErrorMsg = strErrorMsg + "<br/><li> Please select ASBA Location";
                }
                if (ddlASBABank.SelectedIndex == 0)
                {
                    Ret = false;
                    strErrorMsg = strErrorMsg + "<br/><li>  Please enter ASBA Bank";
                }
                
                // Branch name and account number are optional. Each is checked by GenericMethods
                // only when not empty, so a blank value passes.
                if (txtASBABranchName.Text != "")
                {
                    if (GenericMethods.IsAlphaAndNumericForBankBranchName(txtASBABranchName.Text, true) == false)
                    {
                        strErrorMsg = strErrorMsg + "<br/><li>Branch Name contains invalid characters";
                    }
                }

                if (txtASBAAccountNo.Text != "")
                {
                    if (GenericMethods.IsValidBankAccountNo(txtASBAAccountNo.Text) == false)
                    {
                        strErrorMsg = strErrorMsg + "<br/><li>Account Number contains invalid characters";
                    }
                }

            }
        }
        catch (Exception ex)
        {
            // Logged and reported as a failed check, in the same way as the bid validation.
            Ret = false;
            ErrorLog.WriteLog("frmBidTransaction.aspx", "ValidateUserDetails", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
        return Ret;
    }
#endregion
}
