using System;
using System.Globalization;
using FT.GenericBL;

namespace FT.IPOBL
{
    /// <summary>Lookups and conversions that the IPO pages share.</summary>
    public static class IPOCommonMethods
    {
        /// <summary>Application category codes.</summary>
        public enum AppCategry { Retail = 1, NIB = 2, QIB = 3, Employee = 4 }

        /// <summary>A date typed as dd-MM-yyyy or dd/MM/yyyy, as yyyy-MM-dd (any other text is returned as it is).</summary>
        public static string ConvertToNormalDate(string strDate)
        {
            DateTime dt;
            if (DateTime.TryParseExact(strDate, new[] { "dd-MM-yyyy", "dd/MM/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return dt.ToString("yyyy-MM-dd");
            return strDate;
        }

        /// <summary>The active cheque drawee banks: sBankId, sBankName.</summary>
        public static GenericResponse GetActivebanks(string strConString)
        {
            return new GenericResponse
            {
                ResponseDataset = DBHelper.GetDataSet(strConString, "SELECT sBankId, sBankName FROM tblBank WHERE nActive = 1 ORDER BY sBankName")
            };
        }

        /// <summary>iMasterType 1: the active ASBA banks (sBankId, sBankName); 2: the bank's locations (sCityCode, sCityDesc).</summary>
        public static GenericResponse GetASBAMastersForOrder(string strConString, int iMasterType, string strBankId)
        {
            return new GenericResponse
            {
                ResponseDataset = iMasterType == 1
                    ? DBHelper.GetDataSet(strConString, "SELECT sBankId, sBankName FROM tblASBABank WHERE nActive = 1 ORDER BY sBankName")
                    : DBHelper.GetDataSet(strConString, "SELECT sCityCode, sCityDesc FROM tblASBALocation WHERE sBankId = @bank ORDER BY sCityDesc", "@bank", strBankId)
            };
        }

        /// <summary>The custodians' codes (sCustodianCode).</summary>
        public static GenericResponse GetIPOCustodianCode(string strConString)
        {
            return new GenericResponse
            {
                ResponseDataset = DBHelper.GetDataSet(strConString, "SELECT sCustodianCode FROM tblCustodian ORDER BY sCustodianCode")
            };
        }

        /// <summary>The session key that the user's sign-in recorded, which the payment gateway checks.</summary>
        public static string GetSessionId(string strUserId, string strGroupId, string strConString)
        {
            return Convert.ToString(DBHelper.ExecuteScalar(strConString,
                "SELECT sSessionKey FROM tblUser WHERE sUserId = @user AND sGroupId = @group", "@user", strUserId, "@group", strGroupId));
        }
    }
}
