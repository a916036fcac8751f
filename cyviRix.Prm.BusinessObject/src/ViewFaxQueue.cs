/*
 * Wraps a fax queue view row and turns its nullable status and transaction ids into a readable
 * Status text, which GetProperty also returns by name.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFaxQueue : ViewFaxQueueBase
	{
		protected internal ViewFaxQueue(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }


		public override object GetProperty(string propName)
		{
			if (propName == "Status") return Status;
			return base.GetProperty(propName);
		}

		public string Status
		{
			// A null StatusID gives "(unknown)". A value of -1 gives "sending" when TransactionID
			// has a value and "ready to send" otherwise. A value of 0 gives "sent", and any other
			// id, such as 3, gives "error".
			get { return StatusIDNull.HasValue ? StatusID == -1 ? TransactionIDNull.HasValue ? "sending" : "ready to send" : StatusID == 0 ? "sent" : "error" : "(unknown)"; }
		}
	}
}
