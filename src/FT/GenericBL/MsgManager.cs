namespace FT.GenericBL
{
    /// <summary>Message texts by code, from tblMessage.</summary>
    public static class MsgManager
    {
        /// <summary>The text of the message with this code; the code itself when the table has no such message.</summary>
        public static string GetMsgCodeValue(string strMsgCode)
        {
            object objText = DBHelper.ExecuteScalar(GenericConfigManager.IPO_CONN_STRING,
                "SELECT sMsgText FROM tblMessage WHERE sMsgCode = @code", "@code", strMsgCode);
            return objText == null ? strMsgCode : objText.ToString();
        }
    }
}
