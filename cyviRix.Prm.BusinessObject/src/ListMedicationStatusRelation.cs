/*
 * Typed wrapper over ObjectRelationBase for relations whose target entity is ListMedicationStatus.
 * Each list method creates a new empty list from the context's EntityMapFactory. It then has the
 * base class copy the related objects into that list, either made read-only or sorted, so every
 * call returns its own list. Find only casts the base result to the typed list interface.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ListMedicationStatusRelation : ObjectRelationBase<ListMedicationStatus>
	{
        public ListMedicationStatusRelation(IEntityObject eo, string aRelation)
            :base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Also takes update and delete rules; the two-argument constructor leaves those to the
        /// base class.
        /// </summary>
        public ListMedicationStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ListMedicationStatus> GetReadOnlyList()
        {
            IEntityObjectList<ListMedicationStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationStatus>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Sorts on one property; the overloads below take several property names or an IComparer
        /// instead.
        /// </summary>
        public IEntityObjectList<ListMedicationStatus> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListMedicationStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationStatus>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }   
             
        public IEntityObjectList<ListMedicationStatus> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListMedicationStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationStatus>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public IEntityObjectList<ListMedicationStatus> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListMedicationStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationStatus>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }


        /// <summary>
        /// Because this uses new rather than override, a call made through an ObjectRelationBase
        /// reference reaches the base Find and not this one.
        /// </summary>
        public new IEntityObjectList<ListMedicationStatus> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListMedicationStatus>)base.Find(qualifierFormat, parameters);
        }
    }
}
