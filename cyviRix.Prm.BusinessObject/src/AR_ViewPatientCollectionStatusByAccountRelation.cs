/*
 * Represents a relation from one entity to AR_ViewPatientCollectionStatusByAccount objects and
 * returns its members as typed lists. Each list method asks the context's EntityMapFactory for a
 * new empty list, lets a base method copy the related objects into it, either read-only or sorted,
 * and then returns it. Callers therefore get a fresh list on each call.
 */
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class AR_ViewPatientCollectionStatusByAccountRelation : ObjectRelationBase<AR_ViewPatientCollectionStatusByAccount>
    {
        public AR_ViewPatientCollectionStatusByAccountRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public AR_ViewPatientCollectionStatusByAccountRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Each call builds a separate list, so two calls return two different list objects.
        /// </summary>
        public IEntityObjectList<AR_ViewPatientCollectionStatusByAccount> GetReadOnlyList()
        {
            var l = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPatientCollectionStatusByAccount>();
            base.CopyToListAndMakeReadOnly(l);
            return l;
        }

        /// <summary>
        /// Sorts by one property in the given direction; the overloads below take several property
        /// names or a custom IComparer instead.
        /// </summary>
        public IEntityObjectList<AR_ViewPatientCollectionStatusByAccount> GetSortedList(string propName, SortDirection dir)
        {
            var l = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPatientCollectionStatusByAccount>();
            base.CopyToListAndSort(l, propName, dir);
            return l;
        }

        public IEntityObjectList<AR_ViewPatientCollectionStatusByAccount> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var l = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPatientCollectionStatusByAccount>();
            base.CopyToListAndSort(l, propertyNames, dir);
            return l;
        }

        public IEntityObjectList<AR_ViewPatientCollectionStatusByAccount> GetSortedList(IComparer comparer)
        {
            var l = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPatientCollectionStatusByAccount>();
            base.CopyToListAndSort(l, comparer);
            return l;
        }

        /// <summary>
        /// Declared with new, so it hides the base Find only when called through this type; through
        /// a base-typed reference, the untyped base method runs.
        /// </summary>
        public new IEntityObjectList<AR_ViewPatientCollectionStatusByAccount> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<AR_ViewPatientCollectionStatusByAccount>)base.Find(qualifierFormat, parameters);
        }
    }
}
