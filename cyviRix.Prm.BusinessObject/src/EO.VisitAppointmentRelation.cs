/*
 * Typed wrapper for a relation that yields VisitAppointment entities. Each list method asks the
 * context's EntityMapFactory for a new empty typed list, lets the base relation fill it read-only
 * or sorted, and returns it.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class VisitAppointmentRelation : ObjectRelationBase<VisitAppointment>
	{
		/// <summary>
		/// Without explicit rules, the base relation decides update and delete behaviour; the
		/// second constructor supplies both rules.
		/// </summary>
		public VisitAppointmentRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public VisitAppointmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<VisitAppointment> GetReadOnlyList()
		{
			IEntityObjectList<VisitAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAppointment>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<VisitAppointment> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VisitAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAppointment>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Takes several property names with one direction applied to all of them. The overload
		/// below sorts with a caller-supplied comparer instead.
		/// </summary>
		public IEntityObjectList<VisitAppointment> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VisitAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAppointment>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<VisitAppointment> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<VisitAppointment> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAppointment>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Forwards the format and parameters to the base relation's Find and casts its result to
		/// the typed list.
		/// </summary>
		public IEntityObjectList<VisitAppointment> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VisitAppointment>)base.Find(qualifierFormat, parameters);
		}
	}
}
