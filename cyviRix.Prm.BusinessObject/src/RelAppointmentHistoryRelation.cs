/*
 * Typed view over a relation from some entity to its RelAppointmentHistory objects, built on
 * ObjectRelationBase. Each list getter asks the context's EntityMapFactory for a new, empty typed
 * list and lets the base copy the related objects into it. The base then either marks the list
 * read-only or sorts it before it is returned. Find only casts the base result to the typed list.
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
    public class RelAppointmentHistoryRelation : ObjectRelationBase<RelAppointmentHistory>
    {
        public RelAppointmentHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// This overload also passes the update and delete rules through to the base.
        /// </summary>
        public RelAppointmentHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        public IEntityObjectList<RelAppointmentHistory> GetReadOnlyList()
        {
            // A new list is created on every call before the base fills it.
            IEntityObjectList<RelAppointmentHistory> l = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentHistory>();
            CopyToListAndMakeReadOnly(l);
            return l;
        }
        public IEntityObjectList<RelAppointmentHistory> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelAppointmentHistory> l = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentHistory>();
            CopyToListAndSort(l, propName, dir);
            return l;
        }
        /// <summary>
        /// Works like the single-property overload but takes several property names.
        /// </summary>
        public IEntityObjectList<RelAppointmentHistory> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelAppointmentHistory> l = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentHistory>();
            CopyToListAndSort(l, propertyNames, dir);
            return l;
        }
        public IEntityObjectList<RelAppointmentHistory> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<RelAppointmentHistory> l = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentHistory>();
            CopyToListAndSort(l, comparer);
            return l;
        }
        public IEntityObjectList<RelAppointmentHistory> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast throws InvalidCastException if the base returns a list of another entity
            // type.
            return (IEntityObjectList<RelAppointmentHistory>) base.Find(qualifierFormat, parameters);
        }
    }
}
