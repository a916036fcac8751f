/*
 * List entity that implements IKdbRootItem by returning its PEParentSystemUid as Uid, with no
 * other behavior.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPEParentSystem : ListPEParentSystemBase, Interfaces.IKdbRootItem
	{
		public ListPEParentSystem(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
		#region IKdbRootItem Members
		public Guid Uid { get { return PEParentSystemUid; } }
		#endregion
	}
}
