using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A typed view of the GarvivexApprovalPeriod objects under one relation. Every list method returns
    /// a new list, so changing it does not change the relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexApprovalPeriodRelation : ObjectRelationBase<GarvivexApprovalPeriod>
    {
        public GarvivexApprovalPeriodRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        public GarvivexApprovalPeriodRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<GarvivexApprovalPeriod> GetReadOnlyList()
        {
            var clist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexApprovalPeriod>();
            // The copy is read-only, so adds and removes on it are rejected and cannot be mistaken
            // for changes to the relation.
            CopyToListAndMakeReadOnly(clist);
            return clist;
        }

        public IEntityObjectList<GarvivexApprovalPeriod> GetSortedList(string propName, SortDirection dir)
        {
            var clist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexApprovalPeriod>();
            CopyToListAndSort(clist, propName, dir);
            return clist;
        }

        public IEntityObjectList<GarvivexApprovalPeriod> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var clist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexApprovalPeriod>();
            CopyToListAndSort(clist, propertyNames, dir);
            return clist;
        }

        public IEntityObjectList<GarvivexApprovalPeriod> GetSortedList(System.Collections.IComparer comparer)
        {
            var clist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexApprovalPeriod>();
            CopyToListAndSort(clist, comparer);
            return clist;
        }

        /// <summary>
        /// The untyped base result is cast, so it must be a GarvivexApprovalPeriod list, which depends
        /// on the map's CreateEntityList.
        /// </summary>
        public IEntityObjectList<GarvivexApprovalPeriod> Find(string qualifierFormat, params object[] parameters)
        {
            var list = base.Find(qualifierFormat, parameters);
            return (IEntityObjectList<GarvivexApprovalPeriod>)list;
        }
    }
}
