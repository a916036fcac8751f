/*
 * Typed wrapper over the set of ListHistorian objects related to an owning entity. Each
 * list-returning method asks the shared EntityMapFactory for a new empty typed list and has the
 * base copy the related objects into it, either made read-only or sorted. The caller gets a new
 * list object, and sorting it does not reorder the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
   using System.Data;
   using System.Collections;
   using Neo.Core;
   using Neo.Framework;
   using System.Diagnostics.CodeAnalysis;
   
   [ExcludeFromCodeCoverage]
   public class ListHistorianRelation : ObjectRelationBase<ListHistorian> 
   {
      public ListHistorianRelation (IEntityObject eo, string aRelation): base(eo,aRelation)
      {
      }
   
      /// <summary>
      /// The update and delete rules are passed to the base unchanged.
      /// </summary>
      public ListHistorianRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo,aRelation,updateRule,deleteRule)
      {
      }
   
      public IEntityObjectList<ListHistorian> GetReadOnlyList()
      {
         IEntityObjectList<ListHistorian> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHistorian>();
         // The copy is made read-only after filling, so a caller cannot add to or remove from the
         // returned list.
         this.CopyToListAndMakeReadOnly(objList);
         return objList;
      }

      public IEntityObjectList<ListHistorian> GetSortedList(string propName, SortDirection dir)
      {
         IEntityObjectList<ListHistorian> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHistorian>();
         this.CopyToListAndSort(objList, propName, dir);
         return objList;
      }

      /// <summary>
      /// Sorts by several properties in the given order, all in one direction.
      /// </summary>
      public IEntityObjectList<ListHistorian> GetSortedList(string[] propertyNames, SortDirection dir)
      {
         IEntityObjectList<ListHistorian> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHistorian>();
         this.CopyToListAndSort(objList, propertyNames, dir);
         return objList;
      }

      /// <summary>
      /// Ordering is entirely up to the given comparer.
      /// </summary>
      public IEntityObjectList<ListHistorian> GetSortedList(IComparer comparer)
      {
         IEntityObjectList<ListHistorian> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHistorian>();
         this.CopyToListAndSort(objList, comparer);
         return objList;
      }

      /// <summary>
      /// Hides the base Find; it takes the same arguments and only casts the result to the typed
      /// list, throwing InvalidCastException if the list is of another type.
      /// </summary>
      public new IEntityObjectList<ListHistorian> Find(string qualifierFormat, params object[] parameters)
      {
         return (IEntityObjectList<ListHistorian>)base.Find(qualifierFormat, parameters);
      }
   }
}
