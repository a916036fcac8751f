/*
 * Wraps a secondary lab procedure row; the internal constructor limits creation to this assembly.
 */
using System.Data;

using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	public class MasterLabProcedureSecondary : MasterLabProcedureSecondaryBase
	{
		protected internal MasterLabProcedureSecondary(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{

		}
	}
}
