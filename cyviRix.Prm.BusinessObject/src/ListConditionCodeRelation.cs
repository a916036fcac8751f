/*
 * A typed relation collection for ListConditionCode entities, used by an owning entity to reach
 * the condition codes linked to it. Each list method asks the context's EntityMapFactory for an
 * empty typed list, lets a base copy helper fill it read-only or sorted, and returns it. Find
 * casts the base query result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using System.Collections.Generic;
    using System.Collections;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    /// <summary> Class for managing Many-to-One/One-to-Many Relationships with ListConditionCode</summary>
    public class ListConditionCodeRelation : ObjectRelationBase<ListConditionCode>
    {
        public ListConditionCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        
        public ListConditionCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// Each call creates a new list from the factory, so every caller gets a separate list
        /// object.
        /// </summary>
        public IEntityObjectList<ListConditionCode> GetReadOnlyList()
        {
            IEntityObjectList<ListConditionCode> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListConditionCode>();
            CopyToListAndMakeReadOnly(eol);
            return eol;
        }

        /// <summary>
        /// The three GetSortedList overloads differ only in how the order is given: by one
        /// property, by several properties with one shared direction, or by a caller's IComparer.
        /// </summary>
        public IEntityObjectList<ListConditionCode> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ListConditionCode> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListConditionCode>();
            CopyToListAndSort(eol, propName, dir);
            return eol;
        }

        public IEntityObjectList<ListConditionCode> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ListConditionCode> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListConditionCode>();
            CopyToListAndSort(eol, propertyNames, dir);
            return eol;
        }

        public IEntityObjectList<ListConditionCode> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListConditionCode> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListConditionCode>();
            CopyToListAndSort(eol, comparer);
            return eol;
        }
        /// <summary> 
        /// Queries for a List of ListConditionCode members that are associated with this object.
        /// </summary>
        public new IEntityObjectList<ListConditionCode> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListConditionCode>) base.Find(qualifierFormat, parameters);
        }
    }
}
