namespace cyviRix.Prm.BusinessObject {
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    

    /// <summary>
    /// Handles DataRelations in an ViewRemarkAccountResponsibleParty ObjectList.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewRemarkAccountResponsiblePartyRelation : ObjectRelationBase<ViewRemarkAccountResponsibleParty> {

        /// <summary>Initializes a new instance of the ViewRemarkAccountResponsiblePartyRelation class.</summary>
        /// <param name="eo">EntityObject the Relation is created from.</param>
        /// <param name="aRelation">Relation name.</param>
        public ViewRemarkAccountResponsiblePartyRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }

        /// <summary>Initializes a new instance of the ViewRemarkAccountResponsiblePartyRelation class.</summary>
        /// <param name="eo">EntityObject the Relation is created from.</param>
        /// <param name="aRelation">Relation name.</param>
        /// <param name="updateRule">Values: None, Cascade, SetNull, SetDefault</param>
        /// <param name="deleteRule">Values: None, Cascade, SetNull, SetDefault</param>
        /// <remarks>Rules are not supported for "Internal" relations that are part of a HierarchyNode.</remarks>
        public ViewRemarkAccountResponsiblePartyRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }

        /// <summary>
        /// Create a read-only list from the list.
        /// This method should be used when returning Lists in property gets.
        /// </summary>
        public IEntityObjectList<ViewRemarkAccountResponsibleParty> GetReadOnlyList() {
            // A fresh typed list is created each call, so the result is a copy and later changes
            // to the relation do not reach it.
            IEntityObjectList<ViewRemarkAccountResponsibleParty> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRemarkAccountResponsibleParty>();
            // Copying and marking read-only in one step, so callers of property getters cannot add
            // or remove items.
            this.CopyToListAndMakeReadOnly(newList);
            return newList;
        }

        /// <summary>
        /// Create a sorted List.
        /// This method will return a copy of the internal list sorted by default.
        /// </summary>
        /// <param name="propName">Property to sort by.</param>
        /// <param name="dir">SortDirection: Ascending, Descending</param>
        public IEntityObjectList<ViewRemarkAccountResponsibleParty> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ViewRemarkAccountResponsibleParty> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRemarkAccountResponsibleParty>();
            // The internal list keeps its own order; only the returned copy is sorted.
            this.CopyToListAndSort(newList, propName, dir);
            return newList;
        }

        /// <summary>
        /// Create a sorted List.
        /// This method will return a copy of the internal list sorted by Properties with the dir sort direction.
        /// </summary>
        /// <param name="propertyNames">Properties to sort by.</param>
        /// <param name="dir">SortDirection: Ascending, Descending</param>
        public IEntityObjectList<ViewRemarkAccountResponsibleParty> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ViewRemarkAccountResponsibleParty> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRemarkAccountResponsibleParty>();
            // Sorts the copy by the given properties in order, all in the same direction.
            this.CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        /// <summary>
        /// Create a sorted List.
        /// This method will return a copy of the internal list sorted with the comparer.
        /// </summary>    
        public IEntityObjectList<ViewRemarkAccountResponsibleParty> GetSortedList(IComparer comparer) {
            IEntityObjectList<ViewRemarkAccountResponsibleParty> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRemarkAccountResponsibleParty>();
            // The comparer receives untyped items from a non-generic IComparer.
            this.CopyToListAndSort(newList, comparer);
            return newList;
        }

        /// <summary>
        /// Finds ViewRemarkAccountResponsibleParty instances in Context.
        /// </summary>   
        /// <param name="qualifierFormat">Qualifier format in string format.</param>
        /// <param name="parameters">Numbered or named Parameters applied to the qualifier.</param> 
        public IEntityObjectList<ViewRemarkAccountResponsibleParty> Find(string qualifierFormat, params object[] parameters) {
            // Searches the objects already held in the context, not the database, unlike the
            // factory's Find.
            return (IEntityObjectList<ViewRemarkAccountResponsibleParty>)base.Find(qualifierFormat, parameters);
        }
    }
}
