/*
 * Holds the GarvivexListContractTypeCode objects reached from one owning entity through a named
 * relation, and hands out typed lists of them. Each list method takes a fresh empty list from the
 * shared EntityMapFactory and passes it to a base method to fill, so every call returns a new list
 * object. Find instead returns the base query result, cast to the typed list.
 */
namespace cyviRix.Prm.BusinessObject {
    using System.Collections;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Data;


    /// <exclude />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class GarvivexListContractTypeCodeRelation : Neo.Framework.ObjectRelationBase<GarvivexListContractTypeCode> {
        /// <summary>
        /// Typed wrapper over a Neo relation, so callers get GarvivexListContractTypeCode lists without
        /// casting.
        /// </summary>
        public GarvivexListContractTypeCodeRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// Passes System.Data.Rule values for updates and deletes on to the base; the two-argument
        /// constructor leaves both to the base.
        /// </summary>
        public GarvivexListContractTypeCodeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// The base fills the new list and marks it read-only before it is returned.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> GetReadOnlyList() {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListContractTypeCode> readOnlyList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListContractTypeCode>();
            this.CopyToListAndMakeReadOnly(readOnlyList);
            return readOnlyList;
        }
        
        /// <summary>
        /// Sorts on a single property name in the given direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListContractTypeCode> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListContractTypeCode>();
            this.CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }
        
        /// <summary>
        /// Sorts on several property names, with one direction applied to all of them.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListContractTypeCode> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListContractTypeCode>();
            this.CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }
        
        /// <summary>
        /// Ordering comes entirely from the non-generic IComparer supplied by the caller.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> GetSortedList(IComparer comparer) {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListContractTypeCode> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListContractTypeCode>();
            this.CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }
        
        /// <summary>
        /// The format string and parameters go to the base Find unchanged, and the untyped result
        /// is cast to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> Find(string qualifierFormat, params object[] parameters) {
            Neo.Core.IEntityObjectList<GarvivexListContractTypeCode> list = ((Neo.Core.IEntityObjectList<GarvivexListContractTypeCode>)(base.Find(qualifierFormat, parameters)));
            return list;
        }
    }
}
