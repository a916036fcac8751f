/*
 * Holds the view entities related to one owning entity through a named relation, using
 * ObjectRelationBase for the link itself. Each list method creates a new typed list from
 * EntityMapFactory and has a base helper fill it, so callers get a separate list object each call:
 * read-only, or sorted by one property, several properties or a comparer. Find narrows the
 * relation by a qualifier format string and casts the base result.
 */
namespace cyviRix.Prm.BusinessObject {
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject;
    
    [ExcludeFromCodeCoverage()]
    public class ViewVisitProcedureDpnRelation : ObjectRelationBase<ViewVisitProcedureDpn> {
        
        public ViewVisitProcedureDpnRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// The update and delete rules are System.Data.Rule values handed unchanged to the base;
        /// the two-argument constructor passes none.
        /// </summary>
        public ViewVisitProcedureDpnRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// A fresh list is created on every call and filled by CopyToListAndMakeReadOnly, so two
        /// calls return two distinct list objects.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> GetReadOnlyList() {
            Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitProcedureDpn>();
            base.CopyToListAndMakeReadOnly(aList);
            return aList;
        }
        
        /// <summary>
        /// Sorts by a single property name in the given direction through CopyToListAndSort.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> GetSortedList(string propName, SortDirection dir) {
            Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitProcedureDpn>();
            base.CopyToListAndSort(aList, propName, dir);
            return aList;
        }
        
        /// <summary>
        /// Same as the single-name overload but sorts by a sequence of property names with one
        /// direction shared by all of them.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> GetSortedList(string[] propertyNames, SortDirection dir) {
            Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitProcedureDpn>();
            base.CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }
        
        /// <summary>
        /// Ordering comes entirely from the non-generic IComparer supplied; no property name or
        /// direction is used.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> GetSortedList(System.Collections.IComparer comparer) {
            Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitProcedureDpn>();
            base.CopyToListAndSort(aList, comparer);
            return aList;
        }
        
        /// <summary>
        /// Passes the format string and parameters to the base Find unchanged and casts the result
        /// to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> Find(string qualifierFormat, params object[] parameters) {
            return ((Neo.Core.IEntityObjectList<ViewVisitProcedureDpn>)(base.Find(qualifierFormat, parameters)));
        }
    }
}
