/*
 * Typed wrapper over ObjectRelationBase for relations whose objects are ListProviderCareType
 * entities. The list-returning methods each create a new empty typed list through the context's
 * EntityMapFactory, have a base helper fill it, either read-only or sorted, and return it, so each
 * call returns its own list object. Find only casts the result of the base query to the typed list
 * interface.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ListProviderCareTypeRelation : ObjectRelationBase<ListProviderCareType>
   {
      /// <param name="eo">IEntityObject</param>
      /// <param name="aRelation">string</param>
      public ListProviderCareTypeRelation(IEntityObject eo, string aRelation)
        : base(eo, aRelation)
      { }

      /// <summary>
      /// Passes explicit update and delete rules to the base class; ListProviderCareTypeBase builds
      /// its relations with this form and Rule.None for both.
      /// </summary>
      public ListProviderCareTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
        : base(eo, aRelation, updateRule, deleteRule)
      { }

      /// <returns>IEntityObjectList&lt;ListProviderCareType&gt;</returns>
      public IEntityObjectList<ListProviderCareType> GetReadOnlyList()
      {
         IEntityObjectList<ListProviderCareType> newList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListProviderCareType>();
         // The list is filled and then made read-only by the base helper.
         CopyToListAndMakeReadOnly(newList);
         return newList;
      }

      /// <param name="propName">string</param>
      /// <param name="dir">SortDirection</param>
      /// <returns>IEntityObjectList&lt;ListProviderCareType&gt;</returns>
      public IEntityObjectList<ListProviderCareType> GetSortedList(string propName, SortDirection dir)
      {
         IEntityObjectList<ListProviderCareType> newList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListProviderCareType>();
         // Sorts by a single property name in the requested direction.
         CopyToListAndSort(newList, propName, dir);
         return newList;
      }

      /// <param name="propertyNames">string[]</param>
      /// <param name="dir">SortDirection</param>
      /// <returns>IEntityObjectList&lt;ListProviderCareType&gt;</returns>
      public IEntityObjectList<ListProviderCareType> GetSortedList(string[] propertyNames, SortDirection dir)
      {
         IEntityObjectList<ListProviderCareType> newList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListProviderCareType>();
         // Sorts by several property names, all in one direction.
         CopyToListAndSort(newList, propertyNames, dir);
         return newList;
      }

      /// <param name="comparer">IComparer</param>
      /// <returns>IEntityObjectList&lt;ListProviderCareType&gt;</returns>
      public IEntityObjectList<ListProviderCareType> GetSortedList(IComparer comparer)
      {
         IEntityObjectList<ListProviderCareType> newList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListProviderCareType>();
         // Ordering comes entirely from the caller's comparer.
         CopyToListAndSort(newList, comparer);
         return newList;
      }

      /// <param name="qualifierFormat">string</param>
      /// <param name="parameters">object[]</param>
      /// <returns>IEntityObjectList&lt;ListProviderCareType&gt;</returns>
      public IEntityObjectList<ListProviderCareType> Find(string qualifierFormat, params object[] parameters)
      {
         // The cast expects the base Find to return a list of ListProviderCareType; any other type
         // throws InvalidCastException.
         return (IEntityObjectList<ListProviderCareType>)base.Find(qualifierFormat, parameters);
      }
   }
}
