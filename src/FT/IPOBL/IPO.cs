using System;
using System.Data;
using FT.GenericBL;

namespace FT.IPOBL
{
    /// <summary>An offer (tblIPO) with its exchange codes and its terms per category.</summary>
    public class IPO
    {
        private readonly string strConString;

        public IPO(string strConString)
        {
            this.strConString = strConString;
        }

        public string IPOName { get; private set; }
        /// <summary>Pricing (IPOTypes): 1 fixed price, 2 book building.</summary>
        public int IPOType { get; private set; }
        public int RegistrarId { get; private set; }
        public string RatingAgency { get; private set; }
        public string IPORating { get; private set; }
        public double FaceValue { get; private set; }
        public double TickSize { get; private set; }
        /// <summary>Shares in one lot.</summary>
        public int MarketLotQty { get; private set; }
        /// <summary>Fewest lots in a bid.</summary>
        public int MinLotQty { get; private set; }
        /// <summary>The offer's code on each exchange: nExchangeID, sExchangeCode.</summary>
        public DataTable Exchange { get; private set; }
        public IPODetails IPODetails { get; private set; }

        /// <summary>Reads the offer's name, pricing, registrar, rating, face value, tick, lots and exchange codes.</summary>
        public GenericResponse GetIPOCommonDetails(string strIPOCode)
        {
            DataSet ds = DBHelper.GetDataSet(strConString,
                "SELECT sIPOName, nIPOType, nRegistrarID, sRatingAgency, sIPORating, nFaceValue, nTickSize, nMarketLot, nMinLot " +
                "FROM tblIPO WHERE sIPOCode = @code", "@code", strIPOCode);
            if (ds.Tables[0].Rows.Count == 0)
                return GenericResponse.Fail("Offer " + strIPOCode + " does not exist");
            DataRow dr = ds.Tables[0].Rows[0];
            IPOName = dr["sIPOName"].ToString();
            IPOType = Convert.ToInt32(dr["nIPOType"]);
            RegistrarId = dr["nRegistrarID"] == DBNull.Value ? 0 : Convert.ToInt32(dr["nRegistrarID"]);
            RatingAgency = dr["sRatingAgency"].ToString();
            IPORating = dr["sIPORating"].ToString();
            FaceValue = Convert.ToDouble(dr["nFaceValue"]);
            TickSize = Convert.ToDouble(dr["nTickSize"]);
            MarketLotQty = Convert.ToInt32(dr["nMarketLot"]);
            MinLotQty = Convert.ToInt32(dr["nMinLot"]);
            Exchange = DBHelper.GetDataTable(strConString,
                "SELECT nExchangeID, sExchangeCode FROM tblIPOExchange WHERE sIPOCode = @code ORDER BY nExchangeID", "@code", strIPOCode);
            return new GenericResponse { ResponseDataset = ds };
        }

        /// <summary>Reads the offer's terms for each of its categories into IPODetails.</summary>
        public GenericResponse GetIPOBrokerSpecificDetails(string strIPOCode)
        {
            DataSet ds = DBHelper.GetDataSet(strConString, "SELECT * FROM tblIPOCategory WHERE sIPOCode = @code", "@code", strIPOCode);
            if (ds.Tables[0].Rows.Count == 0)
                return GenericResponse.Fail("Offer " + strIPOCode + " has no categories");
            IPODetails = new IPODetails();
            foreach (DataRow dr in ds.Tables[0].Rows)
                IPODetails.SetCategory(dr);
            return new GenericResponse { ResponseDataset = ds };
        }

        /// <summary>ResponseStatus is true when the time now is past strEndDateTime ("yyyy-MM-dd HH:mm").</summary>
        public static GenericResponse IsIPOExpired(string strConString, string strEndDateTime)
        {
            object objExpired = DBHelper.ExecuteScalar(strConString,
                "SELECT datetime('now', 'localtime') > datetime(@end)", "@end", strEndDateTime);
            return new GenericResponse { ResponseStatus = Convert.ToInt32(objExpired) == 1 };
        }
    }
}
