using System;
using System.Configuration;
using System.Web;
using System.Web.UI;

namespace FT
{
    public class BasePage : Page
    {
        /// <summary>URL of the folder holding the style sheets, ending in '/'.</summary>
        public static string CSSFolder
        {
            get { return ConfigurationManager.AppSettings["CSS_FOLDER"]; }
        }

        /// <summary>URL of the folder holding the scripts, ending in '/'.</summary>
        public static string JSFolder
        {
            get { return ConfigurationManager.AppSettings["JS_FOLDER"]; }
        }

        /// <summary>Folder of the documents shown in the pages (terms and conditions), ending in '/'.</summary>
        public static string FILESFolder
        {
            get { return ConfigurationManager.AppSettings["FILES_FOLDER"]; }
        }

        /// <summary>
        /// Shows the message (an HTML fragment) in a box at the top of the page once it has loaded.
        /// Each distinct message of a response is shown once.
        /// </summary>
        public static void ShowCustomizedErrorMessage(string strMessage, Page page, Type type)
        {
            string strScript = "document.body.insertAdjacentHTML('afterbegin', '<div class=\"ErrorMessage\">"
                + HttpUtility.JavaScriptStringEncode(strMessage) + "</div>');";
            page.ClientScript.RegisterStartupScript(type, "ErrorMessage" + strMessage, strScript, true);
        }
    }
}
