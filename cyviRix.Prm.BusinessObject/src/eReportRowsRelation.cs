/*
 * Provides a typed relation collection of eReportRows attached to an owning entity under a named
 * relation. Each Get method builds a new empty entity list from the context's map factory and lets
 * the base relation copy its members into it, either made read-only or sorted. It then returns
 * that new list rather than the relation itself, so callers work on a list the method has just
 * created.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{		
	[ExcludeFromCodeCoverage]
	public class eReportRowsRelation : ObjectRelationBase<eReportRows>
	{
		public eReportRowsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Passes the update and delete rules on to the base relation, while the two-argument
		/// constructor passes none.
		/// </summary>
		public eReportRowsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

        public IEntityObjectList<eReportRows> GetReadOnlyList()
        {
            // A fresh destination list is created on every call, so repeated calls never return
            // the same list object.
            IEntityObjectList<eReportRows> destination = ObjectContext.EntityMapFactory.CreateEntityList<eReportRows>();
            this.CopyToListAndMakeReadOnly(destination);
            return destination;
        }

        public IEntityObjectList<eReportRows> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<eReportRows> destination = ObjectContext.EntityMapFactory.CreateEntityList<eReportRows>();
            this.CopyToListAndSort(destination, propName, dir);
            return destination;
        }

        /// <summary>
        /// Sorts by several property names, applying the single direction to all of them.
        /// </summary>
        public IEntityObjectList<eReportRows> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<eReportRows> destination = ObjectContext.EntityMapFactory.CreateEntityList<eReportRows>();
            this.CopyToListAndSort(destination, propertyNames, dir);
            return destination;
        }

        /// <summary>
        /// The order depends entirely on the given comparer, with no property name or direction
        /// involved.
        /// </summary>
        public IEntityObjectList<eReportRows> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<eReportRows> destination = ObjectContext.EntityMapFactory.CreateEntityList<eReportRows>();
            this.CopyToListAndSort(destination, comparer);
            return destination;
        }

        /// <summary>
        /// Hides the base Find only to cast its result to the typed list.
        /// </summary>
        public new IEntityObjectList<eReportRows> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<eReportRows>)base.Find(qualifierFormat, parameters);
        }
	}
}
