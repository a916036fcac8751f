/*
 * Wraps a named relation from an owning entity to ViewPatientAppointments objects. It hands out
 * the members as new typed lists, read-only or sorted, or filters them with a qualifier format.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using System.Collections.Generic;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;


	/// <summary>
	/// Represents a relation to a list of "ViewPatientAppointments" object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPatientAppointmentsRelation : ObjectRelationBase<ViewPatientAppointments>
	{
		public	ViewPatientAppointmentsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ViewPatientAppointmentsRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Creates an empty list from the entity-map factory, has the base copy the relation's
		/// members into it, and makes that list read-only. Each call returns a newly created list.
		/// </summary>
		public IEntityObjectList<ViewPatientAppointments> GetReadOnlyList()
		{			
			IEntityObjectList<ViewPatientAppointments> output = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientAppointments>();
			CopyToListAndMakeReadOnly(output);
			return output;
		}
		/// <summary>
		/// Follows the same pattern: a new list, filled and sorted by the base on one property name
		/// in the given direction.
		/// </summary>
		public IEntityObjectList<ViewPatientAppointments> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPatientAppointments> output = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientAppointments>();
			CopyToListAndSort(output, propName, dir);
			return output;
		}
		/// <summary>
		/// Overload that sorts by several property names, all in one direction.
		/// </summary>
		public IEntityObjectList<ViewPatientAppointments> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPatientAppointments> output = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientAppointments>();
			CopyToListAndSort(output, propertyNames, dir);
			return output;
		}
		/// <summary>
		/// Overload that orders the copied members with a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ViewPatientAppointments> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewPatientAppointments> output = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientAppointments>();
			CopyToListAndSort(output, comparer);
			return output;
		}

		/// <summary>
		/// The result is cast with as, so a list of another type becomes null.
		/// </summary>
		public IEntityObjectList<ViewPatientAppointments> Find(string qualifierFormat, params object[] parameters)
		{
			return  base.Find(qualifierFormat,parameters) as IEntityObjectList<ViewPatientAppointments>;
		}
	}
}
