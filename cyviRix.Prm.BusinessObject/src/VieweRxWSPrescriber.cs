/*
 * Adds nothing to VieweRxWSPrescriberBase; its constructor simply forwards the row and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxWSPrescriber : VieweRxWSPrescriberBase
	{
		protected internal VieweRxWSPrescriber(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
