/*
 * Gives typed access to the OutlookSynchronized objects reached through one named relation of
 * another entity. Each list method makes a new, empty typed list through
 * ObjectContext.EntityMapFactory and has the base class copy the relation's objects into it,
 * either made read-only or sorted. The caller therefore gets a separate list rather than the
 * relation's own. Find filters through the base class and casts the result.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class OutlookSynchronizedRelation : ObjectRelationBase<OutlookSynchronized>
    {
        #region Constructors


        public OutlookSynchronizedRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }


        /// <summary>
        /// The update and delete rules are passed on to the base class unchanged.
        /// </summary>
        public OutlookSynchronizedRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        #endregion
 

        #region List Handlers
        public IEntityObjectList<OutlookSynchronized> GetReadOnlyList()
        {
            IEntityObjectList<OutlookSynchronized> list = ObjectContext.EntityMapFactory.CreateEntityList<OutlookSynchronized>();
            // The copy is made read-only, while the relation itself is not touched by this call.
            this.CopyToListAndMakeReadOnly(list); 
            return list;
        }

        /// <summary>
        /// This overload sorts by one property; the next two take several property names sorted in
        /// one direction, or a custom comparer.
        /// </summary>
        public IEntityObjectList<OutlookSynchronized> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<OutlookSynchronized> list = ObjectContext.EntityMapFactory.CreateEntityList<OutlookSynchronized>();
            this.CopyToListAndSort(list, propName, dir); 
            return list;
        }

        public IEntityObjectList<OutlookSynchronized> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<OutlookSynchronized> list = ObjectContext.EntityMapFactory.CreateEntityList<OutlookSynchronized>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<OutlookSynchronized> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<OutlookSynchronized> list = ObjectContext.EntityMapFactory.CreateEntityList<OutlookSynchronized>();
            this.CopyToListAndSort(list, comparer); 
            return list;
        }
        #endregion
 
        public IEntityObjectList<OutlookSynchronized> Find(string qualifierFormat, params object[] parameters)
        {
            // The format and parameters go to the base Find as given; its result must be an
            // IEntityObjectList<OutlookSynchronized> or the cast throws.
            return (IEntityObjectList<OutlookSynchronized>)base.Find(qualifierFormat, parameters);
        }
    }
}
