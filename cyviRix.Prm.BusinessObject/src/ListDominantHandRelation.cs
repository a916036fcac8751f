/*
 * A typed view over the objects that an owning entity reaches through a named relation, adding
 * list accessors to the generic relation base. Each accessor creates a new empty list from the
 * entity map factory and fills it through a base copy helper. Callers therefore get a separate
 * list object rather than the relation's own storage. The update and delete rules can be supplied
 * through the second constructor.
 */
namespace cyviRix.Prm.BusinessObject {
    using Neo.Framework;
    using System.Data;
    using Neo.Core;
    using System.Collections;
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListDominantHandRelation : ObjectRelationBase<ListDominantHand> {
        
        public ListDominantHandRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        public ListDominantHandRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Copies the current members into a fresh list, which the base helper makes read-only.
        /// </summary>
        public IEntityObjectList<ListDominantHand> GetReadOnlyList() {
            IEntityObjectList<ListDominantHand> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDominantHand>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// The copy is sorted by the named property in the given direction.
        /// </summary>
        public IEntityObjectList<ListDominantHand> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListDominantHand> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDominantHand>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// The copy is sorted using all the given property names, with one direction shared by all
        /// of them.
        /// </summary>
        public IEntityObjectList<ListDominantHand> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListDominantHand> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDominantHand>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// The caller's comparer decides the order of the copied list.
        /// </summary>
        public IEntityObjectList<ListDominantHand> GetSortedList(IComparer comparer) {
            IEntityObjectList<ListDominantHand> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDominantHand>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Passes the format and parameters to the base Find and casts the result to this entity's
        /// list type.
        /// </summary>
        public IEntityObjectList<ListDominantHand> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ListDominantHand>)(base.Find(qualifierFormat, parameters));
        }
    }
}
