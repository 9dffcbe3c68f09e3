/*
 * Lists an offer's application categories, each with its code and short description, by joining
 * the offer's tblIPOCategory rows to tblAppCategory.
 */
using FT.GenericBL;

namespace FT.IPOBL
{
    /// <summary>The application categories of an offer.</summary>
    public static class FPOAppCategory
    {
        /// <summary>The offer's categories: nAppCategoryCode, sAppShortDesc.</summary>
        public static GenericResponse GetFPOApplicationCategory(string strConString, string strIPOCode)
        {
            // An offer with no categories gives an empty table, and ResponseStatus stays true.
            return new GenericResponse
            {
                ResponseDataset = DBHelper.GetDataSet(strConString,
                    "SELECT a.nAppCategoryCode, a.sAppShortDesc FROM tblIPOCategory i " +
                    "JOIN tblAppCategory a ON a.nAppCategoryCode = i.nAppCategoryCode WHERE i.sIPOCode = @ipo ORDER BY a.nAppCategoryCode",
                    "@ipo", strIPOCode)
            };
        }
    }
}
