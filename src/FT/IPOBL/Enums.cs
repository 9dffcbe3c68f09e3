// Codes that the IPO module's tables and pages share. Several names stand for one code; the values
// must agree: bid mode new 1, modify 2; offer type 1 IPO, 2 FPO, 3 offer for sale; category 1 retail,
// 2 NII, 3 QIB, 4 employee, 99 non-custodian; payment mode 1 PG, 2 cheque, 3 ASBA; exchange NSE 1, BSE 3.
namespace FT.IPOBL
{
    public enum Bid_Mode { NEW = 1, MODIFY = 2 }
    public enum BidMode { NEW_BID = 1, REVISE_BID = 2 }

    public enum Offer_Type { OFFER_FOR_SALE = 3 }
    public enum Offertype { OFS = 3 }
    public enum OfferTypes { Exchange = 3 }

    /// <summary>How an offer is priced (tblIPO.nIPOType).</summary>
    public enum IPOTypes { Fixed = 1, BookBuilding = 2 }

    public enum IPOCategory { RETAIL_IND = 1, NONINST = 2, QIB = 3, EMPLOYEE = 4 }
    public enum IPOApplicationCategory { NonCustodian = 99 }

    /// <summary>Category codes as numbers, so that their ToString() is the code the lists hold.</summary>
    public static class EnumCategory
    {
        public const int RET = 1;
        public const int NII = 2;
        public const int QIB = 3;
        public const int EMP = 4;
        public const int NON = 99;
    }

    public enum IPOPaymode { CHEQUE = 2, ASBA = 3 }
    public enum PayMode { Cheque = 2, ASBA = 3 }

    public enum Exchanges { NSE = 1, BSE = 3 }
}
