/*
 * Adds a public constructor and nothing else; every qualifier property and rule comes from the
 * base entity for the given row.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ClinicCenterObservationItemQualifier.
	/// </summary>
	public class ClinicCenterObservationItemQualifier : ClinicCenterObservationItemQualifierBase
	{
		public ClinicCenterObservationItemQualifier(DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	}
}
