/*
 * Holds the RelRecurringAppointmentAppointment objects reached through one named relation of an
 * owning entity and hands out typed lists of them. Each list method asks EntityMapFactory for a
 * new empty typed list, lets the base class copy the members into it, either read-only or sorted,
 * and returns it. A new list is made on each call.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{	  
	[ExcludeFromCodeCoverage]
	public class RelRecurringAppointmentAppointmentRelation : ObjectRelationBase<RelRecurringAppointmentAppointment>
	{
		#region Constructors		
		public RelRecurringAppointmentAppointmentRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo,aRelation) {}
		/// <summary>
		/// Passes the relation's update and delete rules on to the base; the shorter constructor
		/// leaves them to the base class.
		/// </summary>
		public RelRecurringAppointmentAppointmentRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule) {}		

		#endregion

		#region Sorted lists

		public IEntityObjectList<RelRecurringAppointmentAppointment> GetReadOnlyList()
		{
			IEntityObjectList<RelRecurringAppointmentAppointment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelRecurringAppointmentAppointment>();		
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RelRecurringAppointmentAppointment> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelRecurringAppointmentAppointment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelRecurringAppointmentAppointment>();
			// Sorts by one property name in the given direction; the overloads below sort by
			// several names or by an IComparer.
			CopyToListAndSort(list,propName,dir);
			return list;
		}

		public IEntityObjectList<RelRecurringAppointmentAppointment> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelRecurringAppointmentAppointment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelRecurringAppointmentAppointment>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelRecurringAppointmentAppointment> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelRecurringAppointmentAppointment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelRecurringAppointmentAppointment>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		#endregion
	
		#region Object Qualifier List

		/// <summary>
		/// Hides the base Find with new so the result comes back as the typed list.
		/// </summary>
		public new IEntityObjectList<RelRecurringAppointmentAppointment> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelRecurringAppointmentAppointment>) base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
