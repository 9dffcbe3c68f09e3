// Stand-in for the exchange's IPO bidding service, an outside server not in the repository. It keeps its own book of
// applications (the table tblExchangeApplication) and answers each order the way IPOBL reads an answer: the response
// code "00000" and a description when the order is accepted, an error code and its reason when it is refused. A new
// application gets the exchange's application number (scheme code + the broker's reference) and a confirmation number.
using System;
using EI.DataLayer;

namespace Tradingenine.BL.ClientManager
{
    public class ExchangeAnswer
    {
        public string ResponseCode { get; set; }
        public string ResponseDesc { get; set; }
        public string ApplicationNo { get; set; }
        public string ConfirmationNo { get; set; }
    }

    public static class Exchange
    {
        public const string ACCEPTED = "00000";

        /// <summary>Places a new application; iReference is the broker's id for it.</summary>
        public static ExchangeAnswer Place(string strSchemeCode, int iReference)
        {
            ExchangeAnswer objAnswer = new ExchangeAnswer();
            objAnswer.ApplicationNo = strSchemeCode + iReference.ToString("D6");
            if (OrderModeOf(objAnswer.ApplicationNo) != null)
            {
                return Refuse(objAnswer, "E0003", "The application number is already in use.");
            }
            objAnswer.ConfirmationNo = "CNF" + iReference.ToString("D8");
            SqlHelper.Execute("INSERT INTO tblExchangeApplication (sApplicationNo, sConfirmationNo, nOrderMode) VALUES (@a, @n, @mode)",
                "@a", objAnswer.ApplicationNo, "@n", objAnswer.ConfirmationNo, "@mode", (int)EnumOrderMode.Place);
            objAnswer.ResponseCode = ACCEPTED;
            objAnswer.ResponseDesc = "Application accepted.";
            return objAnswer;
        }

        /// <summary>Modifies or cancels (iOrderMode) an application of the book.</summary>
        public static ExchangeAnswer Amend(string strApplicationNo, int iOrderMode)
        {
            ExchangeAnswer objAnswer = new ExchangeAnswer();
            objAnswer.ApplicationNo = strApplicationNo;
            object objMode = OrderModeOf(strApplicationNo);
            if (objMode == null)
            {
                return Refuse(objAnswer, "E0002", "The application is not in the exchange's book.");
            }
            if (Convert.ToInt32(objMode) == (int)EnumOrderMode.Cancel)
            {
                return Refuse(objAnswer, "E0001", "The application is already cancelled.");
            }
            objAnswer.ResponseCode = ACCEPTED;
            objAnswer.ResponseDesc = "Application modified.";
            if (iOrderMode == (int)EnumOrderMode.Cancel)
            {
                SqlHelper.Execute("UPDATE tblExchangeApplication SET nOrderMode = @mode WHERE sApplicationNo = @a", "@mode", iOrderMode, "@a", strApplicationNo);
                objAnswer.ResponseDesc = "Application cancelled.";
            }
            return objAnswer;
        }

        /// <summary>The order mode of the book's application, null when the book does not hold it.</summary>
        private static object OrderModeOf(string strApplicationNo)
        {
            return SqlHelper.Scalar("SELECT nOrderMode FROM tblExchangeApplication WHERE sApplicationNo = @a", "@a", strApplicationNo);
        }

        private static ExchangeAnswer Refuse(ExchangeAnswer objAnswer, string strCode, string strReason)
        {
            objAnswer.ResponseCode = strCode;
            objAnswer.ResponseDesc = strReason;
            return objAnswer;
        }
    }
}
