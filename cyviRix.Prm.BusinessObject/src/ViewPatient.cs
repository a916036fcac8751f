/*
 * Entity class wrapping one DataRow, with all members inherited from its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPatient : ViewPatientBase
	{
		protected internal ViewPatient(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
