/*
 * Wraps the framework's relation base for HomeDashboardUserConfiguration objects so that list
 * results come back typed to that entity. Each list method works the same way. It asks the entity
 * map factory for a new empty typed list, has a base helper copy the relation's members into it
 * (sorting or locking the copy as it goes), and returns that copy. Find instead casts the base
 * query result to the typed list interface.
 */
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// HomeDashboardUserConfigurationRelation class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HomeDashboardUserConfigurationRelation : Neo.Framework.ObjectRelationBase<HomeDashboardUserConfiguration>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		public HomeDashboardUserConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
			
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public HomeDashboardUserConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
        /// <summary>
        /// GetReadOnlyList Method
        /// </summary>
        /// <returns></returns>
        public new Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> GetReadOnlyList()
		{
			// Each call builds a new, empty list, so callers get their own copy to work with
			// rather than a shared one.
			Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<HomeDashboardUserConfiguration>();
			this.CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		
		/// <summary>
		/// GetSortedList Method
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public new Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// A new list is built here so that sorting happens on the copy made below, not on
			// anything held by the relation.
			Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<HomeDashboardUserConfiguration>();
			this.CopyToListAndSort(aList, propName, dir);
			return aList;		
		}

		
		/// <summary>
		/// GetSortedList Method
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public new Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// propertyNames is passed through as given, along with one direction that applies to
			// the whole sort.
			Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<HomeDashboardUserConfiguration>();
			this.CopyToListAndSort(aList, propertyNames, dir);	
			return aList;
		}


		/// <summary>
		/// GetSortedList Method
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public new Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> GetSortedList(System.Collections.IComparer comparer)
		{
			// With an IComparer, the comparer alone decides the order, so no property name or
			// direction is passed.
			Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<HomeDashboardUserConfiguration>();
			this.CopyToListAndSort(aList, comparer);	
			return aList;
		}


		/// <summary>
		/// Find Method
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public new Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			// The explicit cast throws InvalidCastException if the base result does not implement
			// the typed list interface.
			return(Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration>)base.Find(qualifierFormat, parameters);
		}

	}
}
