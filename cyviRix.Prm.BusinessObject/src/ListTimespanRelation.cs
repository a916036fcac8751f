namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// The object relation class for the ListTimespan business object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListTimespanRelation : ObjectRelationBase<ListTimespan>
    {
        /// <summary>
        /// Base constructor. Sets the base fields.
        /// </summary>
        public ListTimespanRelation(IEntityObject eo, string aRelation) :
        base(eo, aRelation)
        {
        }

        /// <summary>
        /// Constructor with rules. Sets the base fields.
        /// </summary>
        public ListTimespanRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
        base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Creates a new readonly list and returns it.
        /// </summary>
        /// <returns>A readonly list of ListTimespan.</returns>
        public IEntityObjectList<ListTimespan> GetReadOnlyList()
        {
            // Built through the factory so the list type matches the entity map; it is then filled
            // as a read-only copy, leaving the relation itself unchanged.
            IEntityObjectList<ListTimespan> list = ObjectContext.EntityMapFactory.CreateEntityList<ListTimespan>();

            CopyToListAndMakeReadOnly(list);

            return list;
        }

        /// <summary>
        /// Creates a new sorted list and returns it.
        /// </summary>
        /// <returns>A sorted list of ListTimespan.</returns>
        public IEntityObjectList<ListTimespan> GetSortedList( string propName, SortDirection dir )
        {
            // Returns a sorted copy; the order of the relation is not changed.
            IEntityObjectList<ListTimespan> list = ObjectContext.EntityMapFactory.CreateEntityList<ListTimespan>();

            CopyToListAndSort(list, propName, dir);

            return list;
        }

        /// <summary>
        /// Creates a new sorted list and returns it.
        /// </summary>
        /// <returns>A sorted list of ListTimespan.</returns>
        public IEntityObjectList<ListTimespan> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<ListTimespan> list = ObjectContext.EntityMapFactory.CreateEntityList<ListTimespan>();

            CopyToListAndSort(list, propertyNames, dir);

            return list;
        }

        /// <summary>
        /// Creates a new sorted list and returns it.
        /// </summary>
        /// <returns>A sorted list of ListTimespan.</returns>
        public IEntityObjectList<ListTimespan> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListTimespan> list = ObjectContext.EntityMapFactory.CreateEntityList<ListTimespan>();

            CopyToListAndSort(list, comparer);

            return list;
        }

        /// <summary>
        /// Hides the base Find only to return the typed list. The cast assumes the base call
        /// returns a ListTimespan list.
        /// </summary>
        public new IEntityObjectList<ListTimespan> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListTimespan>)base.Find(qualifierFormat, parameters);
        }
    }
}
