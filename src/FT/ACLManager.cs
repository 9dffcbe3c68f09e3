namespace FT
{
    /// <summary>Access rights of the signed-in user (tblUserACL).</summary>
    public static class ACLManager
    {
        /// <summary>True when the signed-in user holds the right with this id.</summary>
        public static bool IsACLAllowed(int iACLId)
        {
            LoggedinUser objUser = SessionManager.GetLoggedinUser;
            object objCount = DBHelper.ExecuteScalar(objUser.UserInfo.WEBADMINConString,
                "SELECT COUNT(*) FROM tblUserACL WHERE sUserId = @user AND nACLId = @acl", "@user", objUser.UserId, "@acl", iACLId);
            return System.Convert.ToInt32(objCount) > 0;
        }
    }
}
