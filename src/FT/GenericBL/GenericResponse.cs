using System.Collections.Generic;
using System.Data;

namespace FT.GenericBL
{
    /// <summary>
    /// The answer of a business-layer call: its status (true unless something failed), the messages
    /// to show the user, and the rows it read.
    /// </summary>
    public class GenericResponse
    {
        public bool ResponseStatus { get; set; } = true;
        public List<string> Messages { get; } = new List<string>();
        public DataSet ResponseDataset { get; set; }

        /// <summary>A failed response carrying one message.</summary>
        internal static GenericResponse Fail(string strMessage)
        {
            GenericResponse res = new GenericResponse { ResponseStatus = false };
            res.Messages.Add(strMessage);
            return res;
        }
    }
}
