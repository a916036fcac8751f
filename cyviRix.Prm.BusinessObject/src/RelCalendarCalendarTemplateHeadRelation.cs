/*
 * Wraps a relation from an owning entity to assignments, passing the owner, the relation name and
 * optionally its update and delete rules to ObjectRelationBase. Each list method asks
 * EntityMapFactory for a fresh typed list and has the base copy the related objects into it,
 * either read-only or sorted, so callers receive a separate list and not the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Summary description for RelCalendarCalendarTemplateHeadRelation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCalendarCalendarTemplateHeadRelation : ObjectRelationBase<RelCalendarCalendarTemplateHead>
	{
		public RelCalendarCalendarTemplateHeadRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The rules are System.Data.Rule values, as in the base entity's day-slot exclude
		/// relation, which is built with None for updates and Cascade for deletes.
		/// </summary>
		public RelCalendarCalendarTemplateHeadRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<RelCalendarCalendarTemplateHead> GetReadOnlyList()
		{
			IEntityObjectList<RelCalendarCalendarTemplateHead> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCalendarCalendarTemplateHead>();
			// The list is created first, then filled and made read-only by the base, so every call
			// returns a new read-only copy.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RelCalendarCalendarTemplateHead> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<RelCalendarCalendarTemplateHead> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCalendarCalendarTemplateHead>();
			// The base sorts the copied objects into the new list; propName and dir are passed to
			// it unchanged.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelCalendarCalendarTemplateHead> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelCalendarCalendarTemplateHead> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCalendarCalendarTemplateHead>();
			// Works like the single-property overload but passes several property names to the
			// base.
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelCalendarCalendarTemplateHead> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelCalendarCalendarTemplateHead> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCalendarCalendarTemplateHead>();
			// Sorts with the caller's IComparer instead of by property names.
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<RelCalendarCalendarTemplateHead> Find(String qualifierFormat, params object[] parameters)
		{
			// Hides the base Find with the same parameters and only casts its result to the typed
			// list.
			return (IEntityObjectList<RelCalendarCalendarTemplateHead>)base.Find(qualifierFormat, parameters);
		}
	}
}
