/*
 * Typed access to a named relation that yields eClaimEvents objects for the entity eo. Each Get
 * method creates a fresh empty list through the context's entity map factory and has the base
 * class copy the related objects into it, either made read-only or sorted by one property, by
 * several properties or by a comparer. Each call returns a new list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class eClaimEventsRelation : ObjectRelationBase<eClaimEvents>
	{
		public eClaimEventsRelation( IEntityObject eo, String aRelation ) : base(eo,aRelation)
		{
		}

		/// <summary>
		/// Also passes update and delete Rule values to the base.
		/// </summary>
		public eClaimEventsRelation( IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule ) : base(eo,aRelation,updateRule,deleteRule)
		{
		}

        public IEntityObjectList<eClaimEvents> GetReadOnlyList()
		{
            IEntityObjectList<eClaimEvents> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimEvents>();
			// The list is made read-only after the related objects are copied into it.
			CopyToListAndMakeReadOnly( list );
			return list;
		}

        public IEntityObjectList<eClaimEvents> GetSortedList(String propName, SortDirection dir)
		{
            IEntityObjectList<eClaimEvents> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimEvents>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

        public IEntityObjectList<eClaimEvents> GetSortedList(String[] propertyNames, SortDirection dir)
		{
            IEntityObjectList<eClaimEvents> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimEvents>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

        public IEntityObjectList<eClaimEvents> GetSortedList(IComparer comparer)
		{
            IEntityObjectList<eClaimEvents> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimEvents>();
			CopyToListAndSort( list, comparer );
			return list;
		}

        /// <summary>
        /// Filters the related objects with a formatted qualifier and casts the base result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<eClaimEvents> Find(String qualifierFormat, params Object[] parameters)
		{
            return (IEntityObjectList<eClaimEvents>)base.Find(qualifierFormat, parameters);
		}
	}
}
