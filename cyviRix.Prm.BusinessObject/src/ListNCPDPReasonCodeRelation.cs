/*
 * Typed wrapper over ObjectRelationBase for ListNCPDPReasonCode objects reached through a named
 * relation of another entity object. Each list method asks EntityMapFactory for a new empty typed
 * list, fills it through the matching base copy helper, and returns it. Callers therefore get a
 * separate list each call, not the relation's own collection.
 */
#region Using Directives

using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListNCPDPReasonCodeRelation : ObjectRelationBase<ListNCPDPReasonCode>
    {
        public ListNCPDPReasonCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		/// <summary>
		/// This overload also passes update and delete rules, as System.Data.Rule values, to the
		/// base relation.
		/// </summary>
		public ListNCPDPReasonCodeRelation(IEntityObject eo, string aRelation,
			System.Data.Rule updateRule,
			System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

        
        /// <summary>
        /// The copy is made read-only after filling, so changes have to go through the relation
        /// itself.
        /// </summary>
        public IEntityObjectList<ListNCPDPReasonCode> GetReadOnlyList()
        {
            IEntityObjectList<ListNCPDPReasonCode> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListNCPDPReasonCode>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        public IEntityObjectList<ListNCPDPReasonCode> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListNCPDPReasonCode> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListNCPDPReasonCode>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        /// <summary>
        /// Sorts by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<ListNCPDPReasonCode> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListNCPDPReasonCode> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListNCPDPReasonCode>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        /// <summary>
        /// Sorts with a caller-supplied IComparer instead of property names.
        /// </summary>
        public IEntityObjectList<ListNCPDPReasonCode> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListNCPDPReasonCode> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListNCPDPReasonCode>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        /// <summary>
        /// Filters with a qualifier format string and its parameters, and casts the base result to
        /// the typed list.
        /// </summary>
        public IEntityObjectList<ListNCPDPReasonCode> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListNCPDPReasonCode>)base.Find(qualifierFormat, parameters);
        }
    }
}
