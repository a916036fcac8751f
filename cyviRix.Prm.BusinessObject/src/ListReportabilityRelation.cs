/*
 * Typed view of a relation that holds ListReportability entities. Each list method creates an
 * empty typed list through ObjectContext.EntityMapFactory and has the base class copy the members
 * into it, either frozen read-only or sorted. As a result, callers get a new list each time and
 * never the relation's own storage. Find only casts the base result.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListReportabilityRelation : ObjectRelationBase<cyviRix.Prm.BusinessObject.ListReportability>
    {
        public ListReportabilityRelation( Neo.Core.IEntityObject eo, string aRelation )
            : base( eo, aRelation )
        {
        }

        public ListReportabilityRelation( Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule )
            : base( eo, aRelation, updateRule, deleteRule )
        {
        }

        /// <summary>
        /// Builds a copy that the base makes read-only; changes to the relation after this call are
        /// not reflected in the copy.
        /// </summary>
        public new IEntityObjectList<ListReportability> GetReadOnlyList()
        {
            IEntityObjectList<ListReportability> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportability>();
            base.CopyToListAndMakeReadOnly( theList );
            return theList;
        }

        /// <summary>
        /// Sorts the copy by one property name in the given direction.
        /// </summary>
        public new IEntityObjectList<ListReportability> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<ListReportability> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportability>();
            base.CopyToListAndSort( theList, propName, dir );
            return theList;
        }

        /// <summary>
        /// Several property names give a multi-key sort, with earlier names taking priority through
        /// the base comparison.
        /// </summary>
        public new IEntityObjectList<ListReportability> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<ListReportability> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportability>();
            base.CopyToListAndSort( theList, propertyNames, dir );
            return theList;
        }

        /// <summary>
        /// Sorts the copy with the caller's comparer, which receives the entity objects.
        /// </summary>
        public new IEntityObjectList<ListReportability> GetSortedList( IComparer comparer )
        {
            IEntityObjectList<ListReportability> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportability>();
            base.CopyToListAndSort( theList, comparer );
            return theList;
        }

        public new IEntityObjectList<ListReportability> Find( String qualifierFormat, params object[] parameters )
        {
            return (IEntityObjectList<ListReportability>)base.Find( qualifierFormat, parameters );
        }

    } /// End Of Class /////
}
