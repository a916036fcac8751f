/*
 * Typed collection of ChargeCapture objects reached from another entity through a named relation,
 * built on ObjectRelationBase. Each Get method creates a fresh list from the entity map factory
 * and has the base class copy this relation's members into it. Callers therefore receive a
 * separate list that can be sorted or made read-only without being the relation itself.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ChargeCaptureRelation : ObjectRelationBase<ChargeCapture>
    {
        public ChargeCaptureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        /// <summary>
        /// The update and delete rules are handed to the base class as given; the two-argument
        /// constructor passes none.
        /// </summary>
        public ChargeCaptureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Returns a new list that CopyToListAndMakeReadOnly fills and marks read-only.
        /// </summary>
        public IEntityObjectList<ChargeCapture> GetReadOnlyList()
        {
            IEntityObjectList<ChargeCapture> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCapture>();
            CopyToListAndMakeReadOnly(readOnlyList);
            return readOnlyList;
        }

        public IEntityObjectList<ChargeCapture> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ChargeCapture> list = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCapture>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names, all in the one direction given.
        /// </summary>
        public IEntityObjectList<ChargeCapture> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ChargeCapture> list = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCapture>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Return a sorted list of particular relation.
        /// </summary>
        /// <param name="comparer">Any comparer that implements IComparer.</param>
        /// <returns>Sorted List.</returns>
        public IEntityObjectList<ChargeCapture> GetSortedList(System.Collections.IComparer comparer)
        {
            // Ordering is left entirely to the caller's comparer.
            IEntityObjectList<ChargeCapture> list = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCapture>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Narrows the base result to the ChargeCapture list type.
        /// </summary>
        public IEntityObjectList<ChargeCapture> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ChargeCapture>)base.Find(qualifierFormat, parameters);
        }
    }
}
