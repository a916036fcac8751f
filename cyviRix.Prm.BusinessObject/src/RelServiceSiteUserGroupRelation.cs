namespace cyviRix.Prm.BusinessObject {
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    /// <summary>
    /// Represents a collection of RelServiceSiteUserGroup objects.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelServiceSiteUserGroupRelation : ObjectRelationBase<RelServiceSiteUserGroup> {
        
        public RelServiceSiteUserGroupRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// The update and delete rules are handed to the base relation, which decides what happens
        /// to these link rows when the parent row changes.
        /// </summary>
        public RelServiceSiteUserGroupRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// This method creates a new entity list object with the same contents
        /// as this instance's list property. 
        ///If the primary key value is set in the foreign key property, 
        ///the object list returned will be confined to that relationship.
        /// But the new list is read-only - none of the objects can be read from
        /// or written to, and new objects cannot be added to the list. 
        /// This method is provided for the convenience of applications requiring
        /// lists to bound controls or datatables so list objects all must
        /// be read-only.
        /// </summary>
        public IEntityObjectList<RelServiceSiteUserGroup> GetReadOnlyList() {
            // The copy is a separate list, so later changes to this relation do not show up in it.
            // Callers that edit objects need the live relation, not this list.
            IEntityObjectList<RelServiceSiteUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteUserGroup>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// This method creates a new, read-only entity list object with the same contents
        /// as this instance's list property, sorted by the specified criteria.
        /// If the primary key value is set in the foreign key property, 
        ///the object list returned will be confined to that relationship.
        ///The new list is read-only - none of the objects can be read from
        /// or written to, and new objects cannot be added to the list. 
        /// This method is provided for the convenience of applications requiring
        /// lists to bound controls or datatables so list objects all must
        /// be read-only.
        /// </summary>
        /// <param name="propName">The name of the property to sort by</param>
        /// <param name="dir">The direction of the sort (which can be SortDirection.Ascending or SortDirection.Descending.</param>
        public IEntityObjectList<RelServiceSiteUserGroup> GetSortedList(string propName, SortDirection dir) {
            // Sorting by a name that is not a property of the record depends on how the base class
            // handles it; this method adds no check of its own.
            IEntityObjectList<RelServiceSiteUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteUserGroup>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// This method creates a new, read-only entity list object with the same contents
        /// as this instance's list property, sorted by the specified criteria.
        /// If the primary key value is set in the foreign key property, 
        ///the object list returned will be confined to that relationship.
        /// The new list is read-only - none of the objects can be read from
        /// or written to, and new objects cannot be added to the list. 
        /// This method is provided for the convenience of applications requiring
        /// lists to bound controls or datatables so list objects all must
        /// be read-only.
        /// </summary>
        /// <param name="propertyNames">The array of names of the properties to sort by.</param>
        /// <param name="dir">The direction of the sort (which can be SortDirection.Ascending or SortDirection.Descending.</param>
        public IEntityObjectList<RelServiceSiteUserGroup> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<RelServiceSiteUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteUserGroup>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// This method creates a new, read-only entity list object with the same contents
        /// as this instance's list property, sorted by the provided comparer.
        /// The new list is read-only.
        /// </summary>
        /// <param name="comparer">The custom comparer to use to sort the list.</param>
        public IEntityObjectList<RelServiceSiteUserGroup> GetSortedList(global::System.Collections.IComparer comparer) {
            // The comparer receives objects of type RelServiceSiteUserGroup through the
            // non-generic IComparer interface.
            IEntityObjectList<RelServiceSiteUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteUserGroup>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// This function will run the query over objects that are 
        /// already loaded in memory and return the result.
        /// The objects is not accessed from persistent storage.
        /// Callers need to call Refresh() to refetch the inmemory objects.
        /// </summary>
        public IEntityObjectList<RelServiceSiteUserGroup> Find(string qualifierFormat, params object[] parameters) {
            // Only objects already in memory for this relation are searched. The cast assumes the
            // base class returns the typed list.
            return ((IEntityObjectList<RelServiceSiteUserGroup>)(base.Find(qualifierFormat, parameters)));
        }
    }
}
