/*
 * Entity class for a replication conflict message row; it adds only the row-and-context
 * constructor to its base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

using cyviRix.Framework;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.BusinessObject
{
	public class ReplicationConflictMessage : ReplicationConflictMessageBase
	{
		protected internal ReplicationConflictMessage(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
