/*
 * Typed wrapper over a relation from an entity to its CustomizeLink objects, built from the owning
 * entity and the relation name, with optional update and delete rules. Each list method creates a
 * new empty CustomizeLink list from the entity map factory and lets the base fill it. The list
 * comes back either read-only or sorted, by one property name, by several names in one direction,
 * or by a comparer. Callers therefore get a new list on every call.
 */
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class CustomizeLinkRelation : Neo.Framework.ObjectRelationBase<global::cyviRix.Prm.BusinessObject.CustomizeLink>
    {
        #region Constructors
        public CustomizeLinkRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        public CustomizeLinkRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        #endregion

        #region Public Methods
        /// <summary>
        /// The base fills the new list and marks it read-only before it is returned.
        /// </summary>
        public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.CustomizeLink>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        #endregion

        #region Public Sorted Methods
        public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.CustomizeLink>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Takes several property names and one direction for all of them; the comparer overload
        /// leaves the ordering to the given IComparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.CustomizeLink>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.CustomizeLink>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        #endregion

        #region Finder
        /// <summary>
        /// Filters the related objects with a qualifier format string and casts the base result to
        /// the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink>)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
}
