namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// There are no comments for RelProcedureTypeofVaccineBaseRelation in the schema.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelProcedureTypeofVaccineRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>
    {
        /// <summary>
        /// There are no comments for RelProcedureTypeofVaccineBaseRelation in the schema.
        /// </summary>
        public RelProcedureTypeofVaccineRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// There are no comments for RelProcedureTypeofVaccineBaseRelation in the schema.
        /// </summary>
        public RelProcedureTypeofVaccineRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        /// <summary>
        /// There are no comments for Method GetReadOnlyList in the schema.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> GetReadOnlyList()
        {
            // The list is a new list filled from this relation and then made read-only, so callers
            // cannot change the relation through it.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> list = (Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>());
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// There are no comments for Method GetSortedList in the schema.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            // Returns a sorted copy on a single property; the relation keeps its own order.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> list = (Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>());
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// There are no comments for Method GetSortedList in the schema.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            // Same as above, sorting on several property names in the same direction.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> list = (Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>());
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// There are no comments for Method GetSortedList in the schema.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> GetSortedList(System.Collections.IComparer comparer)
        {
            // Sorts with the comparer the caller gives, which must handle
            // RelProcedureTypeofVaccine items.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> list = (Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>());
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// There are no comments for FindObjects in the schema.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> Find(string qualifierFormat, params object[] parameters)
        {
            // Hides the base Find only to narrow the return type; the filtering is done by the
            // base class.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>)(base.Find(qualifierFormat, parameters)));
        }
    }
}
