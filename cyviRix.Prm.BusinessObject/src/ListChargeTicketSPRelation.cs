using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The ListChargeTicketSPRelation class represents a Relation collection
    /// associated with ListChargeTicketSP object.
    /// You should use this class to access associated objects from the BO model.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListChargeTicketSPRelation : Neo.Framework.ObjectRelationBase<ListChargeTicketSP>
    {        
        /// <summary>
        /// Creates a new instance of related ListChargeTicketSP objects using the given
        /// object as the owner of the relation.
        /// </summary>
        public ListChargeTicketSPRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Creates a new instance of related ListChargeTicketSP objects using the given
        /// object as the owner of the relation.
        /// </summary>
        public ListChargeTicketSPRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// Returns the associated objects as a new EntityObjectList
        /// </summary>
        public Neo.Core.IEntityObjectList<ListChargeTicketSP> GetReadOnlyList()
        {
            // Each call builds a new list from the current relation contents, so later changes to
            // the relation are not reflected in it.
            Neo.Core.IEntityObjectList<ListChargeTicketSP> eList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketSP>();
            // The copy is made read-only, so adding or removing items must go through the relation
            // itself.
            CopyToListAndMakeReadOnly(eList);
            return eList;
        }

        /// <summary>
        /// Returns the associated objects as a new EntityObjectList sorted by given property name.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListChargeTicketSP> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListChargeTicketSP> eList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketSP>();
            // Sorting applies to the copy only; the relation keeps its own order.
            CopyToListAndSort(eList, propName, dir);
            return eList;
        }

        /// <summary>
        /// Returns the associated objects as a new EntityObjectList sorted by given property names array.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListChargeTicketSP> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListChargeTicketSP> eList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketSP>();
            CopyToListAndSort(eList, propertyNames, dir);
            return eList;
        }

        /// <summary>
        /// Returns the associated objects as a new EntityObjectList sorted using given comparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListChargeTicketSP> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ListChargeTicketSP> eList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketSP>();
            CopyToListAndSort(eList, comparer);
            return eList;
        }

        /// <summary>
        /// Executes the find query.
        /// </summary>
		/// <param name="qualifierFormat">is object comparison expression to be filtered. For ex: "Name='dummy'" </param>
		/// <param name="parameters">parameter object to be formatted in given order.</param>
        public Neo.Core.IEntityObjectList<ListChargeTicketSP> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier is applied to the related objects of this owner only, not to the whole
            // table.
            return (Neo.Core.IEntityObjectList<ListChargeTicketSP>)base.Find(qualifierFormat, parameters);
        }
    }
}
