using System;
using System.Data;
using System.Collections;
using Neo;
using Neo.Core;
using Neo.Framework;
using FA = Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	/// <summary>
	/// Represents the related 'ListWeightConditions' objects to a specified.
	///	</summary>
	public class ListWeightConditionsRelation : FA.ObjectRelationBase<cyviRix.Prm.BusinessObject.ListWeightConditions> {

		/// <summary>
		///		Constructs an ObjectRelation with the parent-object EntityObject to which it relates.
		/// </summary>
		public ListWeightConditionsRelation( Neo.Core.IEntityObject eo, string aRelation ) : base( eo, aRelation ) { }
	
		/// <summary>
		///		Constructs an ObjectRelation with the parent-object EntityObject to which it relates
		///		and update and delete rules governing the update and delete action on the child objects. 
		/// </summary>
		public ListWeightConditionsRelation( Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule) { }
		
		/// <summary>
		/// Gets a read-only list of 'ListWeightConditions' EntityObjects.
		/// </summary>
		public IEntityObjectList<ListWeightConditions> GetReadOnlyList() {
            // Each call builds a new list, so changing or sorting the result does not touch the
            // relation itself.
            var foundNew = ObjectContext.EntityMapFactory.CreateEntityList<ListWeightConditions>();
			CopyToListAndMakeReadOnly(foundNew);
			return foundNew;
		}

		/// <summary>
		/// Gets a sorted list of 'ListWeightConditions' EntityObjects.
		/// </summary>
		/// <param name="propName">The property name to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		public IEntityObjectList<ListWeightConditions> GetSortedList(string propName, SortDirection dir) {
            var foundNew = ObjectContext.EntityMapFactory.CreateEntityList<ListWeightConditions>();
			// Sorting is done on the copy; the order inside the relation stays as it was.
			CopyToListAndSort(foundNew, propName, dir);
			return foundNew;
		}

		/// <summary>
		/// Gets a sorted list of 'ListWeightConditions' EntityObjects.
		/// </summary>
		/// <param name="propertyNames">The property names to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		public IEntityObjectList<ListWeightConditions> GetSortedList(String[] propertyNames, SortDirection dir) {
            var foundNew = ObjectContext.EntityMapFactory.CreateEntityList<ListWeightConditions>();
			// The array gives the sort keys in order, and one direction is used for all of them.
			CopyToListAndSort(foundNew, propertyNames, dir);
			return foundNew;
		}

		/// <summary>
		/// Gets a sorted list of 'ListWeightConditions' EntityObjects.
		/// </summary>
		/// <param name="comparer">The comparer to compare EntityObjects by.</param>
		public IEntityObjectList<ListWeightConditions> GetSortedList(IComparer comparer) {
            var foundNew = ObjectContext.EntityMapFactory.CreateEntityList<ListWeightConditions>();
			CopyToListAndSort(foundNew, comparer);
			return foundNew;
		}
		

		/// <summary>
		///		Executes a query on the related 'ListWeightConditions' EntityObjects, using a filter and parameters.
		/// </summary>
        public IEntityObjectList<ListWeightConditions> Find(string qualifierFormat, params object[] parameters) {
			// The base Find returns the untyped list, so the result is cast to the typed list
			// here.
			return (IEntityObjectList<ListWeightConditions>) base.Find( qualifierFormat, parameters);
        }
	}

}
