/*
 * Subclass with no members of its own; construction hands the DataRow and context to the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewHL7MessageType : ViewHL7MessageTypeBase
	{
		protected internal ViewHL7MessageType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
