/*
 * Holds the CppSO objects linked to one owning entity through a named relation, optionally with
 * update and delete rules. Each list method creates a new empty CppSO list from
 * ObjectContext.EntityMapFactory and fills it through a base helper. The caller therefore gets a
 * new list object, which is either read-only or sorted by property names or by a comparer.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CppSORelation : ObjectRelationBase<CppSO>
    {
        public CppSORelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public CppSORelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }

        public IEntityObjectList<CppSO> GetReadOnlyList()
        {
            IEntityObjectList<CppSO> newList = ObjectContext.EntityMapFactory.CreateEntityList<CppSO>();
            // The copy is made read-only after filling, so callers receive a read-only snapshot
            // instead of the relation itself.
            CopyToListAndMakeReadOnly(newList);
            return newList;
        }

        public IEntityObjectList<CppSO> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<CppSO> newList = ObjectContext.EntityMapFactory.CreateEntityList<CppSO>();
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }

        /// <summary>
        /// Sorts by several property names in one direction, where the overload above takes a
        /// single name.
        /// </summary>
        public IEntityObjectList<CppSO> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<CppSO> newList = ObjectContext.EntityMapFactory.CreateEntityList<CppSO>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        public IEntityObjectList<CppSO> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<CppSO> newList = ObjectContext.EntityMapFactory.CreateEntityList<CppSO>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }

        /// <summary>
        /// Hides the base Find with `new` and only casts its result to the CppSO list type, so the
        /// behavior depends on which static type the call is made through.
        /// </summary>
        public new IEntityObjectList<CppSO> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<CppSO>) base.Find(qualifierFormat, parameters);
        }
    } // CppSORelation
}
