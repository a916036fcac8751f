/*
 * Gives a parent entity typed access to its related RelReimbursementRuleEnforced objects through a
 * named relation. Each Get method asks the context's EntityMapFactory for a new empty typed list,
 * then lets the base class copy the related objects into it and either make it read-only or sort
 * it. Find passes a formatted qualifier to the base and casts the result to the typed list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelReimbursementRuleEnforcedRelation : ObjectRelationBase<RelReimbursementRuleEnforced>
    {
        public RelReimbursementRuleEnforcedRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) {
        }

        /// <summary>
        /// The update and delete rules are handed to the base relation along with the parent and
        /// relation name.
        /// </summary>
        public RelReimbursementRuleEnforcedRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {
        }

        /// <summary>
        /// A new list is built on each call, and the base copy marks it read-only.
        /// </summary>
        public IEntityObjectList<RelReimbursementRuleEnforced> GetReadOnlyList() {
            IEntityObjectList<RelReimbursementRuleEnforced> _list = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleEnforced>();
            CopyToListAndMakeReadOnly(_list);
            return _list;
        }

        /// <summary>
        /// Sorts the copied objects by one property in the given direction.
        /// </summary>
        public IEntityObjectList<RelReimbursementRuleEnforced> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<RelReimbursementRuleEnforced> _list = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleEnforced>();
            CopyToListAndSort(_list, propName, dir);
            return _list;
        }

        /// <summary>
        /// Sorts by several properties in the given direction.
        /// </summary>
        public IEntityObjectList<RelReimbursementRuleEnforced> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<RelReimbursementRuleEnforced> _list = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleEnforced>();
            CopyToListAndSort(_list, propertyNames, dir);
            return _list;
        }

        /// <summary>
        /// Sorts using the supplied comparer instead of property names.
        /// </summary>
        public IEntityObjectList<RelReimbursementRuleEnforced> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<RelReimbursementRuleEnforced> _list = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleEnforced>();
            CopyToListAndSort(_list, comparer);
            return _list;
        }

        /// <summary>
        /// The qualifier format and parameters go to the base Find; the result is cast to the typed
        /// list.
        /// </summary>
        public IEntityObjectList<RelReimbursementRuleEnforced> Find(String qualifierFormat, params object[] parameters) {
            // This implementation will not return new objects created in memory and not persisted in the base Find method but we won't replace those new objects.
            return (IEntityObjectList<RelReimbursementRuleEnforced>)base.Find(qualifierFormat, parameters);
        }
    }
}
