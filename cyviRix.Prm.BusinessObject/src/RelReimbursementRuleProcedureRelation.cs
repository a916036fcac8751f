/*
 * Wraps one named relation of an entity as a typed collection of RelReimbursementRuleProcedure
 * objects. Each list method creates a new empty typed list from the entity map factory and has the
 * base class copy the members into it, then make it read-only or sort it. The relation itself is
 * returned unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelReimbursementRuleProcedureRelation : ObjectRelationBase<RelReimbursementRuleProcedure>
	{
		public RelReimbursementRuleProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{ }
		public RelReimbursementRuleProcedureRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{ }
		/// <summary>
		/// The copy is made read-only, so callers cannot add to or remove from the relation through
		/// it.
		/// </summary>
		public IEntityObjectList<RelReimbursementRuleProcedure> GetReadOnlyList() { 
			IEntityObjectList<RelReimbursementRuleProcedure> returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleProcedure>();
			this.CopyToListAndMakeReadOnly(returnList);
			return returnList;
		}

		/// <summary>
		/// Sorting applies to the new list, ordered by the named property in the given direction.
		/// </summary>
		public IEntityObjectList<RelReimbursementRuleProcedure> GetSortedList(string propName, SortDirection dir) { 
			IEntityObjectList<RelReimbursementRuleProcedure> returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleProcedure>();
			this.CopyToListAndSort(returnList, propName, dir);
			return returnList;
		}

		public IEntityObjectList<RelReimbursementRuleProcedure> GetSortedList(string[] propertyNames, SortDirection dir) { 
			IEntityObjectList<RelReimbursementRuleProcedure> returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleProcedure>();
			this.CopyToListAndSort(returnList, propertyNames, dir);
			return returnList;
		}

		public IEntityObjectList<RelReimbursementRuleProcedure> GetSortedList(IComparer comparer) { 
			IEntityObjectList<RelReimbursementRuleProcedure> returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleProcedure>();
			this.CopyToListAndSort(returnList, comparer);
			return returnList; 
		}

		/// <summary>
		/// Hides the base Find only to return the typed list; the filtering is done by the base
		/// method.
		/// </summary>
		public new IEntityObjectList<RelReimbursementRuleProcedure> Find(string qualifierFormat, params Object[] parameters) { 
			return (IEntityObjectList<RelReimbursementRuleProcedure>)base.Find(qualifierFormat, parameters);
		}

	}
}
