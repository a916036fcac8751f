/*
 * Holds the ListDiseaseGroup side of a named relation owned by another entity and hands out typed
 * copies of its members. Each list helper asks EntityMapFactory for an empty typed list, then lets
 * the base class copy the members into it and either sort it or make it read-only.
 */
#pragma warning disable 1573, 1591
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListDiseaseGroupRelation : ObjectRelationBase<ListDiseaseGroup>
	{
		public ListDiseaseGroupRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
		{
		}

		public ListDiseaseGroupRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a read-only copy of the members.
		/// </summary>
		public IEntityObjectList<ListDiseaseGroup> GetReadOnlyList()
		{
			IEntityObjectList<ListDiseaseGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiseaseGroup>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ListDiseaseGroup> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListDiseaseGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiseaseGroup>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-name overload, but takes several property names.
		/// </summary>
		public IEntityObjectList<ListDiseaseGroup> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListDiseaseGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiseaseGroup>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListDiseaseGroup> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListDiseaseGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiseaseGroup>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ListDiseaseGroup> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<ListDiseaseGroup>)base.Find(qualifierFormat, parameters); }
	}
}
#pragma warning restore 1591
