/*
 * Wraps a relation from one entity to its ListFilter objects. Each accessor creates a new empty
 * list from the context's EntityMapFactory and passes it to a base copy helper. That helper fills
 * the list as read-only or sorted.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ListFilterRelation : ObjectRelationBase<ListFilter> {

        public ListFilterRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { 
        }

        /// <summary>
        /// This overload also passes update and delete Rule values for the relation; the other
        /// constructor leaves them to the base defaults.
        /// </summary>
        public ListFilterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { 
        }

        public IEntityObjectList<ListFilter> GetReadOnlyList() {
            // A new list is built on each call, so repeated calls return separate list objects.
            var refList = ObjectContext.EntityMapFactory.CreateEntityList<ListFilter>();
            // The base helper fills refList and marks it read-only before it is returned.
            CopyToListAndMakeReadOnly(refList);
            return refList;
        }

        /// <summary>
        /// Sorts the copy by a single named property in the given direction.
        /// </summary>
        public IEntityObjectList<ListFilter> GetSortedList(string propName, SortDirection dir) {
            var refList = ObjectContext.EntityMapFactory.CreateEntityList<ListFilter>();
            CopyToListAndSort(refList, propName, dir);
            return refList;
        }

        /// <summary>
        /// Sorts by several property names, given in order, all in the same direction.
        /// </summary>
        public IEntityObjectList<ListFilter> GetSortedList(string[] propertyNames, SortDirection dir) {
            var refList = ObjectContext.EntityMapFactory.CreateEntityList<ListFilter>();
            CopyToListAndSort(refList, propertyNames, dir);
            return refList;
        }

        /// <summary>
        /// Sorts with a caller-supplied IComparer instead of property names.
        /// </summary>
        public IEntityObjectList<ListFilter> GetSortedList(IComparer comparer) {
            var refList = ObjectContext.EntityMapFactory.CreateEntityList<ListFilter>();
            CopyToListAndSort(refList, comparer);
            return refList;
        }

        public IEntityObjectList<ListFilter> Find(string qualifierFormat, params object[] parameters) {
            // The base Find result is cast through object to the typed list; a mismatched runtime
            // type throws InvalidCastException.
            return (IEntityObjectList<ListFilter>)(object) base.Find(qualifierFormat, parameters);
        }
    }
}
