/*
 * Typed wrapper over the objects reached through one named relation of an owning entity, returned
 * as ViewMessagesPrescriptionEligilibility lists. Each accessor gets a fresh empty typed list from
 * ObjectContext.EntityMapFactory and lets the ObjectRelationBase base fill it, either read-only or
 * sorted. It then returns that list, so every call yields a new list instance that the relation
 * does not keep.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
    [ExcludeFromCodeCoverage]
    public class ViewMessagesPrescriptionEligilibilityRelation : ObjectRelationBase<ViewMessagesPrescriptionEligilibility>
    {
        public ViewMessagesPrescriptionEligilibilityRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Passes the update and delete Rule values to the base unchanged; the two-argument
        /// constructor above leaves them out.
        /// </summary>
        public ViewMessagesPrescriptionEligilibilityRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// CopyToListAndMakeReadOnly fills the new list with the relation's current members.
        /// </summary>
        public IEntityObjectList<ViewMessagesPrescriptionEligilibility> GetReadOnlyList() {
			IEntityObjectList<ViewMessagesPrescriptionEligilibility> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesPrescriptionEligilibility>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// The three GetSortedList overloads differ only in how the order is given: one property
        /// name with a direction, several property names with a direction, or an IComparer.
        /// </summary>
        public IEntityObjectList<ViewMessagesPrescriptionEligilibility> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewMessagesPrescriptionEligilibility> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesPrescriptionEligilibility>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        public IEntityObjectList<ViewMessagesPrescriptionEligilibility> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewMessagesPrescriptionEligilibility> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesPrescriptionEligilibility>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        public IEntityObjectList<ViewMessagesPrescriptionEligilibility> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ViewMessagesPrescriptionEligilibility> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesPrescriptionEligilibility>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        /// <summary>
        /// Hides the base Find and casts its result. If the list is of another type, the cast
        /// throws InvalidCastException.
        /// </summary>
        public new IEntityObjectList<ViewMessagesPrescriptionEligilibility> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ViewMessagesPrescriptionEligilibility>) base.Find(qualifierFormat, parameters);
        }
    }
}
