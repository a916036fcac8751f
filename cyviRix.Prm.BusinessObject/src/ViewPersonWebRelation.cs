/*
 * Wraps the ViewPersonWeb objects reached through a named relation of a given entity and hands
 * them out as typed lists. Each list method asks the EntityMapFactory for a new empty list, lets
 * the base class copy the related objects into it, and returns that list. Callers therefore get a
 * fresh list on every call rather than the relation itself. The second constructor also passes
 * update and delete rules to the base.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewPersonWebRelation : ObjectRelationBase<ViewPersonWeb>
    {
        #region Constructors

        public ViewPersonWebRelation(IEntityObject eo, string aRelation): base(eo, aRelation){}
        public ViewPersonWebRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule){}

        #endregion

		/// <summary>
		/// The returned list is a new copy that the base class marks read-only.
		/// </summary>
		public IEntityObjectList<ViewPersonWeb> GetReadOnlyList()
        {
            IEntityObjectList<ViewPersonWeb> entitylist = ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonWeb>();
            CopyToListAndMakeReadOnly(entitylist);
            return entitylist;
        }
        /// <summary>
        /// Sorts the copy by one property in the given direction. The overloads below sort by
        /// several property names or by an IComparer instead.
        /// </summary>
        public IEntityObjectList<ViewPersonWeb> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewPersonWeb> entitylist = ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonWeb>();
            CopyToListAndSort(entitylist, propName, dir);
            return entitylist;
        }
        public IEntityObjectList<ViewPersonWeb> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewPersonWeb> entitylist = ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonWeb>();
            CopyToListAndSort(entitylist, propertyNames, dir);
            return entitylist;
        }
        /// <summary>
        /// Ordering is left entirely to the supplied comparer.
        /// </summary>
        public IEntityObjectList<ViewPersonWeb> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewPersonWeb> entitylist = ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonWeb>();
            CopyToListAndSort(entitylist, comparer);
            return entitylist;
        }

        #region Stored Procedure Factory methods

        /// <summary>
        /// This returns IEntityObjectList<ViewPersonWeb>.
        /// </summary>
        /// <param name="qualifierFormat">A format string as defined by <a href="ms-help://Neo/frameworkref/html/Neo.Framework.Qualifier.Format.htm">Qualifier.Format()</a>.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns>IEntityObjectList<ViewPersonWeb></returns>
        public IEntityObjectList<ViewPersonWeb> Find(string qualifierFormat, params Object[] parameters)
        {
            // Narrows the base Find result to the typed list, and the cast throws if the base
            // returns a non-null list of another type.
            return (IEntityObjectList<ViewPersonWeb>)base.Find(qualifierFormat, parameters);
        }

        #endregion


    }
}
