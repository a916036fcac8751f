/*
 * Wraps the generic ObjectRelationBase for ClaimBatchDetail objects reached through a named
 * relation of an entity. Each list method asks ObjectContext.EntityMapFactory for a new empty
 * ClaimBatchDetail list and passes it to a base helper, which either makes it read-only or sorts
 * it. The method then returns that same list.
 */
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ClaimBatchDetailRelation : ObjectRelationBase<ClaimBatchDetail>
    {
        public ClaimBatchDetailRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Same as the two-argument constructor, but also hands the base an update Rule and a
        /// delete Rule.
        /// </summary>
        public ClaimBatchDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ClaimBatchDetail> GetReadOnlyList()
        {
            IEntityObjectList<ClaimBatchDetail> li = ObjectContext.EntityMapFactory.CreateEntityList<ClaimBatchDetail>();
            // Filling the list and making it read-only happen in one base call, so the returned
            // list is already read-only.
            CopyToListAndMakeReadOnly(li);
            return li;
        }

        public IEntityObjectList<ClaimBatchDetail> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ClaimBatchDetail> li = ObjectContext.EntityMapFactory.CreateEntityList<ClaimBatchDetail>();
            CopyToListAndSort(li, propName, dir);
            return li;
        }

        public IEntityObjectList<ClaimBatchDetail> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ClaimBatchDetail> li = ObjectContext.EntityMapFactory.CreateEntityList<ClaimBatchDetail>();
            // Sorts on several properties, all in the one given direction.
            CopyToListAndSort(li, propertyNames, dir);
            return li;
        }

        public IEntityObjectList<ClaimBatchDetail> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ClaimBatchDetail> li = ObjectContext.EntityMapFactory.CreateEntityList<ClaimBatchDetail>();
            CopyToListAndSort(li, comparer);
            return li;
        }
        public IEntityObjectList<ClaimBatchDetail> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters go to the base Find as they are; only the result is
            // cast here.
            return (IEntityObjectList<ClaimBatchDetail>) base.Find(qualifierFormat, parameters);
        }
    }
}
