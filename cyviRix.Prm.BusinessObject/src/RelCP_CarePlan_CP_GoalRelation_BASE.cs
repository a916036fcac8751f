/*
 * Gives typed access to the care-plan-to-goal link entity. The relation class stands for the link
 * rows reached from one owning entity through a named relation, and copies them into new lists
 * made by the map factory. Those lists are either read-only or sorted by one property, several
 * properties or a comparer. The factory class creates, reloads and finds link rows in its context
 * by Guid key, by qualifier format strings, by stored procedure or with a row limit. Each method
 * delegates to its Neo base class and casts or narrows the result to the link type.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelCP_CarePlan_CP_GoalRelation : ObjectRelationBase<RelCP_CarePlan_CP_Goal>
	{
		public				RelCP_CarePlan_CP_GoalRelation (IEntityObject eo, String aRelation) : base (eo, aRelation)
		{
		}

		/// <summary>
		/// This overload also passes System.Data update and delete rules to the base relation.
		/// </summary>
		public				RelCP_CarePlan_CP_GoalRelation (IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<RelCP_CarePlan_CP_Goal> 		  GetReadOnlyList ()
		{
			// Each call builds a fresh list from the factory and has the base fill it, so the
			// caller gets a new list rather than the relation itself.
			IEntityObjectList<RelCP_CarePlan_CP_Goal> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCP_CarePlan_CP_Goal>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RelCP_CarePlan_CP_Goal> 		  GetSortedList (System.String propName, SortDirection dir)
		{
			IEntityObjectList<RelCP_CarePlan_CP_Goal> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCP_CarePlan_CP_Goal>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelCP_CarePlan_CP_Goal> 		  GetSortedList (System.String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelCP_CarePlan_CP_Goal> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCP_CarePlan_CP_Goal>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelCP_CarePlan_CP_Goal> 		  GetSortedList (System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelCP_CarePlan_CP_Goal> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCP_CarePlan_CP_Goal>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list.
		/// </summary>
		public new IEntityObjectList<RelCP_CarePlan_CP_Goal> Find (string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelCP_CarePlan_CP_Goal>)base.Find(qualifierFormat, parameters);
		}
	} // end of RelCP_CarePlan_CP_GoalRelation

	[ExcludeFromCodeCoverage]
	public class RelCP_CarePlan_CP_GoalFactory : ObjectFactoryTable<RelCP_CarePlan_CP_Goal>
	{
		public					RelCP_CarePlan_CP_GoalFactory (ObjectContext context) : base (context)
		{
		}

		public new RelCP_CarePlan_CP_Goal	  	CreateObject (System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Delegates to the base ReloadObject for the given primary key.
		/// </summary>
		public new RelCP_CarePlan_CP_Goal	  	ReplaceObject (
				System.Guid	arg0)
		{
			return base.ReloadObject(arg0);
		}

		public new	RelCP_CarePlan_CP_Goal	  	FindObject (
				System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public new IEntityObjectList<RelCP_CarePlan_CP_Goal> 		  Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<RelCP_CarePlan_CP_Goal> Find (string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined into a Qualifier first, and the query
			// then runs through the base Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<RelCP_CarePlan_CP_Goal> FetchEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCP_CarePlan_CP_Goal>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelCP_CarePlan_CP_Goal> FindAllObjects()
		{
			return (IEntityObjectList<RelCP_CarePlan_CP_Goal>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList, whereas FetchEntityList runs the stored
		/// procedure through the base FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<RelCP_CarePlan_CP_Goal> ReplaceEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCP_CarePlan_CP_Goal>)Context.ReplaceEntityList(sSPName, args);
		}

		public new IEntityObjectList<RelCP_CarePlan_CP_Goal> FindWithLimit (int limit, string qualifierFormat, params object[] parameters)
		{
			// The row limit is passed to the base along with the formatted qualifier.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelCP_CarePlan_CP_Goal>)base.FindWithLimit(limit, q);
		}
	} // end of RelCP_CarePlan_CP_GoalFactory
}
