/*
 * Wraps an ObjectRelationBase, named by aRelation on the owning entity, whose members are
 * ViewUserDefinedControlGroup objects, and gives it typed results. Each list method asks the
 * EntityMapFactory for an empty typed list, has the base copy the related objects into it as
 * read-only or sorted, and returns it. Every call therefore hands back a new list that other
 * callers do not share.
 */
using System;
using System.Collections.Generic;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewUserDefinedControlGroupRelation
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserDefinedControlGroupRelation : ObjectRelationBase<ViewUserDefinedControlGroup>
    {
		#region construction

		public ViewUserDefinedControlGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <summary>
		/// The update and delete rules are passed to the base unchanged; the two-argument
		/// constructor leaves them to the base.
		/// </summary>
		public ViewUserDefinedControlGroupRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		#endregion construction

		#region methods

		public IEntityObjectList<ViewUserDefinedControlGroup> GetReadOnlyList()
		{
			IEntityObjectList<ViewUserDefinedControlGroup> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserDefinedControlGroup>();
			// The list is created empty first so that the base can fill it and then make it
			// read-only.
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		public IEntityObjectList<ViewUserDefinedControlGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewUserDefinedControlGroup> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserDefinedControlGroup>();
			// Sorts by a single property name in the given direction; the overloads below take
			// several names or a custom IComparer instead.
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public IEntityObjectList<ViewUserDefinedControlGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewUserDefinedControlGroup> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserDefinedControlGroup>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		public IEntityObjectList<ViewUserDefinedControlGroup> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewUserDefinedControlGroup> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserDefinedControlGroup>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// performs a query against this relation using the supplied qualifier format and parameters.
		/// </summary>
		/// <param name="qualifierFormat">For example: "Status = {0} and (CreateTime > {1})"</param>
		/// <param name="parameters">For example: "Pending", DateTime.Now.AddMonths(-6)</param>
		/// <returns>a list of objects that met the qualifier format and parameters</returns>
		public IEntityObjectList<ViewUserDefinedControlGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast expects the base to return a list of this entity type; any other runtime
			// type throws InvalidCastException.
			return (IEntityObjectList<ViewUserDefinedControlGroup>)base.Find(qualifierFormat, parameters);
		}
		#endregion methods
	}
	#endregion ViewUserDefinedControlGroup
}
