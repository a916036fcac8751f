/*
 * Adds only a constructor that passes the row and object context to
 * PatientProviderRelationshipBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientProviderRelationship : PatientProviderRelationshipBase
    {
        protected internal PatientProviderRelationship(DataRow aRow,
                                                       ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
