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

        /// <summary>Registrars (nRegistrarID, sRegistrarName, nDefault); an empty id or default flag takes all.</summary>
        public GenericResponse GetRegistrar(string strRegistrarId, string strDefaultFlag)
        {
            return new GenericResponse
            {
                ResponseDataset = DBHelper.GetDataSet(strConString,
                    "SELECT nRegistrarID, sRegistrarName, nDefault FROM tblRegistrar " +
                    "WHERE (@id = '' OR nRegistrarID = @id) AND (@default = '' OR nDefault = @default) ORDER BY sRegistrarName",
                    "@id", strRegistrarId, "@default", strDefaultFlag)
            };
        }
    }
}
