/*
 * Partial entity class over its generated base, so other partial declarations can add members;
 * each instance wraps one DataRow in an ObjectContext.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Represents a "ViewPatientAppointments" object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ViewPatientAppointments : ViewPatientAppointmentsBase
	{
		protected internal ViewPatientAppointments(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
