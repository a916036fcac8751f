/*
 * Produces new typed lists of ViewIntegrationPartner entities from a relation. Each list is
 * created empty through ObjectContext.EntityMapFactory, filled by the base class in read-only or
 * sorted form, and returned to the caller. The Find override narrows only the base return type.
 */
using Neo.Core;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    public partial class ViewIntegrationPartnerRelation : ObjectRelationBase<ViewIntegrationPartner>
    {
        public IEntityObjectList<ViewIntegrationPartner> GetReadOnlyList()
        {
            IEntityObjectList<ViewIntegrationPartner> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartner>();
            // Copying and making read-only happen in one base call, so the list is already locked
            // when it comes back.
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        public new IEntityObjectList<ViewIntegrationPartner> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewIntegrationPartner> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartner>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public new IEntityObjectList<ViewIntegrationPartner> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewIntegrationPartner> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartner>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public new IEntityObjectList<ViewIntegrationPartner> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewIntegrationPartner> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartner>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        public new IEntityObjectList<ViewIntegrationPartner> Find(string qualifierFormat, params object[] parameters)
        {
            // If the base result is not this typed list, the cast throws InvalidCastException
            // rather than returning null.
            return (IEntityObjectList<ViewIntegrationPartner>)base.Find(qualifierFormat, parameters);
        }
    }
}
