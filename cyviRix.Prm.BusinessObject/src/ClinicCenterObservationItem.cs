/*
 * Adds only a public constructor, so observation item rows behave exactly as the base entity
 * defines them.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ClinicCenterObservationItem.
	/// </summary>
	public class ClinicCenterObservationItem : ClinicCenterObservationItemBase
	{
		public ClinicCenterObservationItem(DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	}
}
