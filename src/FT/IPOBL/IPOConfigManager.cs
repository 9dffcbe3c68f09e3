using System;
using System.Configuration;

namespace FT.IPOBL
{
    /// <summary>Settings of the IPO module from web.config.</summary>
    public static class IPOConfigManager
    {
        public static int IPO_APPLICATION_NUMBER_LENGTH
        {
            get { return Convert.ToInt32(ConfigurationManager.AppSettings["IPO_APPLICATION_NUMBER_LENGTH"]); }
        }
        /// <summary>The terms and conditions page used when an offer has none of its own.</summary>
        public static string IPO_TERMS_CONDITIONS_FILE
        {
            get { return ConfigurationManager.AppSettings["IPO_TERMS_CONDITIONS_FILE"]; }
        }
        /// <summary>"1" ASBA only, "2" payment gateway (and cheque for admins), "3" all of them.</summary>
        public static string IPO_PAYMENT_MODES
        {
            get { return ConfigurationManager.AppSettings["IPO_PAYMENT_MODES"]; }
        }
        public static string IPO_ASBA_BRANCH_FIELD_DISPLAY
        {
            get { return ConfigurationManager.AppSettings["IPO_ASBA_BRANCH_FIELD_DISPLAY"]; }
        }
        public static string IPO_ASBA_DETAILS_MODIFICATION_ALLOWED
        {
            get { return ConfigurationManager.AppSettings["IPO_ASBA_DETAILS_MODIFICATION_ALLOWED"]; }
        }
        public static string IPO_ASBA_DETAILS_REVISION_ALLOWED
        {
            get { return ConfigurationManager.AppSettings["IPO_ASBA_DETAILS_REVISION_ALLOWED"]; }
        }
    }
}
