namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    
    
    /// <summary>
    /// This is a container class used to retrieve a type safe list of
    ///  the ViewSuperbillPayerCurrentCarrierExtended BusinessObject from ObjectContext.
    ///  
    /// The methods implemented are:
    ///  * GetReadOnlyList
    ///  * GetSortedList
    ///  * GetSortedList
    ///  * GetSortedList
    ///  * Find
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewSuperbillPayerCurrentCarrierExtendedRelation : ObjectRelationBase<ViewSuperbillPayerCurrentCarrierExtended>
    {
        
        /// <summary>
        /// Initializes a new instance of the ViewSuperbillPayerCurrentCarrierExtendedRelation class.
        /// </summary>
        /// <param name="eo">Base IEntityObject</param>
        /// <param name="aRelation">Related IEntityObject</param>
        public ViewSuperbillPayerCurrentCarrierExtendedRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the ViewSuperbillPayerCurrentCarrierExtendedRelation class.
        /// </summary>
        /// <param name="eo">Base IEntityObject</param>
        /// <param name="aRelation">Related IEntityObject</param>
        /// <param name="updateRule">Row is Updated</param>
        /// <param name="deleteRule">Row is Deleted</param>
        public ViewSuperbillPayerCurrentCarrierExtendedRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        /// <returns>A typed readonly list</returns>
        public IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> GetReadOnlyList()
        {
            // A fresh list comes from the context's entity map factory on each call, so callers
            // never hold the relation's own backing list and cannot change what the relation
            // tracks.
            IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> newReadOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayerCurrentCarrierExtended>();
            // The copy is made read-only here, so the returned list can be read and enumerated but
            // any change to its membership has to go through the relation itself.
            base.CopyToListAndMakeReadOnly(newReadOnlyList);
            return newReadOnlyList;
        }
        
        /// <returns>A typed sorted list</returns>
        public IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> GetSortedList(string propName, SortDirection dir)
        {
            // Sorting works on a new copy, which leaves the relation's own order untouched;
            // propName has to name a property of the entity that the base sort can resolve.
            IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> newSortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayerCurrentCarrierExtended>();
            base.CopyToListAndSort(newSortedList, propName, dir);
            return newSortedList;
        }
        
        /// <returns>A typed sorted list</returns>
        public IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // When several property names are given, they all sort in the same direction, so
            // sorting one key ascending and another descending needs the comparer overload.
            IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> newSortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayerCurrentCarrierExtended>();
            base.CopyToListAndSort(newSortedList, propertyNames, dir);
            return newSortedList;
        }
        
        /// <returns>A typed sorted list</returns>
        public IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> GetSortedList(IComparer comparer)
        {
            // The comparer receives untyped objects through the non-generic IComparer, so it has
            // to cast each item to ViewSuperbillPayerCurrentCarrierExtended itself.
            IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> newSortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayerCurrentCarrierExtended>();
            base.CopyToListAndSort(newSortedList, comparer);
            return newSortedList;
        }
        
        /// <returns>Filtered list of of ViewSuperbillPayerCurrentCarrierExtended BusinessObjects</returns>
        new public IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base Find returns a list already typed for this entity; if it
            // ever returned another list type, this would throw InvalidCastException instead of
            // returning null.
            return ((IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended>)(base.Find(qualifierFormat, parameters)));
        }
    }
}
