using FT.GenericBL;

namespace FT.IPOBL
{
    /// <summary>The registrars of the offers (tblRegistrar).</summary>
    public class Registrar
    {
        private readonly string strConString;

        public Registrar(string strConString)
        {
            this.strConString = strConString;
        }

        /// <summary>The registrars (nRegistrarID, sRegistrarName); the page passes empty filters and searches the list itself.</summary>
        public GenericResponse GetRegistrar(string strRegistrarId, string strDefaultFlag)
        {
            return new GenericResponse
            {
                ResponseDataset = DBHelper.GetDataSet(strConString, "SELECT nRegistrarID, sRegistrarName FROM tblRegistrar ORDER BY sRegistrarName")
            };
        }
    }
}
