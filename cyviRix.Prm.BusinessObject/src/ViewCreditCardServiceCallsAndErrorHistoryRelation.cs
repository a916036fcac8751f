using System;
using System.Data;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// RelationBase class to manage a collection of ViewCreditCardServiceCallsAndErrorHistory instances.
	/// The collection is one side of a many:1 database relationship
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCreditCardServiceCallsAndErrorHistoryRelation : ObjectRelationBase<ViewCreditCardServiceCallsAndErrorHistory> {
		/// <summary>
	    /// Relation class to manage a collection of ViewCreditCardServiceCallsAndErrorHistory instances
		/// </summary>
		public ViewCreditCardServiceCallsAndErrorHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		

		/// <summary>
		/// Relation class to manage a collection of ViewCreditCardServiceCallsAndErrorHistory instances
		/// </summary>
		/// <param name="updateRule">Update Rule to use</param>
		/// <param name="deleteRule">Delete Rule to use</param>
		public ViewCreditCardServiceCallsAndErrorHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}


		/// <summary>
		/// Gets a read only list
		/// </summary>
		public IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory> GetReadOnlyList() {
			// Each call builds a new list, so later changes to the relation do not show up in a
			// list already returned.
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewCreditCardServiceCallsAndErrorHistory>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}


		/// <summary>
		/// Gets an instance of IBindingList where all the contained objects are
		/// sorted by the value of the named property. 
		/// </summary>
		/// <param name="propName">Property to sort by</param>
		/// <param name="dir">ASC for ascending and DESC for descending</param>
		/// <returns>IBindingList</returns>
		public IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory> GetSortedList(string propName, SortDirection dir) {
			// The relation itself is left unordered. Only the copy is sorted.
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewCreditCardServiceCallsAndErrorHistory>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		/// <summary>
		/// Gets an instance of IBindingList where all the contained objects are
		/// sorted by the value of the named properties in the propertyNames array. 
		/// </summary>
		/// <param name="propertyNames">Array of property names</param>
		/// <param name="dir">ASC for ascending and DESC for descending</param>
		/// <returns>IBindingList</returns>
		public IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory> GetSortedList(string[] propertyNames, SortDirection dir) {
			// The sort uses the properties in array order, all with the single direction given.
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewCreditCardServiceCallsAndErrorHistory>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		/// <summary>
		/// Gets an instance of IBindingList where all the contained objects are 
		/// sorted by the value of the properties using the specified IComparer instance.
		/// You need to create a class that implements the .Net IComparer and pass it in here
		/// to use this method.
		/// </summary>
		/// <param name="comparer">An IComparer instance</param>
		/// <returns>IBindingList</returns>
		public IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory> GetSortedList(IComparer comparer) {
			// The comparer receives the contained ViewCreditCardServiceCallsAndErrorHistory
			// objects.
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewCreditCardServiceCallsAndErrorHistory>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}
	
		/// <summary>
		/// Returns a list subset of this list
		/// </summary>
		/// <param name="qualifierFormat">Qualifier.Format string</param>
		/// <param name="parameters">Qualifier.Format parameters</param>
		/// <returns></returns>
		public new IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory> Find(string qualifierFormat, params object[] parameters) {
			// The new keyword hides the base Find so callers get the typed list. The cast assumes
			// the base returns that list type.
			return (IEntityObjectList<ViewCreditCardServiceCallsAndErrorHistory>)base.Find(qualifierFormat, parameters);
		}
    }
}
