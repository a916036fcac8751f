/*
 * Holds the RelObservationItemDisease objects linked to an owner entity through a named relation.
 * Each Get* method creates a new list from the EntityMapFactory and has the base class copy the
 * relation's members into it, either as read-only or sorted. The update and delete rules can be
 * passed to the base class when the relation is built.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Qualifiers;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Diagnostics.CodeAnalysis;
    
    
    [ExcludeFromCodeCoverage()]
    public class RelObservationItemDiseaseRelation : Neo.Framework.ObjectRelationBase<RelObservationItemDisease>
    {
		public RelObservationItemDiseaseRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes the DataSet update and delete rules to the base class along with the owner and
        /// the relation name.
        /// </summary>
        public RelObservationItemDiseaseRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Each call returns a new list that the base class fills and makes read-only.
        /// </summary>
        public IEntityObjectList<RelObservationItemDisease> GetReadOnlyList()
        {
            IEntityObjectList<RelObservationItemDisease> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemDisease>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts the new list by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<RelObservationItemDisease> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<RelObservationItemDisease> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemDisease>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<RelObservationItemDisease> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<RelObservationItemDisease> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemDisease>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts with a caller-supplied non-generic IComparer in place of property names.
        /// </summary>
        public IEntityObjectList<RelObservationItemDisease> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<RelObservationItemDisease> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationItemDisease>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Filters the relation's members with a formatted qualifier and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<RelObservationItemDisease> Find(string qualifierFormat, params object[] parameters)
        {
            return ((IEntityObjectList<RelObservationItemDisease>)(base.Find(qualifierFormat, parameters)));
        }
    }
}
