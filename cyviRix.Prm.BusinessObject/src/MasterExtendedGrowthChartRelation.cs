using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Typed wrapper over the framework relation, so callers get lists of MasterExtendedGrowthChart
/// instead of untyped entity lists.
/// </summary>
[ExcludeFromCodeCoverage]
    public class MasterExtendedGrowthChartRelation : ObjectRelationBase<MasterExtendedGrowthChart>
    {
        /// <summary>
        /// Create the relation object for MasterExtendedGrowthChart
        /// </summary>
        public MasterExtendedGrowthChartRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {}

        /// <summary>
        /// Create the relation object for MasterExtendedGrowthChart
        /// </summary>
        public MasterExtendedGrowthChartRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {}

        /// <summary>
        /// Get a list of all the related child objects in a read-only list
        /// </summary>
        public IEntityObjectList<MasterExtendedGrowthChart> GetReadOnlyList()
        {
            // Each call builds a fresh list from the context's map factory, so changes to the
            // returned list do not touch the relation itself.
            IEntityObjectList<MasterExtendedGrowthChart> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterExtendedGrowthChart>();
            // The copy is made read-only, so callers must use the relation itself to add or remove
            // children.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Get a sorted list of all the related child objects 
        /// </summary>
        public IEntityObjectList<MasterExtendedGrowthChart> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<MasterExtendedGrowthChart> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterExtendedGrowthChart>();
            // The sort is applied to the copy only; the relation keeps its own order.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Get a sorted list of all the related child objects 
        /// </summary>
        public IEntityObjectList<MasterExtendedGrowthChart> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<MasterExtendedGrowthChart> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterExtendedGrowthChart>();
            // Properties are compared in the order given, with the later names used only to break
            // ties, and one direction applies to all of them.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Get a sorted list of all the related child objects 
        /// </summary>
        public IEntityObjectList<MasterExtendedGrowthChart> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<MasterExtendedGrowthChart> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterExtendedGrowthChart>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Find a list of objects based on a qualifier
        /// </summary>
        public new IEntityObjectList<MasterExtendedGrowthChart> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast relies on the base Find building its list through the same map factory,
            // which yields EntityObjectList of MasterExtendedGrowthChart.
            return (IEntityObjectList<MasterExtendedGrowthChart>)base.Find(qualifierFormat, parameters);
        }
    }

}
