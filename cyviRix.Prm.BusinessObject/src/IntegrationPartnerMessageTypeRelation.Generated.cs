/*
 * Builds separate lists of ViewIntegrationPartnerMessageType entities from one relation's members.
 * Each method asks the context's EntityMapFactory for a new empty typed list. It then lets the
 * base class copy the relation's contents into that list, either making it read-only or sorting
 * it. The list it returns is always that newly created one, not the relation itself.
 */
using Neo.Core;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    public partial class ViewIntegrationPartnerMessageTypeRelation : ObjectRelationBase<ViewIntegrationPartnerMessageType>
    {
        public IEntityObjectList<ViewIntegrationPartnerMessageType> GetReadOnlyList()
        {
            IEntityObjectList<ViewIntegrationPartnerMessageType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerMessageType>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        public new IEntityObjectList<ViewIntegrationPartnerMessageType> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewIntegrationPartnerMessageType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerMessageType>();
            // This overload sorts by one property name in the given direction. The property-name
            // array overload sorts by several properties, and the comparer overload leaves
            // ordering entirely to the caller's IComparer.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public new IEntityObjectList<ViewIntegrationPartnerMessageType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewIntegrationPartnerMessageType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerMessageType>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public new IEntityObjectList<ViewIntegrationPartnerMessageType> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewIntegrationPartnerMessageType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewIntegrationPartnerMessageType>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        public new IEntityObjectList<ViewIntegrationPartnerMessageType> Find(string qualifierFormat, params object[] parameters)
        {
            // Adds no filtering of its own and only casts the base qualifier search result to the
            // typed list.
            return (IEntityObjectList<ViewIntegrationPartnerMessageType>)base.Find(qualifierFormat, parameters);
        }
    }
}
