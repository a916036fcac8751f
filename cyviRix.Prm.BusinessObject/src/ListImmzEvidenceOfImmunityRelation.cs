/*
 * Gives a typed interface to ObjectRelationBase for a set of related ListImmzEvidenceOfImmunity
 * objects. Each list method asks the entity map factory for a new empty typed list and lets a base
 * copy method fill it, either read-only or sorted. Callers therefore get a new list on every call.
 * Find casts the base query result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Relationship object that encapsulates access to the child ListImmzEvidenceOfImmunity.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListImmzEvidenceOfImmunityRelation : ObjectRelationBase<ListImmzEvidenceOfImmunity>
    {
        public ListImmzEvidenceOfImmunityRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This overload also passes update and delete rules to the base; the two-argument
        /// constructor passes none.
        /// </summary>
        public ListImmzEvidenceOfImmunityRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Gets a list of relationship objects.
        /// </summary>
        public IEntityObjectList<ListImmzEvidenceOfImmunity> GetReadOnlyList()
        {
            // A new list is created on each call and filled, then made read-only, by
            // CopyToListAndMakeReadOnly.
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzEvidenceOfImmunity>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ListImmzEvidenceOfImmunity> GetSortedList(string propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzEvidenceOfImmunity>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// All the named properties share the single sort direction dir.
        /// </summary>
        public IEntityObjectList<ListImmzEvidenceOfImmunity> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzEvidenceOfImmunity>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ListImmzEvidenceOfImmunity> GetSortedList(System.Collections.IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzEvidenceOfImmunity>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<ListImmzEvidenceOfImmunity> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find result is cast to the typed list, so the cast throws if the result is
            // of any other type.
            IEntityObjectList<ListImmzEvidenceOfImmunity> list = (IEntityObjectList<ListImmzEvidenceOfImmunity>) base.Find(qualifierFormat, parameters);
            return list;
        }
    }
}
