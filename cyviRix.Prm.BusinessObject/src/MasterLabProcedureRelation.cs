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
    /// This object represents the properties and methods of a MasterLabProcedure Relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MasterLabProcedureRelation : ObjectRelationBase<MasterLabProcedure>
    {
        /// <summary> Constructor for the object relation.</summary>
        public MasterLabProcedureRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary> Constructor for the object relation.</summary>
        public MasterLabProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>Gets a list of MasterLabProcedure. MasterLabProcedure objects can only be queried from the returned list.</summary>
        public new IEntityObjectList<MasterLabProcedure> GetReadOnlyList()
        {
            // The list comes from the entity map factory so its element type matches the map
            // registered for MasterLabProcedure.
            IEntityObjectList<MasterLabProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterLabProcedure>();
            // Callers get a copy that cannot be edited; membership changes go through the
            // relation.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>Gets a sorted list of MasterLabProcedure.</summary>
        public new IEntityObjectList<MasterLabProcedure> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<MasterLabProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterLabProcedure>();
            // Sorting happens on the copy, so the relation's own order is left untouched.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>Gets a sorted list of MasterLabProcedure.</summary>
        public new IEntityObjectList<MasterLabProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<MasterLabProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterLabProcedure>();
            // Properties are compared in array order, so the first name is the primary sort key
            // and later names only break ties.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>Gets a sorted list of MasterLabProcedure.</summary>
        public new IEntityObjectList<MasterLabProcedure> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<MasterLabProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<MasterLabProcedure>();
            // The comparer receives MasterLabProcedure instances and decides the whole ordering.
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>Searches all cached related objects to find one which 
        /// matches the specified qualifications.</summary>
        public IEntityObjectList<MasterLabProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            // This searches only objects already cached in the relation and runs no database
            // query.
            return (IEntityObjectList<MasterLabProcedure>)base.Find(qualifierFormat, parameters);
        }
    } 

} // cyviRix.Prm.BusinessObject
