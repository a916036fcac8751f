/*
 * Patient pharmacy entity whose public constructor just forwards the row and context.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class PatientPharmacy : PatientPharmacyBase
	{
	    public PatientPharmacy(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
	}
}
