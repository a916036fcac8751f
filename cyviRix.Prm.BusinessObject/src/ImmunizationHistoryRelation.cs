/*
 * Holds the ImmunizationHistory objects linked to one entity object through a named relation, and
 * hands them out as typed lists. Each list method asks the ObjectContext's EntityMapFactory for a
 * new, empty ImmunizationHistory list. The ObjectRelationBase base then copies the related objects
 * into that list, making it read-only or sorting it, and the method returns it. Because a new list
 * is made on each call, the caller never receives the relation's own collection.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
public class ImmunizationHistoryRelation : Neo.Framework.ObjectRelationBase<ImmunizationHistory>
{

   public ImmunizationHistoryRelation(IEntityObject eo, string aRelation) 
      : base(eo, aRelation)
   {
   }

   /// <summary>
   /// The update and delete Rule values go to the base unchanged; the two-argument constructor
   /// passes neither.
   /// </summary>
   public ImmunizationHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
   {
   }

   public IEntityObjectList<ImmunizationHistory> GetReadOnlyList()
   {
      IEntityObjectList<ImmunizationHistory> limits = ObjectContext.EntityMapFactory.CreateEntityList<ImmunizationHistory>();
      this.CopyToListAndMakeReadOnly(limits);
      return limits;
   }

   /// <summary>
   /// Each call copies and sorts again, so changing the order of a returned list does not change
   /// the relation.
   /// </summary>
   public IEntityObjectList<ImmunizationHistory> GetSortedList(string propName, SortDirection dir)
   {
      IEntityObjectList<ImmunizationHistory> limits = ObjectContext.EntityMapFactory.CreateEntityList<ImmunizationHistory>();
      this.CopyToListAndSort(limits, propName, dir);
      return limits;
   }

   /// <summary>
   /// All of the named properties are sorted in the one direction given.
   /// </summary>
   public IEntityObjectList<ImmunizationHistory> GetSortedList(string[] propertyNames, SortDirection dir)
   {
      IEntityObjectList<ImmunizationHistory> limits = ObjectContext.EntityMapFactory.CreateEntityList<ImmunizationHistory>();
      this.CopyToListAndSort(limits, propertyNames, dir);
      return limits;
   }

   /// <summary>
   /// The order comes entirely from the supplied non-generic IComparer.
   /// </summary>
   public IEntityObjectList<ImmunizationHistory> GetSortedList(IComparer comparer)
   {
      IEntityObjectList<ImmunizationHistory> limits = ObjectContext.EntityMapFactory.CreateEntityList<ImmunizationHistory>();
      this.CopyToListAndSort(limits, comparer);
      return limits;
   }

   public IEntityObjectList<ImmunizationHistory> Find(String qualifierFormat, params object[] parameters)
   {
      // The cast throws InvalidCastException if the base returns a different list type.
      return (IEntityObjectList<ImmunizationHistory>)base.Find(qualifierFormat, parameters);
   }



}
}
