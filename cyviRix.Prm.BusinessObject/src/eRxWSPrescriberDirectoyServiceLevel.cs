/*
 * Inherits all behaviour from eRxWSPrescriberDirectoyServiceLevelBase; the constructor forwards
 * its data row and object context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSPrescriberDirectoyServiceLevel : eRxWSPrescriberDirectoyServiceLevelBase
	{
		protected internal eRxWSPrescriberDirectoyServiceLevel(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
