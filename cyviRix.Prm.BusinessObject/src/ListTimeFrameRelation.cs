/*
 * Wraps the ListTimeFrame objects related to one owning entity under a named relation. Each Get
 * method creates a new empty typed list through the context's EntityMapFactory, has a base helper
 * fill it (read-only or sorted), and returns it. The caller therefore gets a different list object
 * on every call, not the relation's own collection.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data.Common;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class ListTimeFrameRelation : ObjectRelationBase<ListTimeFrame>
    {
		public ListTimeFrameRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {}
        
        /// <summary>
        /// The update and delete rules are passed straight to the base class.
        /// </summary>
        public ListTimeFrameRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
        	base(eo, aRelation, updateRule, deleteRule)
        {}
        
        public IEntityObjectList<ListTimeFrame> GetReadOnlyList()
        {
            IEntityObjectList<ListTimeFrame> copy = ObjectContext.EntityMapFactory.CreateEntityList<ListTimeFrame>();
            CopyToListAndMakeReadOnly(copy);
            return copy;
        }
        /// <summary>
        /// Sorts on one property in the given direction.
        /// </summary>
        public IEntityObjectList<ListTimeFrame> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListTimeFrame> copy = ObjectContext.EntityMapFactory.CreateEntityList<ListTimeFrame>();
            CopyToListAndSort(copy, propName, dir);
            return copy;
        }
        /// <summary>
        /// Sorts on several properties, given in the array's order.
        /// </summary>
        public IEntityObjectList<ListTimeFrame> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListTimeFrame> copy = ObjectContext.EntityMapFactory.CreateEntityList<ListTimeFrame>();
            CopyToListAndSort(copy, propertyNames, dir);
            return copy;
        }
        
        /// <summary>
        /// Uses the caller's comparer instead of property names.
        /// </summary>
        public IEntityObjectList<ListTimeFrame> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListTimeFrame> copy = ObjectContext.EntityMapFactory.CreateEntityList<ListTimeFrame>();
            CopyToListAndSort(copy, comparer);
            return copy;
        }
        /// <summary>
        /// Casts the base result to the typed list so callers need no cast of their own.
        /// </summary>
        public new IEntityObjectList<ListTimeFrame> Find(String qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListTimeFrame>) base.Find(qualifierFormat, parameters);
        }
    }
}
