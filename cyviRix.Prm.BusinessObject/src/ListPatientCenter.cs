/*
 * Patient center list entity with only a pass-through constructor for its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPatientCenter : ListPatientCenterBase
	{
		protected internal ListPatientCenter(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
