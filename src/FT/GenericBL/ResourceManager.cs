namespace FT.GenericBL
{
    /// <summary>Culture-specific display names.</summary>
    public static class ResourceManager
    {
        /// <summary>
        /// The name in the user's culture. The application ships one culture, whose names are the
        /// texts the pages already hold, so the name is returned as given.
        /// </summary>
        public static string GetCultureSpecificNames(string strName)
        {
            return strName;
        }
    }
}
