/*
 * Inherits all behaviour from ListeRxWSMessageTypeBase; the constructor forwards row and context
 * unchanged.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ListeRxWSMessageType : ListeRxWSMessageTypeBase
	{
		protected internal ListeRxWSMessageType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
