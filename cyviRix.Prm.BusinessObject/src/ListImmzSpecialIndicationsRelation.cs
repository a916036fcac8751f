using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The ListImmzSpecialIndicationsRelation is aggregated within the ListImmzSpecialIndications object and represents
    /// a one-to-many join between ListImmzSpecialIndications and ListImmzSpecialIndications
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListImmzSpecialIndicationsRelation : ObjectRelationBase<ListImmzSpecialIndications>
    {
        public ListImmzSpecialIndicationsRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public ListImmzSpecialIndicationsRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }


        /// <summary>
        /// Return the related elements for this object and make the elements read-only. 
        /// </summary>
        public IEntityObjectList<ListImmzSpecialIndications> GetReadOnlyList()
        {
            // A fresh list is made per call, so the read-only copy does not affect the live
            // relation.
            IEntityObjectList<ListImmzSpecialIndications> list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzSpecialIndications>();
            CopyToListAndMakeReadOnly(list);

            return list;
        }
        /// <summary>
        /// This returns the related elements from the database and sorts them by the propName value given in the paramter
        /// </summary>
        public IEntityObjectList<ListImmzSpecialIndications> GetSortedList(string propName, SortDirection dir)
        {
            // The sort works on a copy; the relation's own order is unchanged.
            IEntityObjectList<ListImmzSpecialIndications> list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzSpecialIndications>();
            CopyToListAndSort(list, propName, dir);

            return list;
        }

        /// <summary>
        /// This returns the related elements from the database and sorts them by the propName values given in the paramter array
        /// </summary>
        public IEntityObjectList<ListImmzSpecialIndications> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListImmzSpecialIndications> list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzSpecialIndications>();
            CopyToListAndSort(list, propertyNames, dir);

            return list;
        }

        /// <summary>
        /// This returns the related elements from the database and sorts them according to the IComparator supplied as a parameter.
        /// </summary>
        public IEntityObjectList<ListImmzSpecialIndications> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListImmzSpecialIndications> list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzSpecialIndications>();
            CopyToListAndSort(list, comparer);

            return list;
        }

        /// <summary>
        /// Returns the related entities in a filtered list.  This takes the qualifier format and parameters, the same as the query() method and
        /// add these qualifier elements to the related element query to further filter on the result.
        /// </summary>
        public new IEntityObjectList<ListImmzSpecialIndications> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base Find returns a list typed for ListImmzSpecialIndications.
            return (IEntityObjectList<ListImmzSpecialIndications>)base.Find(qualifierFormat, parameters);
        }

    }

}
