/*
 * A relation collection typed to RemarkCategory, adding list helpers to ObjectRelationBase. Each
 * helper asks the context's EntityMapFactory for a new empty RemarkCategory list. It lets the base
 * class copy the related objects into that list, making it read-only or sorting it, and returns
 * the list. Find hides the base method so its result comes back already cast to the typed list.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RemarkCategoryRelation : ObjectRelationBase<RemarkCategory>
	{
		public RemarkCategoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public RemarkCategoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<RemarkCategory> GetReadOnlyList()
		{
			IEntityObjectList<RemarkCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<RemarkCategory>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RemarkCategory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RemarkCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<RemarkCategory>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RemarkCategory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RemarkCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<RemarkCategory>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RemarkCategory> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RemarkCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<RemarkCategory>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Because this uses new rather than override, a call through a base-typed reference
		/// reaches the untyped base Find.
		/// </summary>
		public new IEntityObjectList<RemarkCategory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RemarkCategory>)base.Find(qualifierFormat, parameters);
		}
	}
}
