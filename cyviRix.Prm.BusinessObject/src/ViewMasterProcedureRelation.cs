using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Contains a relationship to ViewMasterProcedure.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewMasterProcedureRelation : ObjectRelationBase<ViewMasterProcedure>
    {
        /// <summary>
        /// Builds a new relations
        /// </summary>
        public ViewMasterProcedureRelation(IEntityObject eo, string aRelation)
         : base(eo, aRelation)
        { }

        /// <summary>
        /// Builds a new ViewMasterProcedure
        /// </summary>
        public ViewMasterProcedureRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
         : base(eo, aRelation, updateRule, deleteRule)
        { }

        /// <summary>
        /// Create a copy of the items in this relationship and make it readonly.
        /// </summary>
        public IEntityObjectList<ViewMasterProcedure> GetReadOnlyList()
        {
            // The list comes from the entity map factory so it has the list type the map declares.
            IEntityObjectList<ViewMasterProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterProcedure>();
            // The caller gets a read-only copy; changes to the relation afterwards do not show in
            // it.
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Gets a sorted list of the items in this relationship.
        /// </summary>
        public IEntityObjectList<ViewMasterProcedure> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewMasterProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterProcedure>();
            // Sorting happens on the copy, so the relation's own order stays unchanged.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Gets a sorted list of the items in this relationship.
        /// </summary>
        public IEntityObjectList<ViewMasterProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewMasterProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterProcedure>();
            // With several names, the sort uses them in order, earlier names taking priority.
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Gets a sorted list of the items in this relationship.
        /// </summary>
        public IEntityObjectList<ViewMasterProcedure> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewMasterProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMasterProcedure>();
            // The caller's comparer decides the order; it must handle ViewMasterProcedure objects.
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Custom find methods.
        /// </summary>
        public new IEntityObjectList<ViewMasterProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier format and parameters pass straight to the base search; the result is
            // only cast to the typed list.
            return (IEntityObjectList<ViewMasterProcedure>)base.Find(qualifierFormat, parameters);
        }
    }
}
