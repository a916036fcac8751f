/*
 * Typed wrapper around the base relation logic for a relation on an entity object, returning
 * ViewSecuritySecurityGroup lists. Each list-returning method asks the EntityMapFactory for a
 * fresh empty list, has the base class copy the related objects into it, and returns it. The base
 * class makes the copy either read-only or sorted. Repeated calls therefore never share a list,
 * and Find only casts the base result.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewSecuritySecurityGroupRelation : ObjectRelationBase<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup>
    {
        
        public ViewSecuritySecurityGroupRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Forwards the update and delete rules to the base class, while the two-argument
        /// constructor above omits them.
        /// </summary>
        public ViewSecuritySecurityGroupRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> GetReadOnlyList()
        {
            // A new list is created on each call, then filled and made read-only by the base
            // class.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecuritySecurityGroup>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> GetSortedList(string propName, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecuritySecurityGroup>();
            // Sorts by one property name in the given direction, while the next overload takes
            // several property names.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecuritySecurityGroup>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecuritySecurityGroup>();
            // The order is determined entirely by the comparer the caller supplies.
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast throws InvalidCastException if the base result is not a list of
            // ViewSecuritySecurityGroup.
            return (Neo.Core.IEntityObjectList<ViewSecuritySecurityGroup>)(base.Find(qualifierFormat, parameters));
        }
    }
}
