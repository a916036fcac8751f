/*
 * Gives typed access to the RelAppointmentResourceAppointment objects on one side of a named
 * relation from an owning entity. Each list method asks ObjectContext.EntityMapFactory for a fresh
 * typed list, fills it through a base copy helper that either makes it read-only or sorts it, and
 * returns it. Callers therefore get a new list on every call. Find delegates to the base string
 * overload and casts its result.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;

	/// <summary>
	/// This object represents the properties and methods that handle the
	/// relationships between the RelAppointmentResourceAppointment and its related objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAppointmentResourceAppointmentRelation : Neo.Framework.ObjectRelationBase<RelAppointmentResourceAppointment>
	{
		public RelAppointmentResourceAppointmentRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		/// <summary>
		/// Forwards the update and delete rules to the base; the two-argument constructor passes no
		/// rules.
		/// </summary>
		public RelAppointmentResourceAppointmentRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}

        new public IEntityObjectList<RelAppointmentResourceAppointment> GetReadOnlyList()
		{
			IEntityObjectList<RelAppointmentResourceAppointment> list = (IEntityObjectList<RelAppointmentResourceAppointment>) ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentResourceAppointment>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
        /// <summary>
        /// Sorts by one property name in the given direction. The overloads below sort by several
        /// property names or with a caller-supplied comparer.
        /// </summary>
        new public IEntityObjectList<RelAppointmentResourceAppointment> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelAppointmentResourceAppointment> list = (IEntityObjectList<RelAppointmentResourceAppointment>) ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentResourceAppointment>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
        new public IEntityObjectList<RelAppointmentResourceAppointment> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelAppointmentResourceAppointment> list = (IEntityObjectList<RelAppointmentResourceAppointment>) ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentResourceAppointment>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
        new public IEntityObjectList<RelAppointmentResourceAppointment> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelAppointmentResourceAppointment> list = (IEntityObjectList<RelAppointmentResourceAppointment>) ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentResourceAppointment>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		new public IEntityObjectList<RelAppointmentResourceAppointment> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelAppointmentResourceAppointment>)base.Find(qualifierFormat, parameters);
		}
	}
}
