/*
 * Adds no behavior to its base class; the constructor forwards the data row and object context.
 */
using System.Data;
using Neo.Core;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class SuperbillProcedureModifier : SuperbillProcedureModifierBase
	{		
		protected internal SuperbillProcedureModifier( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { }
	}
}
