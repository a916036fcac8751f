/*
 * Typed wrapper over ObjectRelationBase for a relation that yields rows of the view. Each list
 * method asks ObjectContext.EntityMapFactory for a fresh empty typed list. The base then copies
 * the related objects into it, either marking it read-only or sorting it by one property, several
 * properties or a comparer. Every call builds a separate list, so changes to one returned list do
 * not touch another. Find only casts the base's qualifier result to the typed list.
 */
#pragma warning disable

using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCollectionsAccountResponsiblePartySearchRelation : ObjectRelationBase<ViewCollectionsAccountResponsiblePartySearch>
	{
		public ViewCollectionsAccountResponsiblePartySearchRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete Rule values through to the base unchanged. The two-argument
		/// constructor above leaves them to the base's own handling.
		/// </summary>
		public ViewCollectionsAccountResponsiblePartySearchRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> GetReadOnlyList()
		{
			IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCollectionsAccountResponsiblePartySearch>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by a single property name in the given direction, leaving the relation
		/// itself unchanged.
		/// </summary>
		public IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCollectionsAccountResponsiblePartySearch>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCollectionsAccountResponsiblePartySearch>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Ordering comes entirely from the supplied non-generic IComparer instead of property
		/// names.
		/// </summary>
		public IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCollectionsAccountResponsiblePartySearch>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch>)base.Find(qualifierFormat, parameters);
		}
	}
	#pragma warning restore
}
