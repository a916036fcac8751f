namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Manages a set of relationships to ViewDocumentManagement objects.
    /// <br />
    /// Generated from view <b>ViewDocumentManagement</b> in database.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewDocumentManagementRelation : ObjectRelationBase<ViewDocumentManagement>
    {
        /// <summary>
        /// Construct a new relation for the specified relation.
        /// </summary>
        public ViewDocumentManagementRelation(IEntityObject eo, String aRelation)
            : base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Construct a new relation for the specified relation with the specified update and delete rules.
        /// </summary>
        public ViewDocumentManagementRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Retrieve the entities in this relation as a read-only list.
        /// </summary>
        public IEntityObjectList<ViewDocumentManagement> GetReadOnlyList()
        {
            // Each call builds a new list from the entity map factory, so callers never share the
            // list.
            IEntityObjectList<ViewDocumentManagement> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentManagement>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Retrieve the entities in this relation sorted by a single property and direction.
        /// </summary>
        public IEntityObjectList<ViewDocumentManagement> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewDocumentManagement> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentManagement>();
            // Sorting works on a copy; the relation's own order is left unchanged.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Retrieve the entities in this relation sorted by a set of property names sharing the same direction.
        /// </summary>
        public IEntityObjectList<ViewDocumentManagement> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewDocumentManagement> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentManagement>();
            // Every listed property sorts in the same direction; the order of the names sets which
            // one takes priority.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Retrieve the entities in this relation sorted by an IComparer.
        /// </summary>
        public IEntityObjectList<ViewDocumentManagement> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewDocumentManagement> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentManagement>();
            // The comparer receives the entity objects directly, so it must handle this entity
            // type.
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Retrieve the entities in this relation that satisfy the specified qualifier.
        /// </summary>
        public IEntityObjectList<ViewDocumentManagement> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast depends on the base Find returning a list typed for this entity.
            return (IEntityObjectList<ViewDocumentManagement>)base.Find(qualifierFormat, parameters);
        }
    }
}
