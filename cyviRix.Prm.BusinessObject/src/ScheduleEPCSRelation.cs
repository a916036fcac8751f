/*
 * Typed wrapper over one named relation of an entity whose related objects are ScheduleEPCS. Each
 * getter asks the EntityMapFactory for a new empty list. It then fills that list, making it
 * read-only or sorted, so every call returns a new list.
 */
#pragma warning disable
using System.Data;
using System.Data.SqlTypes;
using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ScheduleEPCSRelation : ObjectRelationBase<ScheduleEPCS>
    {
        public ScheduleEPCSRelation( Neo.Core.IEntityObject eo, string aRelation ) : base (eo, aRelation)
        {
        }
        /// <summary>
        /// Also takes the update and delete rules for the relation.
        /// </summary>
        public ScheduleEPCSRelation( Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base (eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Copies the related objects into the new list and makes that list read-only.
        /// </summary>
        public IEntityObjectList<ScheduleEPCS> GetReadOnlyList()
        {
            IEntityObjectList<ScheduleEPCS> list = ObjectContext.EntityMapFactory.CreateEntityList<ScheduleEPCS>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ScheduleEPCS> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ScheduleEPCS> list = ObjectContext.EntityMapFactory.CreateEntityList<ScheduleEPCS>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<ScheduleEPCS> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {            
            IEntityObjectList<ScheduleEPCS> list = ObjectContext.EntityMapFactory.CreateEntityList<ScheduleEPCS>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ScheduleEPCS> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ScheduleEPCS> list = ObjectContext.EntityMapFactory.CreateEntityList<ScheduleEPCS>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find and casts its result to the typed list. A result of another type
        /// throws an InvalidCastException.
        /// </summary>
        public new IEntityObjectList<ScheduleEPCS> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ScheduleEPCS>)base.Find(qualifierFormat, parameters);
        }
    }
}
