/*
 * Adds no members here; the constructor forwards the row and context to the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public partial class RelPracticeFormPatient : RelPracticeFormPatientBase
	{
		protected internal RelPracticeFormPatient(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
