/*
 * Holds the ListProcedureModifier objects on one side of a relation from an owning entity and
 * hands them out as typed lists. Each list method creates a new, empty list from the entity map
 * factory and has the base class fill it. As a result, every call returns its own list rather than
 * the relation itself.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListProcedureModifierRelation : ObjectRelationBase<ListProcedureModifier>
    {
        /// <summary>
        /// Leaves the update and delete rules to the base class.
        /// </summary>
        public ListProcedureModifierRelation(global::Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public ListProcedureModifierRelation(global::Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #region Data Access

        /// <summary>
        /// The filled list is made read-only, so callers cannot add or remove objects through it.
        /// </summary>
        public IEntityObjectList<ListProcedureModifier> GetReadOnlyList()
        {
            IEntityObjectList<ListProcedureModifier> list = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureModifier>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// The copy is sorted by the one named property in the given direction.
        /// </summary>
        public IEntityObjectList<ListProcedureModifier> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListProcedureModifier> list = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureModifier>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts the copy by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<ListProcedureModifier> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListProcedureModifier> list = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureModifier>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// The order of the copy is decided entirely by the given comparer.
        /// </summary>
        public IEntityObjectList<ListProcedureModifier> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListProcedureModifier> list = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureModifier>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<ListProcedureModifier> Find(string qualifierFormat, params object[] parameters)
        {
            // Formatting and matching are done by the base class; its result is cast to the typed
            // list interface.
            return (IEntityObjectList<ListProcedureModifier>)(base.Find(qualifierFormat, parameters));
        }

        #endregion
    }

}
