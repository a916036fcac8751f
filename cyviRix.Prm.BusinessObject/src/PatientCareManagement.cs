/*
 * Binds a PatientCareManagementBase row to its object context and adds nothing beyond the base
 * constructor call.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientCareManagement : PatientCareManagementBase
    {
        protected internal PatientCareManagement( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        { }
    }
}
