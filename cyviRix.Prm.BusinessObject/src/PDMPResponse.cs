/*
 * Adds only a constructor that hands the data row and object context to PDMPResponseBase.
 */
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class PDMPResponse : PDMPResponseBase
    {
        protected internal PDMPResponse(DataRow aRow,
                                       Neo.Core.ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
