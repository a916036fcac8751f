/*
 * Typed view over a relation from some entity to its RelAppointmentTypeProviderChecklist objects,
 * built on ObjectRelationBase. Each list getter asks the context's EntityMapFactory for a new,
 * empty list of this type. The base copies the related objects into that list and then either
 * marks it read-only or sorts it by one property, by several properties or by a comparer. The
 * filled list is returned to the caller. Find casts the base result to the typed list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelAppointmentTypeProviderChecklistRelation : ObjectRelationBase<RelAppointmentTypeProviderChecklist>
    {
        public RelAppointmentTypeProviderChecklistRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// This overload also passes the update and delete rules through to the base.
        /// </summary>
        public RelAppointmentTypeProviderChecklistRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        public IEntityObjectList<RelAppointmentTypeProviderChecklist> GetReadOnlyList()
        {
            // A new list is created on every call and filled by the base.
            IEntityObjectList<RelAppointmentTypeProviderChecklist> l = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentTypeProviderChecklist>();
            CopyToListAndMakeReadOnly(l);
            return l;
        }
        public IEntityObjectList<RelAppointmentTypeProviderChecklist> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelAppointmentTypeProviderChecklist> l = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentTypeProviderChecklist>();
            CopyToListAndSort(l, propName, dir);
            return l;
        }
        /// <summary>
        /// Works like the single-property overload but takes several property names.
        /// </summary>
        public IEntityObjectList<RelAppointmentTypeProviderChecklist> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelAppointmentTypeProviderChecklist> l = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentTypeProviderChecklist>();
            CopyToListAndSort(l, propertyNames, dir);
            return l;
        }
        public IEntityObjectList<RelAppointmentTypeProviderChecklist> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<RelAppointmentTypeProviderChecklist> l = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentTypeProviderChecklist>();
            CopyToListAndSort(l, comparer);
            return l;
        }
        public IEntityObjectList<RelAppointmentTypeProviderChecklist> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast throws InvalidCastException if the base returns a list of another entity
            // type.
            return (IEntityObjectList<RelAppointmentTypeProviderChecklist>) base.Find(qualifierFormat, parameters);
        }
    }
}
