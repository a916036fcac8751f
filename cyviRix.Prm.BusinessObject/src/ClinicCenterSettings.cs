/*
 * Its constructor is protected internal, so only this assembly or subclasses create it; all
 * behavior comes from the base.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ClinicCenterSettings.
	/// </summary>
	public class ClinicCenterSettings : ClinicCenterSettingsBase
	{
		protected internal ClinicCenterSettings( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
