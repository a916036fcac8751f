/*
 * Case phase entity built from a data row and a context, with all its behavior inherited.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ListCasePhase : ListCasePhaseBase
	{

		protected internal ListCasePhase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

	}
}
