using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the properties and methods of a MasterGrowthChart Relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MasterGrowthChartRelation : ObjectRelationBase<MasterGrowthChart>
    {
        /// <summary> Constructor for the object relation.</summary>
        public MasterGrowthChartRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary> Constructor for the object relation.</summary>
        public MasterGrowthChartRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>Gets a list of MasterGrowthChart. MasterGrowthChart objects can only be queried from the returned list.</summary>
        public new IEntityObjectList<MasterGrowthChart> GetReadOnlyList()
        {
            // The list comes from the entity map factory so its element type matches the map
            // registered for MasterGrowthChart rather than a bare generic list.
            IEntityObjectList<MasterGrowthChart> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterGrowthChart>();
            // Callers get a copy that cannot be edited; adding to or removing from the relation
            // must go through the relation itself.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>Gets a sorted list of MasterGrowthChart.</summary>
        public new IEntityObjectList<MasterGrowthChart> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<MasterGrowthChart> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterGrowthChart>();
            // Sorting happens on the copy, so the relation's own order is left untouched.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>Gets a sorted list of MasterGrowthChart.</summary>
        public new IEntityObjectList<MasterGrowthChart> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<MasterGrowthChart> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterGrowthChart>();
            // Properties are compared in array order, so the first name is the primary sort key
            // and later names only break ties.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>Gets a sorted list of MasterGrowthChart.</summary>
        public new IEntityObjectList<MasterGrowthChart> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<MasterGrowthChart> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterGrowthChart>();
            // The comparer receives MasterGrowthChart instances and decides the whole ordering;
            // the direction argument is not used here.
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>Searches all cached related objects to find one which 
        /// matches the specified qualifications.</summary>
        public IEntityObjectList<MasterGrowthChart> Find(string qualifierFormat, params object[] parameters)
        {
            // This searches only objects already cached in the relation and runs no database
            // query; the cast assumes the base returns a typed list.
            return (IEntityObjectList<MasterGrowthChart>)base.Find(qualifierFormat, parameters);
        }
    } 

} // cyviRix.Prm.BusinessObject
