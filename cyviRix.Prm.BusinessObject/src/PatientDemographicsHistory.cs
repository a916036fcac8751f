/*
 * Adds no members to PatientDemographicsHistoryBase; the protected internal constructor limits
 * creation to this assembly or to subclasses.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientDemographicsHistory : PatientDemographicsHistoryBase
    {
        protected internal PatientDemographicsHistory( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        { }
    }
}
