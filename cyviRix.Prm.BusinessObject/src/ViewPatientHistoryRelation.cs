/*
 * Typed wrapper over a named relation from one entity to its ViewPatientHistory objects. Each list
 * method creates a new empty list from EntityMapFactory and has a base-class copy helper fill it.
 * The caller therefore receives a list object created on each call, not one held by the relation.
 * Find casts the base result to the typed list interface.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewPatientHistoryRelation : ObjectRelationBase<ViewPatientHistory>
    {
        public ViewPatientHistoryRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are handed to the base together with the relation name.
        /// </summary>
        public ViewPatientHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Fills the new list through CopyToListAndMakeReadOnly before returning it.
        /// </summary>
        public IEntityObjectList<ViewPatientHistory> GetReadOnlyList()
        {
				IEntityObjectList<ViewPatientHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientHistory>();
				CopyToListAndMakeReadOnly(list);
				return list;
        }

        /// <summary>
        /// Sorts the copy by a single property name in the given direction. The overloads below
        /// sort by several property names or by a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<ViewPatientHistory> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewPatientHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientHistory>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ViewPatientHistory> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewPatientHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientHistory>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ViewPatientHistory> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewPatientHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientHistory>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Filters the related objects with a formatted qualifier. The cast throws
        /// InvalidCastException if the base returns a list of another type.
        /// </summary>
        public IEntityObjectList<ViewPatientHistory>  Find( string qualifierFormat, params object[] parameters )
        {
            return (IEntityObjectList<ViewPatientHistory> )base.Find( qualifierFormat, parameters );
        }
    }
}
