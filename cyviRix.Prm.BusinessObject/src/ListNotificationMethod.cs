/*
 * Notification method list entity with a constructor that simply forwards its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListNotificationMethod : ListNotificationMethodBase
	{
		protected internal ListNotificationMethod(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
