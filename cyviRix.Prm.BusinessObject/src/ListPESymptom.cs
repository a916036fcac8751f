/*
 * List entity that implements IKdbRootItem by returning its PESymptomUid as Uid, and adds nothing
 * more.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPESymptom : ListPESymptomBase, Interfaces.IKdbRootItem
	{
		public ListPESymptom(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
		#region IKdbRootItem Members
		public Guid Uid { get { return PESymptomUid; } }
		#endregion
	}
}
