using System.Collections.Generic;
using System.Data;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
	{	
    ///<summary>
    /// There are no comments for cyviRix.Prm.BusinessObject.ListPracticeForm in the schema.
    ///</summary>
    ///<remarks>
    ///Each instance has data relationship for this class type ListPracticeForm
    ///</remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListPracticeFormRelation : ObjectRelationBase<ListPracticeForm>
    {
        /// <summary>
        /// Instantiate a strongly typed child relation object for cyviRix.Prm.BusinessObject.ListPracticeForm.
        /// </summary>
        /// <param name="eo">The EntityObject on which this child relationship belongs.</param>
        /// <param name="aRelation">The relationship name.</param>
        public ListPracticeFormRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Instantiate a strongly typed child relation object for cyviRix.Prm.BusinessObject.ListPracticeForm.
        /// </summary>
        /// <param name="eo">The EntityObject on which this child relationship belongs.</param>
        /// <param name="aRelation">The relationship name.</param>
		/// <param name="updateRule">The Rule to be applied to this relationship when a key value is updated.</param>
		/// <param name="deleteRule">The Rule to be applied to this relationship when a row containing a relationship Value is deleted.</param>        
        public ListPracticeFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

		/// <summary>
		/// Gets a read only list of ListPracticeForm items.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ListPracticeForm> GetReadOnlyList()
		{
			// Each call builds a fresh list and copies the relation's current items into it, so
			// the caller gets a snapshot marked read-only rather than the live relation.
			IEntityObjectList<ListPracticeForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPracticeForm>();
            CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		
		/// <summary>
		/// Perform a sort on the updatable list.
		/// </summary>
		/// <param name="propName">The name of the ListPracticeForm property to be sorted by.</param>
		/// <param name="dir">The sort direction: Ascending or Descending</param>		
		/// <returns>A sorted EntityObjectList of items, this list is maintained by the framework.</returns>
		public IEntityObjectList<ListPracticeForm> GetSortedList(string propName, SortDirection dir)
		{
			// A new list is created per call and sorted by the single named property; later
			// changes to the relation are not reflected in a list already returned.
			IEntityObjectList<ListPracticeForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPracticeForm>();
            CopyToListAndSort(list, propName, dir);
            return list;
		}
		
		
		/// <summary>
		/// Perform a sort on the updatable list.
		/// </summary>
		/// <param name="propertyNames">The names of the ListPracticeForm properties to be sorted by.</param>		
		/// <param name="dir">The sort direction: Ascending or Descending</param>
		/// <returns>A sorted EntityObjectList of items, this list is maintained by the framework.</returns>		
		public IEntityObjectList<ListPracticeForm> GetSortedList(string[] propertyNames, SortDirection dir)
		{
            // Same as the single-property overload, but the sort keys are taken in array order,
            // with one direction applied to all of them.
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListPracticeForm>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        
		/// <summary>
		/// Perform a custom sort on the updatable list, using a IComparer.
		/// </summary>
		/// <param name="comparer">The System.Collections.IComparer that defines sort behavior.</param>
		/// <returns>A sorted EntityObjectList of items, this list is maintained by the framework.</returns>		
		public IEntityObjectList<ListPracticeForm> GetSortedList(System.Collections.IComparer comparer)
		{	
            // The comparer alone decides the order here; no property name or direction is
            // involved.
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListPracticeForm>();
            CopyToListAndSort(list, comparer);
            return list;
        }	


#region " Strongly Typed Find Methods "

		/// <summary>
		/// Find an additional instance of ListPracticeForm using parameters specific to this class
		/// </summary>
		/// <param name="qualifierFormat">The format string used to define the find expression</param>
		/// <param name="parameters">Parameters to apply further parameters to the formatted string</param>
		/// <returns>A list of objects specific to the requested ListPracticeForm</returns>
		public new IEntityObjectList<ListPracticeForm> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast only narrows the base result's type; the filter itself is built and run by
			// the base Find.
			return (IEntityObjectList<ListPracticeForm>)base.Find(qualifierFormat, parameters);
		}
		#endregion
        
	}
}
