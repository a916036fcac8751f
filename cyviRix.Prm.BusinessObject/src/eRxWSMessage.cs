/*
 * Inherits everything from eRxWSMessageBase; the constructor only forwards row and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSMessage : eRxWSMessageBase
	{
		protected internal eRxWSMessage(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
