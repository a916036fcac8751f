/*
 * Typed accessor for the ListFormTemplateType objects reached through a named relation of an
 * entity. Each list method builds a new list through the context's EntityMapFactory and fills it
 * with one of the base copy helpers, so every call returns a separate list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListFormTemplateTypeRelation : ObjectRelationBase<ListFormTemplateType>
	{
		public ListFormTemplateTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public ListFormTemplateTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// Returns a new list holding the relation's current members, marked read-only by
		/// CopyToListAndMakeReadOnly.
		/// </summary>
		public IEntityObjectList<ListFormTemplateType> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormTemplateType>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<ListFormTemplateType> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormTemplateType>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<ListFormTemplateType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormTemplateType>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ListFormTemplateType> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormTemplateType>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Casts the base Find result to the typed list interface; the cast throws if the base
		/// returns a list that does not implement it.
		/// </summary>
		public IEntityObjectList<ListFormTemplateType> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<ListFormTemplateType>)base.Find(qualifierFormat, parameters); }
	}
}
