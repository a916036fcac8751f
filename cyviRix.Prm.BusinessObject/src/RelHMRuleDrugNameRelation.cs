using System;
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides a strong-typed unit of work for working with the RelHMRuleDrugName and related objects.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class RelHMRuleDrugNameRelation : Neo.Framework.ObjectRelationBase<RelHMRuleDrugName>
	{
		///<summary>
		/// Initializes the object with the current context, the object, and the relation. 
		///</summary>
		///<param name="eo">The object the relation is for.</param>
		///<param name="aRelation">Name of the relation to create object from.</param>
		public RelHMRuleDrugNameRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		///<summary>
		/// Initializes the object with the current context, the object, and the relation.
		///</summary>
		///<param name="eo">The object the relation is for.</param>
		///<param name="aRelation">Name of the relation to create object from.</param>
		///<param name="updateRule">Update Rule to use when creating the data relation.</param>
		///<param name="deleteRule">Delete Rule to use when creating the data relation.</param>
		public RelHMRuleDrugNameRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{	
		}
		
		///<summary>
		/// Returns a list of all related items. Loads all items as ReadOnly
		///</summary>
		public Neo.Core.IEntityObjectList<RelHMRuleDrugName> GetReadOnlyList()
		{
			// Every method here builds a fresh typed list from the map factory, so the caller owns
			// the result and the relation itself is left untouched.
			var returnList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugName>();
			CopyToListAndMakeReadOnly(returnList);
			return returnList;
		}

		///<summary>
		/// Returns a list of all related items and sorts the list by the given property name and direction.
		///</summary>
		///<param name="propName">The PropertyName of the property to sort by.</param>
		///<param name="dir">The direction to sort by.</param>
		///<returns>Sorted list of items.</returns>
		public Neo.Core.IEntityObjectList<RelHMRuleDrugName> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var returnList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugName>();
			// Sorts the copy, not the underlying relation.
			CopyToListAndSort(returnList, propName, dir);
			return returnList;
		}
		
		///<summary>
		/// Returns a list of all related items and then sorts that list using the sorting rules defined
		/// in PropertyNames and Directions
		///</summary>
		///<param name="propertyNames">Array of propnames to sort by.</param>
		///<param name="dir">Ascending or Descending: Each property will use the same direction.</param>
		public Neo.Core.IEntityObjectList<RelHMRuleDrugName> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var returnList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugName>();
			// All property names are sorted in the same direction.
			CopyToListAndSort(returnList, propertyNames, dir);	
			return returnList;
		}

		///<summary>
		/// Returns a list of all related items and then sorts that list using the IComparer given
		///</summary>
		///<param name="comparer">Object that implements the IComparer interface (usually implemented directly on the object)</param>
		public Neo.Core.IEntityObjectList<RelHMRuleDrugName> GetSortedList(System.Collections.IComparer comparer)
		{
			var returnList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDrugName>();
			CopyToListAndSort(returnList, comparer);	
			return returnList;
		}

		///<summary>
		/// Finds all related items that satisfy the given indexer search
		///</summary>
		///<param name="qualifierFormat">SQL-like qualifier string (with possible format {} specifiers)</param>
		///<param name="parameters">Objects representing the format {} sepcifiers</param>
		///<returns>List containing the items that meet the qualification</returns>
		public Neo.Core.IEntityObjectList<RelHMRuleDrugName> Find(string qualifierFormat, params object[] parameters)
		{
			// Narrows the untyped result of the base Find to the typed list.
			return (Neo.Core.IEntityObjectList<RelHMRuleDrugName>)base.Find(qualifierFormat, parameters);
		}
	}
}
