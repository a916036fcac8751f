/*
 * Concrete type over ListeRxWSPrescriberBase whose constructor simply forwards the row and
 * context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ListeRxWSPrescriber : ListeRxWSPrescriberBase
	{
		protected internal ListeRxWSPrescriber(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
