/*
 * Gives a typed view of a named relation from an entity object to ViewCCSystem rows, built on
 * ObjectRelationBase. Each list method asks the context's EntityMapFactory for a fresh empty typed
 * list, has a base helper fill it as read-only or sorted, and returns that list rather than the
 * relation itself. Find casts the base qualifier search to the typed list.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewCCSystemRelation : ObjectRelationBase<ViewCCSystem>
    {
        public ViewCCSystemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
    
        /// <summary>
        /// Passes the update and delete rules through to the base.
        /// </summary>
        public ViewCCSystemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
    
        public IEntityObjectList<ViewCCSystem> GetReadOnlyList()
        {
            IEntityObjectList<ViewCCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCCSystem>();
            // Copies the related objects into the new list, then makes that list read-only.
            CopyToListAndMakeReadOnly(list);
            return list;
        }
    
        public IEntityObjectList<ViewCCSystem> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewCCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCCSystem>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
    
        public IEntityObjectList<ViewCCSystem> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewCCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCCSystem>();
            // Sorts by several property names in order, all in the one direction.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
    
        public IEntityObjectList<ViewCCSystem> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewCCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCCSystem>();
            // The caller's comparer alone decides the order.
            CopyToListAndSort(list, comparer);
            return list;
        }
    
        public new IEntityObjectList<ViewCCSystem> Find(String qualifierFormat, params Object[] parameters)
        {
            return (IEntityObjectList<ViewCCSystem>) base.Find(qualifierFormat, parameters);
        }
    
    }
}
