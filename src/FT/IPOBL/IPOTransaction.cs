/*
 * Finds an offer's other bids made with the same PAN, and writes such rows out as CSV.
 * ExportDuplicatePANCSVFile accepts any DataTable. It writes the column names first, then each
 * row, passing every field through ToCSVField.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using FT.GenericBL;

namespace FT.IPOBL
{
    /// <summary>Checks across the stored bids (tblBid).</summary>
    public class IPOTransaction
    {
        /// <summary>The offer's stored bids made with this PAN, other than application strApplicationNo.</summary>
        public GenericResponse GetDuplicatePANDetails(string strConString, string strIPOCode, string strPAN, string strApplicationNo)
        {
            // The PAN match ignores case because both sides are upper-cased, and a null strPAN
            // throws at ToUpper. The excluded application number is compared as text, so "0123"
            // does not exclude application 123. Price divides the stored value by 100, so 12550
            // gives 125.5.
            return new GenericResponse
            {
                ResponseDataset = DBHelper.GetDataSet(strConString,
                    "SELECT nApplicationNo AS ApplicationNo, sIPOCode AS IPOCode, sClientId AS ClientId, sGroupId AS GroupId, " +
                    "trim(sFirstName || ' ' || sLastName) AS Name, sPAN AS PAN, sDPId AS DPId, sBeneficiaryId AS BeneficiaryId, " +
                    "nQuantity1 AS Quantity, nPrice1 / 100.0 AS Price, sBidStatus AS Status, dtBidDate AS BidDate FROM tblBid " +
                    "WHERE sIPOCode = @ipo AND upper(sPAN) = @pan AND CAST(nApplicationNo AS TEXT) <> @app ORDER BY nApplicationNo",
                    "@ipo", strIPOCode, "@pan", strPAN.ToUpper(), "@app", strApplicationNo)
            };
        }

        /// <summary>Writes the rows to strFilePath as CSV with a header line.</summary>
        public GenericResponse ExportDuplicatePANCSVFile(DataTable dtData, string strFilePath)
        {
            try
            {
                // The file is created or overwritten, and it is written in UTF-8 without a byte
                // order mark.
                using (StreamWriter sw = new StreamWriter(strFilePath))
                {
                    List<string> lstHeaders = new List<string>();
                    foreach (DataColumn dc in dtData.Columns)
                        lstHeaders.Add(ToCSVField(dc.ColumnName));
                    sw.WriteLine(string.Join(",", lstHeaders));
                    foreach (DataRow dr in dtData.Rows)
                    {
                        List<string> lstFields = new List<string>();
                        // ItemArray follows column order, so each field lines up under its header.
                        foreach (object objValue in dr.ItemArray)
                            lstFields.Add(ToCSVField(objValue));
                        sw.WriteLine(string.Join(",", lstFields));
                    }
                }
            }
            catch (Exception ex)
            {
                // Only file errors become a failed response. Any other exception is rethrown with
                // its stack intact.
                if (!(ex is IOException || ex is UnauthorizedAccessException))
                    throw;
                return GenericResponse.Fail("The file could not be written: " + ex.Message);
            }
            return new GenericResponse();
        }

        private static string ToCSVField(object objValue)
        {
            // Both null and DBNull fields become empty strings.
            string strValue = Convert.ToString(objValue);
            if (strValue.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return strValue;
            // A field is quoted only when it holds a comma, a quote or a line break, and any
            // quotes inside it are doubled. For example, a"b,c becomes "a""b,c".
            return "\"" + strValue.Replace("\"", "\"\"") + "\"";
        }
    }
}
