/*
 * When a new item is created without a MiscUid, it assigns a fixed default guid; an existing
 * MiscUid is kept.
 */
using Neo.Core;
using System;

namespace cyviRix.Prm.BusinessObject
{
	public class VaccineAdminItem : VaccineAdminItemBase
	{
		protected internal VaccineAdminItem(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

		[LifecycleCreate]
		private void OnCreate()
		{
			if (IsCreated && MiscUid == Guid.Empty)
				MiscUid = new Guid("8ec75667-8e17-4b68-a1ab-15f3d1ed7904");
		}
	}
}
