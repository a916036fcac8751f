/*
 * A typed wrapper over the framework relation for RelObservationViewOptionResultStatus entities
 * tied to one owner entity under a named relation. Each list method creates a new empty list of
 * this entity type from the context's map factory. It then asks the base to copy the relation's
 * objects into that list, either made read-only or sorted, so every call returns a separate list.
 * Find narrows the relation with a formatted qualifier.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using cyviRix;

namespace cyviRix.Prm.BusinessObject
{
    // Class: RelObservationViewOptionResultStatusRelation

    [ExcludeFromCodeCoverage]
    public class RelObservationViewOptionResultStatusRelation : Neo.Framework.ObjectRelationBase<RelObservationViewOptionResultStatus>
    {
        #region "Constructors & Finalizer"

        public RelObservationViewOptionResultStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes the given update and delete Rule values to the base; the first constructor leaves
        /// them to the base.
        /// </summary>
        public RelObservationViewOptionResultStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        #endregion // finalizer & Constructor

        #region "Methods"
        public Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> GetReadOnlyList()
        {
            // Returns a new list on each call; the base copies the related objects into it and
            // then makes it read-only.
            Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> newList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionResultStatus>();
            base.CopyToListAndMakeReadOnly(newList);
            return newList;
        }

        /// <summary>
        /// Sorts the copy by a single property in the given direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> GetSortedList(string propName, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionResultStatus>();
            base.CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }

        public Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionResultStatus>();
            base.CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }
        
        /// <summary>
        /// The sort order comes entirely from the supplied comparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionResultStatus>();
            base.CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }


        public Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast through the untyped list interface to the typed list.
            return (Neo.Core.IEntityObjectList<RelObservationViewOptionResultStatus>)(Neo.Core.IEntityObjectList)base.Find(qualifierFormat, parameters);
        }

        #endregion
    } // Class: RelObservationViewOptionResultStatusRelation


}
