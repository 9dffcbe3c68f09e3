/*
 * Holds an offer's terms for retail, NII, QIB, employee and non-custodian applications in one
 * object. IPO.GetIPOBrokerSpecificDetails creates a new instance and passes each of the offer's
 * tblIPOCategory rows to SetCategory. SetCategory converts the row's shared columns and stores
 * them in the property group for the row's category code. A category with no row keeps its
 * defaults: 0, false, null and DateTime.MinValue. A row whose code is not 1, 2, 3, 4 or 99 is
 * converted but not stored, and a second row with the same code overwrites the first.
 */
using System;
using System.Data;

namespace FT.IPOBL
{
    /// <summary>
    /// An offer's terms per application category (rows of tblIPOCategory): prices, dates, allowed bid
    /// types, modify flags, margins, discounts and limits. Margin and discount flags are "1" for a percent.
    /// </summary>
    public class IPODetails
    {
        /// <summary>
        /// The retail group is set from the row with category code 1. It keeps the row's maximum
        /// amount but not its minimum.
        /// </summary>
        public double RetFloorPrice { get; set; }
        public double RetCapPrice { get; set; }
        public double RetPartialPrice { get; set; }
        public DateTime RetStartDate { get; set; }
        public DateTime RetEndDate { get; set; }
        /// <summary>
        /// Each of these is true only when the row's nManual, nCutOff or nPartial holds 1. Any
        /// other number, such as 2, gives false.
        /// </summary>
        public bool RETManual { get; set; }
        public bool RETCutOff { get; set; }
        public bool RETPartial { get; set; }
        /// <summary>
        /// The modify flags keep the row's integers as they are, with no check of their range.
        /// </summary>
        public int RetModifyFlag { get; set; }
        public int RetModifyQtyFlag { get; set; }
        public int RetModifyPriceFlag { get; set; }
        /// <summary>
        /// The margin and discount flags keep the column's text rather than a number, so a stored 1
        /// compares as the string "1".
        /// </summary>
        public string MinRetailMarginFlag { get; set; }
        public double MinRetailMargin { get; set; }
        public string DiscountRetFlag { get; set; }
        public double RetailDiscount { get; set; }
        public double MaxRetailAmount { get; set; }
        public int RetailMaxBidQty { get; set; }

        /// <summary>
        /// The NII group is set from the row with code 2. Unlike retail, it keeps the minimum
        /// amount and not the maximum.
        /// </summary>
        public double NIBFloorPrice { get; set; }
        public double NIBCapPrice { get; set; }
        public double NIBPartialPrice { get; set; }
        public DateTime NIBStartDate { get; set; }
        public DateTime NIBEndDate { get; set; }
        public bool NIBManual { get; set; }
        public bool NIBCutOff { get; set; }
        public bool NIBPartial { get; set; }
        public int NIBModifyFlag { get; set; }
        public int NIBModifyQtyFlag { get; set; }
        public int NIBModifyPriceFlag { get; set; }
        public string MinNIBMarginFlag { get; set; }
        public double MinNIBMargin { get; set; }
        public string DiscountNIBFlag { get; set; }
        public double NIBDiscount { get; set; }
        public double MinNIBAmount { get; set; }
        public int NIBMaxBidQty { get; set; }

        /// <summary>
        /// The QIB group is set from the row with code 3. Like NII, it keeps only the minimum
        /// amount.
        /// </summary>
        public double QIBFloorPrice { get; set; }
        public double QIBCapPrice { get; set; }
        public double QIBPartialPrice { get; set; }
        public DateTime QIBStartDate { get; set; }
        public DateTime QIBEndDate { get; set; }
        public bool QIBManual { get; set; }
        public bool QIBCutOff { get; set; }
        public bool QIBPartial { get; set; }
        public int QIBModifyFlag { get; set; }
        public int QIBModifyQtyFlag { get; set; }
        public int QIBModifyPriceFlag { get; set; }
        public string MinQIBMarginFlag { get; set; }
        public double MinQIBMargin { get; set; }
        public string DiscountQIBFlag { get; set; }
        public double QIBDiscount { get; set; }
        public double MinQIBAmount { get; set; }
        public int QIBMaxBidQty { get; set; }

