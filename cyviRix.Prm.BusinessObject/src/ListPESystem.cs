/*
 * Implements IKdbRootItem by returning PESystemUid as Uid, and otherwise only passes its row and
 * context to the base class.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Physical Exam System
	/// </summary>
	public class ListPESystem : ListPESystemBase, Interfaces.IKdbRootItem
	{
		public ListPESystem(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
		#region IKdbRootItem Members
		public Guid Uid { get { return PESystemUid; } }
		#endregion
	}
}
