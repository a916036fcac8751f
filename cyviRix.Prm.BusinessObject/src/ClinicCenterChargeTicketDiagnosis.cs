/*
 * Wraps its base entity for one data row and context, adding only a public constructor and no
 * other behavior.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ClinicCenterChargeTicketDiagnosis.
	/// </summary>
	public class ClinicCenterChargeTicketDiagnosis : ClinicCenterChargeTicketDiagnosisBase
	{
		public ClinicCenterChargeTicketDiagnosis( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