        /// <summary>
        /// The employee group is set from the row with code 4. Like retail, it keeps only the
        /// maximum amount.
        /// </summary>
        public double EmpFloorPrice { get; set; }
        public double EmpCapPrice { get; set; }
        public double EMPPartialPrice { get; set; }
        public DateTime EMPStartDate { get; set; }
        public DateTime EMPEndDate { get; set; }
        public bool EMPManual { get; set; }
        public bool EMPCutOff { get; set; }
        public bool EMPPartial { get; set; }
        public int EMPModifyFlag { get; set; }
        public int EMPModifyQtyFlag { get; set; }
        public int EMPModifyPriceFlag { get; set; }
        public string MinEMPMarginFlag { get; set; }
        public double MinEMPMargin { get; set; }
        public string DiscountEMPFlag { get; set; }
        public double EMPDiscount { get; set; }
        public double MaxEMPAmount { get; set; }
        public int EMPMaxBidQty { get; set; }

        /// <summary>
        /// The non-custodian group is set from the row with code 99. It keeps both amounts and the
        /// discount flag, but it has no partial price and no discount value.
        /// </summary>
        public double NonCustFloorPrice { get; set; }
        public double NonCustCapPrice { get; set; }
        public DateTime NonCustStartDate { get; set; }
        public DateTime NonCustEndDate { get; set; }
        public bool NonCustManual { get; set; }
        public bool NonCustCutOff { get; set; }
        public bool NonCustPartial { get; set; }
        public int NonCustModifyFlag { get; set; }
        public int NonCustModifyQtyFlag { get; set; }
        public int NonCustModifyPriceFlag { get; set; }
        public string MinNonCustMarginFlag { get; set; }
        public double MinNonCustMargin { get; set; }
        public string DiscountNonCustFlag { get; set; }
        public double MaxNonCustAmount { get; set; }
        public double MinNonCustAmount { get; set; }
        public int NonCustMaxBidQty { get; set; }
        /// <summary>1: the offer for sale does not disclose this value.</summary>
        public int NonCustDisclosedFloorFlag { get; set; }
        /// <summary>
        /// Like the floor flag, each of these is read from its own nDisclosed column, and only from
        /// a code 99 row.
        /// </summary>
        public int NonCustDisclosedCapFlag { get; set; }
        public int NonCustDisclosedMaxAmtFlag { get; set; }
        public int NonCustDisclosedMinAmtFlag { get; set; }

