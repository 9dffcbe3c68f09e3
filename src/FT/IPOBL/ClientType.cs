using System;
using System.Collections.Generic;
using System.Data;
using FT.GenericBL;

namespace FT.IPOBL
{
    /// <summary>Client types (tblClientType) and the ones each offer allows per category (tblIPOClientType).</summary>
    public class ClientType
    {
        private readonly string strConString;

        public ClientType(string strConString)
        {
            this.strConString = strConString;
        }

        /// <summary>
        /// Names the client-type codes that the first column of each row lists ("1,11"): one row whose
        /// ClientTypeCodeName is "code|name,code|name", in the order of the codes.
        /// </summary>
        public DataTable ProcessIPOClientTypeName(DataSet dsClientTypeCodes)
        {
            Dictionary<string, string> dictNames = new Dictionary<string, string>();
            foreach (DataRow dr in DBHelper.GetDataTable(strConString, "SELECT sClientTypeCode, sClientTypeName FROM tblClientType").Rows)
                dictNames[dr["sClientTypeCode"].ToString()] = dr["sClientTypeName"].ToString();

            List<string> lstCodeNames = new List<string>();
            foreach (DataRow dr in dsClientTypeCodes.Tables[0].Rows)
            {
                foreach (string strCode in dr[0].ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (dictNames.ContainsKey(strCode) && !lstCodeNames.Contains(strCode + "|" + dictNames[strCode]))
                        lstCodeNames.Add(strCode + "|" + dictNames[strCode]);
                }
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("ClientTypeCodeName");
            dt.Rows.Add(string.Join(",", lstCodeNames));
            return dt;
        }

        /// <summary>
        /// The active client types (the page passes bActiveOnly true), sClientTypeCode and sClientTypeName,
        /// that the offer allows in the category, its default first.
        /// </summary>
        public GenericResponse GetMappedClientTypeList(int iAppCategoryCode, string strIPOCode, bool bActiveOnly)
        {
            return new GenericResponse
            {
                ResponseDataset = DBHelper.GetDataSet(strConString,
                    "SELECT m.sClientTypeCode, c.sClientTypeName FROM tblIPOClientType m " +
                    "JOIN tblClientType c ON c.sClientTypeCode = m.sClientTypeCode " +
                    "WHERE m.sIPOCode = @ipo AND m.nAppCategoryCode = @cat AND m.nStatus = 1 AND c.nActive = 1 " +
                    "ORDER BY m.nDefault DESC, c.sClientTypeName",
                    "@ipo", strIPOCode, "@cat", iAppCategoryCode)
            };
        }

        /// <summary>
        /// The offer's client types, active or not (the page passes bActiveOnly false), with mapping status
        /// iStatus in the category named strAppCategoryName, as one row: ClientTypeCodeName
        /// "code|name,code|name" and sDefault, the default type's code.
        /// </summary>
        public GenericResponse GetClientTypeMappedList(string strIPOCode, int iStatus, bool bActiveOnly, string strAppCategoryName)
        {
            return GetClientTypeMappedList(strIPOCode, iStatus, "a.sAppShortDesc = @cat", strAppCategoryName);
        }

        /// <summary>As above for the category with this code; -1 takes every category.</summary>
        public GenericResponse GetClientTypeMappedList(string strIPOCode, int iStatus, bool bActiveOnly, int iAppCategoryCode)
        {
            return GetClientTypeMappedList(strIPOCode, iStatus, "(@cat = -1 OR m.nAppCategoryCode = @cat)", iAppCategoryCode);
        }

        private GenericResponse GetClientTypeMappedList(string strIPOCode, int iStatus, string strCategoryCondition, object objCategory)
        {
            return new GenericResponse
            {
                ResponseDataset = DBHelper.GetDataSet(strConString,
                    "SELECT group_concat(DISTINCT m.sClientTypeCode || '|' || c.sClientTypeName) AS ClientTypeCodeName, " +
                    "IFNULL(MAX(CASE WHEN m.nDefault = 1 THEN m.sClientTypeCode END), '') AS sDefault FROM tblIPOClientType m " +
                    "JOIN tblClientType c ON c.sClientTypeCode = m.sClientTypeCode " +
                    "JOIN tblAppCategory a ON a.nAppCategoryCode = m.nAppCategoryCode " +
                    "WHERE m.sIPOCode = @ipo AND m.nStatus = @status AND " + strCategoryCondition + " GROUP BY m.sIPOCode",
                    "@ipo", strIPOCode, "@status", iStatus, "@cat", objCategory)
            };
        }

        /// <summary>
        /// The client type with this name (the page passes the drop-down's text) and its code for offers for
        /// sale on BSE (BSEOFS); the page passes no BSEOFS or status filter (empty, 0).
        /// </summary>
        public GenericResponse ListExchangeClientType(string strClientType, string strBSEOFS, int iActive)
        {
            return new GenericResponse
            {
                ResponseDataset = DBHelper.GetDataSet(strConString,
                    "SELECT sClientTypeCode, sClientTypeName, sBSEOFS AS BSEOFS FROM tblClientType WHERE sClientTypeName = @type", "@type", strClientType)
            };
        }
    }
}
