using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Collections.Generic;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the properties and methods of a ListCaseAuthorizationCodeSetRelation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListCaseAuthorizationCodeSetRelation : ObjectRelationBase<ListCaseAuthorizationCodeSet>
    {
        /// <summary>
        /// Constructs the relationship
        /// </summary>
        public ListCaseAuthorizationCodeSetRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
        {
        }
        /// <summary>
        /// Constructs the relationship
        /// </summary>
		public ListCaseAuthorizationCodeSetRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Return the entity list containing readonly entities.
        /// </summary>
		public IEntityObjectList<ListCaseAuthorizationCodeSet> GetReadOnlyList() {
				// Elements are copied, so the returned list is detached: later changes to the
				// relation do not show in it.
				IEntityObjectList<ListCaseAuthorizationCodeSet> list = (IEntityObjectList<ListCaseAuthorizationCodeSet>)ObjectContext.EntityMapFactory.CreateEntityList<ListCaseAuthorizationCodeSet>();
				this.CopyToListAndMakeReadOnly(list);
				return list;
				}
        /// <summary>
        /// Get sorted list.
        /// </summary>
		public IEntityObjectList<ListCaseAuthorizationCodeSet> GetSortedList(String propName, Neo.Core.SortDirection dir) {
			// Sorting works on a copy; the order of the relation itself is left unchanged.
			IEntityObjectList<ListCaseAuthorizationCodeSet> list = (IEntityObjectList<ListCaseAuthorizationCodeSet>)ObjectContext.EntityMapFactory.CreateEntityList<ListCaseAuthorizationCodeSet>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Get sorted list.
		/// </summary>
        public IEntityObjectList<ListCaseAuthorizationCodeSet> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ListCaseAuthorizationCodeSet> list = (IEntityObjectList<ListCaseAuthorizationCodeSet>)ObjectContext.EntityMapFactory.CreateEntityList<ListCaseAuthorizationCodeSet>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Returns a sorted list, sorted by the given comparer.
        /// </summary>
        public IEntityObjectList<ListCaseAuthorizationCodeSet> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListCaseAuthorizationCodeSet> list = (IEntityObjectList<ListCaseAuthorizationCodeSet>)ObjectContext.EntityMapFactory.CreateEntityList<ListCaseAuthorizationCodeSet>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Uses a qualifier to find entity objects.
        /// </summary>
		public IEntityObjectList<ListCaseAuthorizationCodeSet> Find(string qualifierFormat, params Object[] parameters) {
		    // The qualifier is applied to this relation's objects only, not to the whole table.
		    return (IEntityObjectList<ListCaseAuthorizationCodeSet>) base.Find(qualifierFormat, parameters);
        }
    }
}