        /// <summary>Takes one category's row of tblIPOCategory.</summary>
        internal void SetCategory(DataRow dr)
        {
            // Every column below is converted for each row before the category is known. A NULL in
            // any of them throws InvalidCastException, even where that category never stores the
            // value, such as nPartialPrice in a code 99 row.
            double dFloor = Convert.ToDouble(dr["nFloorPrice"]);
            double dCap = Convert.ToDouble(dr["nCapPrice"]);
            double dPartial = Convert.ToDouble(dr["nPartialPrice"]);
            double dMargin = Convert.ToDouble(dr["nMargin"]);
            double dDiscount = Convert.ToDouble(dr["nDiscount"]);
            double dMax = Convert.ToDouble(dr["nMaxAmount"]);
            double dMin = Convert.ToDouble(dr["nMinAmount"]);
            // When a date column holds text, Convert.ToDateTime parses it with the current
            // culture, so the stored form must be one that culture reads.
            DateTime dtStart = Convert.ToDateTime(dr["dtStartDate"]);
            DateTime dtEnd = Convert.ToDateTime(dr["dtEndDate"]);
            // A flag counts as set only when it is exactly 1. For example, nManual 1 and nCutOff 0
            // give bManual true and bCutOff false.
            bool bManual = Convert.ToInt32(dr["nManual"]) == 1;
            bool bCutOff = Convert.ToInt32(dr["nCutOff"]) == 1;
            bool bPartial = Convert.ToInt32(dr["nPartial"]) == 1;
            int iModify = Convert.ToInt32(dr["nModifyFlag"]);
            int iModifyQty = Convert.ToInt32(dr["nModifyQtyFlag"]);
            int iModifyPrice = Convert.ToInt32(dr["nModifyPriceFlag"]);
            int iMaxQty = Convert.ToInt32(dr["nMaxBidQty"]);
            // Calling ToString on a NULL flag gives an empty string rather than throwing, unlike
            // the numeric columns above.
            string strMarginFlag = dr["nMarginFlag"].ToString();
            string strDiscountFlag = dr["nDiscountFlag"].ToString();

            // The case labels are the EnumCategory constants. A row with nAppCategoryCode 3, for
            // example, fills only the QIB properties and leaves the other groups as they were.
            switch (Convert.ToInt32(dr["nAppCategoryCode"]))
            {
                case EnumCategory.RET:
                    RetFloorPrice = dFloor;
                    RetCapPrice = dCap;
                    RetPartialPrice = dPartial;
                    RetStartDate = dtStart;
                    RetEndDate = dtEnd;
                    RETManual = bManual;
                    RETCutOff = bCutOff;
                    RETPartial = bPartial;
                    RetModifyFlag = iModify;
                    RetModifyQtyFlag = iModifyQty;
                    RetModifyPriceFlag = iModifyPrice;
                    MinRetailMarginFlag = strMarginFlag;
                    MinRetailMargin = dMargin;
                    DiscountRetFlag = strDiscountFlag;
                    RetailDiscount = dDiscount;
                    MaxRetailAmount = dMax;
                    RetailMaxBidQty = iMaxQty;
                    break;
                case EnumCategory.NII:
                    NIBFloorPrice = dFloor;
                    NIBCapPrice = dCap;
                    NIBPartialPrice = dPartial;
                    NIBStartDate = dtStart;
                    NIBEndDate = dtEnd;
                    NIBManual = bManual;
                    NIBCutOff = bCutOff;
                    NIBPartial = bPartial;
                    NIBModifyFlag = iModify;
                    NIBModifyQtyFlag = iModifyQty;
                    NIBModifyPriceFlag = iModifyPrice;
                    MinNIBMarginFlag = strMarginFlag;
                    MinNIBMargin = dMargin;
                    DiscountNIBFlag = strDiscountFlag;
                    NIBDiscount = dDiscount;
                    MinNIBAmount = dMin;
                    NIBMaxBidQty = iMaxQty;
                    break;
                case EnumCategory.QIB:
                    QIBFloorPrice = dFloor;
                    QIBCapPrice = dCap;
                    QIBPartialPrice = dPartial;
                    QIBStartDate = dtStart;
                    QIBEndDate = dtEnd;
                    QIBManual = bManual;
                    QIBCutOff = bCutOff;
                    QIBPartial = bPartial;
                    QIBModifyFlag = iModify;
                    QIBModifyQtyFlag = iModifyQty;
                    QIBModifyPriceFlag = iModifyPrice;
                    MinQIBMarginFlag = strMarginFlag;
                    MinQIBMargin = dMargin;
                    DiscountQIBFlag = strDiscountFlag;
                    QIBDiscount = dDiscount;
                    MinQIBAmount = dMin;
                    QIBMaxBidQty = iMaxQty;
                    break;
                case EnumCategory.EMP:
                    EmpFloorPrice = dFloor;
                    EmpCapPrice = dCap;
                    EMPPartialPrice = dPartial;
                    EMPStartDate = dtStart;
                    EMPEndDate = dtEnd;
                    EMPManual = bManual;
                    EMPCutOff = bCutOff;
                    EMPPartial = bPartial;
                    EMPModifyFlag = iModify;
                    EMPModifyQtyFlag = iModifyQty;
                    EMPModifyPriceFlag = iModifyPrice;
                    MinEMPMarginFlag = strMarginFlag;
                    MinEMPMargin = dMargin;
                    DiscountEMPFlag = strDiscountFlag;
                    EMPDiscount = dDiscount;
                    MaxEMPAmount = dMax;
                    EMPMaxBidQty = iMaxQty;
                    break;
                // Only this case reads the four disclosed flags, so rows of other categories may
                // hold NULL in those columns without failing.
                case EnumCategory.NON:
                    NonCustFloorPrice = dFloor;
                    NonCustCapPrice = dCap;
                    NonCustStartDate = dtStart;
                    NonCustEndDate = dtEnd;
                    NonCustManual = bManual;
                    NonCustCutOff = bCutOff;
                    NonCustPartial = bPartial;
                    NonCustModifyFlag = iModify;
                    NonCustModifyQtyFlag = iModifyQty;
                    NonCustModifyPriceFlag = iModifyPrice;
                    MinNonCustMarginFlag = strMarginFlag;
                    MinNonCustMargin = dMargin;
                    DiscountNonCustFlag = strDiscountFlag;
                    MaxNonCustAmount = dMax;
                    MinNonCustAmount = dMin;
                    NonCustMaxBidQty = iMaxQty;
                    // These four are converted with no DBNull check, so a NULL in any of them
                    // throws.
                    NonCustDisclosedFloorFlag = Convert.ToInt32(dr["nDisclosedFloorFlag"]);
                    NonCustDisclosedCapFlag = Convert.ToInt32(dr["nDisclosedCapFlag"]);
                    NonCustDisclosedMaxAmtFlag = Convert.ToInt32(dr["nDisclosedMaxAmtFlag"]);
                    NonCustDisclosedMinAmtFlag = Convert.ToInt32(dr["nDisclosedMinAmtFlag"]);
                    break;
            }
        }
    }
}
