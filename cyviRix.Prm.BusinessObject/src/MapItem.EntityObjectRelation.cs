/*
 * Wraps one named relation of an entity object and hands out its MapItem members as new typed
 * lists. Each list method first asks the context's EntityMapFactory for an empty MapItem list and
 * then has the base class fill it, so callers get a separate list rather than the relation itself.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class MapItemRelation : ObjectRelationBase<MapItem>
	{
		public MapItemRelation(IEntityObject eo, string aRelation) : base( eo, aRelation ){ }

        public MapItemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule ){ }

		public IEntityObjectList<MapItem> GetReadOnlyList()
        {
            IEntityObjectList<MapItem> list = ObjectContext.EntityMapFactory.CreateEntityList<MapItem>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// The three GetSortedList overloads differ only in how the order is given: one property,
        /// several properties with one direction, or a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<MapItem> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<MapItem> list = ObjectContext.EntityMapFactory.CreateEntityList<MapItem>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<MapItem> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<MapItem> list = ObjectContext.EntityMapFactory.CreateEntityList<MapItem>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<MapItem> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<MapItem> list = ObjectContext.EntityMapFactory.CreateEntityList<MapItem>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Filters the relation's members through the base Find and casts the untyped result to a
        /// MapItem list.
        /// </summary>
        public IEntityObjectList<MapItem> Find(String qualifierFormat, params object[] parameters)
        { 
            return (IEntityObjectList<MapItem>)base.Find( qualifierFormat, parameters ); 
        }
        
	}

}
