/*
 * Typed wrapper over ObjectRelationBase for a relation whose targets are ListAppointmentStatusType
 * objects. Each list method asks the EntityMapFactory for a new empty typed list, has the base
 * class fill it (read-only or sorted), and returns it. Every call therefore gives a separate list
 * object.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAppointmentStatusTypeRelation : ObjectRelationBase<ListAppointmentStatusType>
	{

		public ListAppointmentStatusTypeRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload passes the update and delete rules straight to the base; the shorter
		/// constructor leaves them to the base.
		/// </summary>
		public ListAppointmentStatusTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}


		public IEntityObjectList<ListAppointmentStatusType> GetReadOnlyList()
		{
			IEntityObjectList<ListAppointmentStatusType> objectList = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentStatusType>();
			base.CopyToListAndMakeReadOnly(objectList);
			return objectList;
		}
		
		
		/// <summary>
		/// The base sorts the new list: by one property here, and by several properties or by a
		/// comparer in the overloads below, with SortDirection choosing the order.
		/// </summary>
		public IEntityObjectList<ListAppointmentStatusType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListAppointmentStatusType> objectList = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentStatusType>();
			base.CopyToListAndSort(objectList, propName, dir);
			return objectList;
		}

		public IEntityObjectList<ListAppointmentStatusType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListAppointmentStatusType> objectList = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentStatusType>();
			base.CopyToListAndSort(objectList, propertyNames, dir);
			return objectList;
		}


		public IEntityObjectList<ListAppointmentStatusType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListAppointmentStatusType> objectList = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentStatusType>();
			base.CopyToListAndSort(objectList, comparer); 
			return objectList;
		}


		/// <summary>
		/// The new modifier hides the base Find so callers get a typed list. The as cast yields
		/// null if the base returns another list type.
		/// </summary>
		public new IEntityObjectList<ListAppointmentStatusType> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListAppointmentStatusType>;
		}

	} 
}
