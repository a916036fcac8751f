/*
 * Holds the ListCalendarTemplateDaySlot objects reached from one entity through a named relation.
 * Each list method asks the entity map factory for a new empty slot list and has the base class
 * copy the related objects into it, read-only or sorted. Callers therefore get a separate list on
 * every call.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	// DO NOT CUSTOMIZE THIS CLASS. THIS IS REGENERATED EVERY TIME WE BUILD.

	[ExcludeFromCodeCoverage]
	public class ListCalendarTemplateDaySlotRelation : Neo.Framework.ObjectRelationBase<ListCalendarTemplateDaySlot>
	{
		public ListCalendarTemplateDaySlotRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Takes update and delete rules in addition to the entity and the relation name; the
		/// shorter constructor passes no rules.
		/// </summary>
		public ListCalendarTemplateDaySlotRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule )
		{
		}


		public IEntityObjectList<ListCalendarTemplateDaySlot> GetReadOnlyList()
		{
			IEntityObjectList<ListCalendarTemplateDaySlot> tempInterfaceList = ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateDaySlot>();
			base.CopyToListAndMakeReadOnly(tempInterfaceList);
			return tempInterfaceList;
		}

		/// <summary>
		/// Sorts by one property name in the given direction; the next overload takes several
		/// names.
		/// </summary>
		public IEntityObjectList<ListCalendarTemplateDaySlot> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListCalendarTemplateDaySlot> tempInterfaceList = ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateDaySlot>();
			base.CopyToListAndSort(tempInterfaceList, propName, dir);
			return tempInterfaceList;
		}
		
		public IEntityObjectList<ListCalendarTemplateDaySlot> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListCalendarTemplateDaySlot> tempInterfaceList = ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateDaySlot>();
			base.CopyToListAndSort(tempInterfaceList, propertyNames, dir);
			return tempInterfaceList;
		}

		/// <summary>
		/// Sorts with the supplied comparer instead of by property names.
		/// </summary>
		public IEntityObjectList<ListCalendarTemplateDaySlot> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListCalendarTemplateDaySlot> tempInterfaceList = ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateDaySlot>();
			base.CopyToListAndSort(tempInterfaceList, comparer);
			return tempInterfaceList;
	}

		/// <summary>
		/// Forwards the format string and parameters to the base Find and casts the result to a
		/// slot list.
		/// </summary>
		public IEntityObjectList<ListCalendarTemplateDaySlot> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListCalendarTemplateDaySlot>)base.Find( qualifierFormat, parameters );
		}
		
	}
}
