/*
 * Typed ARBatch relation. Its constructors pass the owning entity, the relation name and optional
 * update and delete rules to ObjectRelationBase, and its list methods return ARBatch-typed
 * results.
 */
#region

using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ARBatchRelation : ObjectRelationBase<ARBatch>
    {
        public ARBatchRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        public ARBatchRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo,
            aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Each list method creates an empty ARBatch list from the EntityMapFactory and has the
        /// base class fill it: read-only here, and sorted by one property name, several names or an
        /// IComparer in the GetSortedList overloads.
        /// </summary>
        public IEntityObjectList<ARBatch> GetReadOnlyList()
        {
            var entityList = ObjectContext.EntityMapFactory.CreateEntityList<ARBatch>();

            CopyToListAndMakeReadOnly(entityList);
            return entityList;
        }

        public IEntityObjectList<ARBatch> GetSortedList(string propName, SortDirection dir)
        {
            var entityList = ObjectContext.EntityMapFactory.CreateEntityList<ARBatch>();

            CopyToListAndSort(entityList, propName, dir);
            return entityList;
        }

        public IEntityObjectList<ARBatch> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var entityList = ObjectContext.EntityMapFactory.CreateEntityList<ARBatch>();

            CopyToListAndSort(entityList, propertyNames, dir);
            return entityList;
        }

        public IEntityObjectList<ARBatch> GetSortedList(IComparer comparer)
        {
            var entityList = ObjectContext.EntityMapFactory.CreateEntityList<ARBatch>();

            CopyToListAndSort(entityList, comparer);
            return entityList;
        }

        public new IEntityObjectList<ARBatch> Find(string qualifierFormat, params object[] parameters)
        {
            // The query itself is done by the base class; this only narrows its result to an
            // ARBatch list.
            return (IEntityObjectList<ARBatch>)base.Find(qualifierFormat, parameters);
        }
    }
}
