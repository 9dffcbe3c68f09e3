using System;
using System.IO;
using System.Web;

namespace FT.GenericBL
{
    /// <summary>Writes the exceptions that the pages catch to App_Data/ErrorLog.txt.</summary>
    public static class ErrorLog
    {
        private static readonly object objLock = new object();

        public static void WriteLog(string strPage, string strMethod, string strStackTraceStatus, Exception ex)
        {
            string strLine = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strPage + " " + strMethod + ": "
                + (strStackTraceStatus == "ON" ? ex.ToString() : ex.Message) + Environment.NewLine;
            try
            {
                lock (objLock)
                {
                    File.AppendAllText(Path.Combine(HttpRuntime.AppDomainAppPath ?? ".", "App_Data", "ErrorLog.txt"), strLine);
                }
            }
            catch (IOException)
            {
                // The log must not throw from the page's catch block: the line goes to the server's output instead.
                Console.Error.Write(strLine);
            }
        }
    }
}
