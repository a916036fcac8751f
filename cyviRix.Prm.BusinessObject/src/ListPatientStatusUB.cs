/*
 * Patient status UB list entity whose constructor only forwards its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPatientStatusUB : ListPatientStatusUBBase
	{
		protected internal ListPatientStatusUB(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
