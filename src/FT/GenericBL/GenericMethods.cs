using System.Text.RegularExpressions;

namespace FT.GenericBL
{
    /// <summary>Checks on text that users type.</summary>
    public static class GenericMethods
    {
        /// <summary>Letters and digits; with bAllowSpecialChars also spaces and . , - / ( ) &amp;.</summary>
        public static bool IsAlphaAndNumericForBankBranchName(string strText, bool bAllowSpecialChars)
        {
            return Regex.IsMatch(strText, bAllowSpecialChars ? @"^[A-Za-z0-9 .,\-/()&]+$" : "^[A-Za-z0-9]+$");
        }

        /// <summary>A bank account number: letters and digits only, at most 30 of them.</summary>
        public static bool IsValidBankAccountNo(string strAccountNo)
        {
            return Regex.IsMatch(strAccountNo, "^[A-Za-z0-9]{1,30}$");
        }
    }
}
