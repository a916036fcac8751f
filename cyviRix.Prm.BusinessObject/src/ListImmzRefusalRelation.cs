/*
 * Gives typed access to a set of ListImmzRefusal objects related to another entity. Each list
 * method gets a new typed list from the context's EntityMapFactory and has the base class copy the
 * relation's members into it, read-only or sorted. The Find method narrows the base result to the
 * typed list interface.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;

    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;

#pragma warning disable
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListImmzRefusalRelation: ObjectRelationBase<ListImmzRefusal> {
        /// <summary>
        /// This constructor does not pass update or delete rules; the second one passes both to the
        /// base.
        /// </summary>
        public ListImmzRefusalRelation(IEntityObject eo, string aRelation): base(eo, aRelation) { }
        
        public ListImmzRefusalRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) {}

        
        /// <summary>
        /// Returns a new list made read-only by the base helper, so callers get that list rather
        /// than the relation object.
        /// </summary>
        public IEntityObjectList<ListImmzRefusal> GetReadOnlyList(){
            var copiedEntityObjects = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzRefusal>();
            CopyToListAndMakeReadOnly(copiedEntityObjects);
            return copiedEntityObjects;
        }
        
        /// <summary>
        /// Sorts on one property name in the given direction. The overloads below take several
        /// property names or an IComparer instead.
        /// </summary>
        public IEntityObjectList<ListImmzRefusal> GetSortedList(String propName, SortDirection dir){
            var copiedEntityObjects = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzRefusal>();
            CopyToListAndSort(copiedEntityObjects, propName, dir);
            return copiedEntityObjects;
        }
        
        public IEntityObjectList<ListImmzRefusal> GetSortedList(String[] propertyNames, SortDirection dir){
            var copiedEntityObjects = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzRefusal>();
            CopyToListAndSort(copiedEntityObjects, propertyNames, dir);
            return copiedEntityObjects;
        }
        
        public IEntityObjectList<ListImmzRefusal> GetSortedList(IComparer comparer){
            var copiedEntityObjects = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzRefusal>();
            CopyToListAndSort(copiedEntityObjects, comparer);
            return copiedEntityObjects;
        }
        
        /// <summary>
        /// Hides the base Find. It uses a direct cast, so a result of another type throws
        /// InvalidCastException instead of giving null.
        /// </summary>
        public new IEntityObjectList<ListImmzRefusal> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ListImmzRefusal>) base.Find(qualifierFormat, parameters);
        }


        
        
    }
}
#pragma warning restore
