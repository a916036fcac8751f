/*
 * Typed relation wrapper that returns TransmissionData lists from a relation owned by another
 * entity object. Each list method creates a new empty list from ObjectContext.EntityMapFactory and
 * fills it with the base's copy routine, either read-only or sorted. The caller therefore gets its
 * own list instance. Find narrows the base result to the TransmissionData list type.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class TransmissionDataRelation : ObjectRelationBase<TransmissionData>
    {
        public TransmissionDataRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This overload also passes the System.Data.Rule values for update and delete on to the
        /// base relation.
        /// </summary>
        public TransmissionDataRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #region Add to list and sort...

        public IEntityObjectList<TransmissionData> GetReadOnlyList()
        {
            IEntityObjectList<TransmissionData> list = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionData>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<TransmissionData> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<TransmissionData> list = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionData>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<TransmissionData> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<TransmissionData> list = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionData>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<TransmissionData> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<TransmissionData> list = ObjectContext.EntityMapFactory.CreateEntityList<TransmissionData>();
            CopyToListAndSort(list, comparer);
            return list;
        }


        #endregion


        /// <summary>
        /// Hides the base Find with new and casts its result, so a non-null result that is not an
        /// IEntityObjectList&lt;TransmissionData&gt; throws InvalidCastException.
        /// </summary>
        public new IEntityObjectList<TransmissionData> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<TransmissionData>)base.Find(qualifierFormat, parameters);
        }

    }
}
