/*
 * Typed wrapper over ObjectRelationBase for the VieweRxOutboundModifiedUser objects that an owning
 * entity eo reaches through the relation named aRelation. Each list method asks the context's
 * EntityMapFactory for an empty typed list, fills it with an inherited CopyTo… helper, and returns
 * that new list rather than the relation itself. Find only casts the base result to this entity's
 * list type.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    #pragma warning disable 1591
    [ExcludeFromCodeCoverage]
    public class VieweRxOutboundModifiedUserRelation : ObjectRelationBase<VieweRxOutboundModifiedUser>
    {

        #region Members
        #endregion

        #region Constructors
        /// <summary>
        /// The base class receives the owner and the relation name. No update or delete Rule is
        /// passed here.
        /// </summary>
        public VieweRxOutboundModifiedUserRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        { }

        /// <summary>
        /// Passes explicit update and delete Rules to the base, in place of whatever the shorter
        /// constructor leaves to the base.
        /// </summary>
        public VieweRxOutboundModifiedUserRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }
        #endregion

        #region Method
        public IEntityObjectList<VieweRxOutboundModifiedUser> GetReadOnlyList()
        {
            // A fresh list on every call, so each caller gets its own list object.
            // CopyToListAndMakeReadOnly fills it.
            IEntityObjectList<VieweRxOutboundModifiedUser> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxOutboundModifiedUser>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<VieweRxOutboundModifiedUser> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<VieweRxOutboundModifiedUser> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxOutboundModifiedUser>();
            // Sorts by a single property name in the given direction.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<VieweRxOutboundModifiedUser> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<VieweRxOutboundModifiedUser> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxOutboundModifiedUser>();
            // Takes several property names, applied in the order given, with one direction for
            // all.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<VieweRxOutboundModifiedUser> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<VieweRxOutboundModifiedUser> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxOutboundModifiedUser>();
            // Ordering comes entirely from the caller's IComparer.
            CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<VieweRxOutboundModifiedUser> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast expects the base result to be a list of this entity type, otherwise
            // InvalidCastException is thrown.
            return (IEntityObjectList<VieweRxOutboundModifiedUser>)base.Find(qualifierFormat, parameters);
        }


        #endregion
    }
    #pragma warning restore 1591
}
