/*
 * Typed wrapper around the base relation logic for a relation on an entity object, returning
 * ViewSecurityPermission lists. Every list-returning method creates a fresh empty list through the
 * EntityMapFactory, has the base class fill it, and returns it, so each call gives its own list.
 * The base class either makes the list read-only or sorts it. Find only casts the base result.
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
    public class ViewSecurityPermissionRelation : ObjectRelationBase<cyviRix.Prm.BusinessObject.ViewSecurityPermission>
    {
        
        public ViewSecurityPermissionRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Passes the update and delete rules to the base class, whereas the two-argument
        /// constructor above omits them.
        /// </summary>
        public ViewSecurityPermissionRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> GetReadOnlyList()
        {
            // A new list is created on each call before the base class copies the related objects
            // into it and makes it read-only.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecurityPermission>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> GetSortedList(string propName, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecurityPermission>();
            // Sorts by a single property name in the given direction, while the next overload
            // takes several names.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecurityPermission>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecurityPermission>();
            // The order is decided entirely by the supplied comparer.
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast throws InvalidCastException if the base result is not a list of
            // ViewSecurityPermission.
            return (Neo.Core.IEntityObjectList<ViewSecurityPermission>)(base.Find(qualifierFormat, parameters));
        }
    }
}
