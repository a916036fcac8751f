/*
 * Gives a typed view of a named relation from an entity object to ViewCDSPatientDrugAllergy rows,
 * built on ObjectRelationBase. Every list method gets a fresh empty typed list from the context's
 * EntityMapFactory, has a base helper copy the related objects into it as read-only or sorted, and
 * returns that copy, so callers never receive the relation's own collection. Find casts the base
 * qualifier search result to the typed list.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewCDSPatientDrugAllergyRelation : ObjectRelationBase<ViewCDSPatientDrugAllergy>
    {
        public ViewCDSPatientDrugAllergyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
    
        /// <summary>
        /// Passes the update and delete rules straight to the base.
        /// </summary>
        public ViewCDSPatientDrugAllergyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
    
        public IEntityObjectList<ViewCDSPatientDrugAllergy> GetReadOnlyList()
        {
            IEntityObjectList<ViewCDSPatientDrugAllergy> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCDSPatientDrugAllergy>();
            // Copies the related objects into the new list, then locks that list against changes.
            CopyToListAndMakeReadOnly(list);
            return list;
        }
    
        public IEntityObjectList<ViewCDSPatientDrugAllergy> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewCDSPatientDrugAllergy> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCDSPatientDrugAllergy>();
            // Sorts by one property in the given direction.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
    
        public IEntityObjectList<ViewCDSPatientDrugAllergy> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewCDSPatientDrugAllergy> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCDSPatientDrugAllergy>();
            // Sorts by several property names, all in the one direction.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
    
        public IEntityObjectList<ViewCDSPatientDrugAllergy> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewCDSPatientDrugAllergy> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCDSPatientDrugAllergy>();
            // The caller's comparer alone decides the order.
            CopyToListAndSort(list, comparer);
            return list;
        }
    
        public new IEntityObjectList<ViewCDSPatientDrugAllergy> Find(String qualifierFormat, params Object[] parameters)
        {
            // The base search returns an untyped list, which this cast narrows.
            return (IEntityObjectList<ViewCDSPatientDrugAllergy>) base.Find(qualifierFormat, parameters);
        }
    
    }
}
