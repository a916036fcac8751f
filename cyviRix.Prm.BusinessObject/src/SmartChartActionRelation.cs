/*
 * Typed wrapper for a relation whose members are SmartChartAction objects, held by an owning
 * entity object under a named relation. Each list method creates a fresh empty list from the
 * entity map factory and copies the relation's members into it, either read-only or sorted, so
 * callers get a new list on every call. Find forwards a qualifier format to the base class and
 * casts the result.
 */
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {

    #region SmartChartActionRelation
	[ExcludeFromCodeCoverage]
    public class SmartChartActionRelation : ObjectRelationBase<SmartChartAction> {
        public SmartChartActionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// The update and delete rules are passed to the base relation unchanged.
        /// </summary>
        public SmartChartActionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        public IEntityObjectList<SmartChartAction> GetReadOnlyList() {
            // The members are copied into a separate list created here, which is then made
            // read-only.
            IEntityObjectList<SmartChartAction> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<SmartChartAction>();
            CopyToListAndMakeReadOnly(readOnlyList);
            return readOnlyList;
        }

        /// <summary>
        /// Three overloads sort by one property, by several properties, or with a custom comparer,
        /// and each returns a new list.
        /// </summary>
        public IEntityObjectList<SmartChartAction> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<SmartChartAction> eoList = ObjectContext.EntityMapFactory.CreateEntityList<SmartChartAction>();
            CopyToListAndSort(eoList, propName, dir);
            return eoList;
        }

        public IEntityObjectList<SmartChartAction> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<SmartChartAction> eoList = ObjectContext.EntityMapFactory.CreateEntityList<SmartChartAction>();
            CopyToListAndSort(eoList, propertyNames, dir);
            return eoList;
        }

        public IEntityObjectList<SmartChartAction> GetSortedList(IComparer comparer) {
            IEntityObjectList<SmartChartAction> eoList = ObjectContext.EntityMapFactory.CreateEntityList<SmartChartAction>();
            CopyToListAndSort(eoList, comparer);
            return eoList;
        }

		public IEntityObjectList<SmartChartAction> Find(string qualifierFormat, params Object[] parameters) {
			return (IEntityObjectList<SmartChartAction>) base.Find(qualifierFormat, parameters);
		}

    }
    #endregion
}
