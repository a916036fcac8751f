/*
 * Typed view of one named relation from a given entity to its ClinicCenterAttachment rows, built
 * on ObjectRelationBase. Each list method creates a fresh empty list from the EntityMapFactory and
 * lets the base copy the relation's members into it. The copy is either made read-only or sorted
 * by one property, several properties or a comparer, so repeated calls never share a list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ClinicCenterAttachmentRelation : ObjectRelationBase<ClinicCenterAttachment>
	{
		public ClinicCenterAttachmentRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are handed to the base unchanged.
		/// </summary>
		public ClinicCenterAttachmentRelation(IEntityObject eo, string aRelation, 
			Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ClinicCenterAttachment> GetReadOnlyList()
		{
			IEntityObjectList<ClinicCenterAttachment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterAttachment>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ClinicCenterAttachment> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ClinicCenterAttachment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterAttachment>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ClinicCenterAttachment> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ClinicCenterAttachment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterAttachment>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}


		public IEntityObjectList<ClinicCenterAttachment> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ClinicCenterAttachment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterAttachment>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ClinicCenterAttachment> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters go straight to the base Find, and the result is
			// cast to the typed list.
			return (IEntityObjectList<ClinicCenterAttachment>)base.Find(qualifierFormat, parameters);
		}

	}
}
