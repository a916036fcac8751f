/*
 * Adds nothing to eRxWSClinicCenterMailboxBase; its constructor forwards the data row and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSClinicCenterMailbox : eRxWSClinicCenterMailboxBase
	{
		protected internal eRxWSClinicCenterMailbox(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
