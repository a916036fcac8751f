/*
 * Gives typed access to the ViewFormularyOrg objects reached through one named relation of another
 * entity, building on ObjectRelationBase<ViewFormularyOrg>. Each list method asks
 * ObjectContext.EntityMapFactory for a new, empty typed list, has the base class copy the related
 * objects into it, and returns that new list.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFormularyOrgRelation : ObjectRelationBase<ViewFormularyOrg>
	{
		public ViewFormularyOrgRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// The update and delete Rule values are handed straight to the base class.
		/// </summary>
		public ViewFormularyOrgRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Returns a new list on each call; CopyToListAndMakeReadOnly fills that copy and makes it
		/// read-only.
		/// </summary>
		public IEntityObjectList<ViewFormularyOrg> GetReadOnlyList()
		{
			IEntityObjectList<ViewFormularyOrg> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormularyOrg>();
			CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}

		/// <summary>
		/// Sorts by one property name in the given direction; the overloads below take several
		/// names or a comparer instead.
		/// </summary>
		public IEntityObjectList<ViewFormularyOrg> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFormularyOrg> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormularyOrg>();
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}
		
		public IEntityObjectList<ViewFormularyOrg> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFormularyOrg> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormularyOrg>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}
		
		public IEntityObjectList<ViewFormularyOrg> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewFormularyOrg> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormularyOrg>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// Only casts the base Find result to the typed list.
		/// </summary>
		public IEntityObjectList<ViewFormularyOrg> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFormularyOrg>)base.Find(qualifierFormat, parameters);
		}	
	}
}				
