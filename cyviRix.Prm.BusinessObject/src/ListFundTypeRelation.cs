/*
 * Typed relation collection holding the ListFundType objects related to one owner entity. Each
 * list getter creates a new empty list from the context's EntityMapFactory, fills it from the
 * relation, and returns it, so callers receive a new list rather than the relation's own storage.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListFundTypeRelation : ObjectRelationBase<ListFundType>
	{
        #region C'TOR
	
		/// <summary>
		/// This overload passes only the owner and relation name; the next one also passes explicit
		/// update and delete rules to the base.
		/// </summary>
		public ListFundTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public ListFundTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
								   base(eo, aRelation, updateRule, deleteRule) { }	
								   
 		#endregion
		
	    #region LIST GETTERS
	    
        /// <summary>
        /// The list is made read-only as it is filled, so it cannot be used to add or remove
        /// related objects.
        /// </summary>
        public IEntityObjectList<ListFundType> GetReadOnlyList()
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFundType>();  
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// The three GetSortedList overloads differ only in the sort key: one property name,
        /// several property names, or a custom comparer.
        /// </summary>
        public IEntityObjectList<ListFundType> GetSortedList(string propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFundType>();  
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ListFundType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFundType>();  
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ListFundType> GetSortedList(System.Collections.IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFundType>();  
            CopyToListAndSort(list, comparer);
            return list;
        }
    			
		// Recast to IEntityObjectList<ListFundType>
        public IEntityObjectList<ListFundType> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<ListFundType>)base.Find(qualifierFormat, parameters); }

		#endregion
	} 
}
