/*
 * Concrete type over VieweRxWSMessageTypeBase; the constructor simply passes row and context on.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxWSMessageType : VieweRxWSMessageTypeBase
	{
		protected internal VieweRxWSMessageType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
