/*
 * Typed wrapper over ObjectRelationBase for relations whose objects are ListProductParameter
 * entities. Each list-returning method asks the context's EntityMapFactory for a new empty typed
 * list, lets a base helper copy and order or lock it, and returns it, so every call yields a new
 * list object. Find only narrows the type of the base query result.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ListProductParameterRelation : ObjectRelationBase<ListProductParameter>
   {
      /// <param name="eo">IEntityObject</param>
      /// <param name="aRelation">string</param>
      public ListProductParameterRelation(IEntityObject eo, string aRelation)
        : base(eo, aRelation)
      { }

      /// <summary>
      /// Passes the update and delete rules through to the base class, which the other constructor
      /// leaves to base defaults.
      /// </summary>
      public ListProductParameterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
        : base(eo, aRelation, updateRule, deleteRule)
      { }

      /// <returns>IEntityObjectList&lt;ListProductParameter&gt;</returns>
      public IEntityObjectList<ListProductParameter> GetReadOnlyList()
      {
         IEntityObjectList<ListProductParameter> newList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListProductParameter>();
         // The helper fills the new list and makes it read-only.
         CopyToListAndMakeReadOnly(newList);
         return newList;
      }

      /// <param name="propName">string</param>
      /// <param name="dir">SortDirection</param>
      /// <returns>IEntityObjectList&lt;ListProductParameter&gt;</returns>
      public IEntityObjectList<ListProductParameter> GetSortedList(string propName, SortDirection dir)
      {
         IEntityObjectList<ListProductParameter> newList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListProductParameter>();
         // Orders by one property name in the given direction.
         CopyToListAndSort(newList, propName, dir);
         return newList;
      }

      /// <param name="propertyNames">string[]</param>
      /// <param name="dir">SortDirection</param>
      /// <returns>IEntityObjectList&lt;ListProductParameter&gt;</returns>
      public IEntityObjectList<ListProductParameter> GetSortedList(string[] propertyNames, SortDirection dir)
      {
         IEntityObjectList<ListProductParameter> newList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListProductParameter>();
         // Orders by several property names, all in the same direction.
         CopyToListAndSort(newList, propertyNames, dir);
         return newList;
      }

      /// <param name="comparer">IComparer</param>
      /// <returns>IEntityObjectList&lt;ListProductParameter&gt;</returns>
      public IEntityObjectList<ListProductParameter> GetSortedList(IComparer comparer)
      {
         IEntityObjectList<ListProductParameter> newList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListProductParameter>();
         // Ordering comes entirely from the supplied comparer.
         CopyToListAndSort(newList, comparer);
         return newList;
      }

      /// <param name="qualifierFormat">string</param>
      /// <param name="parameters">object[]</param>
      /// <returns>IEntityObjectList&lt;ListProductParameter&gt;</returns>
      public IEntityObjectList<ListProductParameter> Find(string qualifierFormat, params object[] parameters)
      {
         // The cast assumes the base Find returns a list of ListProductParameter; any other list
         // type throws InvalidCastException.
         return (IEntityObjectList<ListProductParameter>)base.Find(qualifierFormat, parameters);
      }
   }
}
