/*
 * Adds nothing to VieweRxWSClinicCenterMailboxBase; its constructor forwards the data row and
 * object context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxWSClinicCenterMailbox : VieweRxWSClinicCenterMailboxBase
	{
		protected internal VieweRxWSClinicCenterMailbox(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
