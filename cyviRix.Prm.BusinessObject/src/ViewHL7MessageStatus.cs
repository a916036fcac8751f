/*
 * Only this assembly or subclasses can construct it, and the base receives the row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewHL7MessageStatus : ViewHL7MessageStatusBase
	{
		protected internal ViewHL7MessageStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
