/*
 * List entity that implements IKdbRootItem by exposing its PEDescriptionUid as the interface's
 * Uid, and adds nothing else.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPEDescription : ListPEDescriptionBase, Interfaces.IKdbRootItem
	{
		public ListPEDescription(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
		#region IKdbRootItem Members
		public Guid Uid { get { return PEDescriptionUid; } }
		#endregion
	}
}
