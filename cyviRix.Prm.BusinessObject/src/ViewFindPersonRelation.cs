namespace cyviRix.Prm.BusinessObject
{
   using System.Diagnostics.CodeAnalysis;
   using System;
   using System.Data;
   using System.Collections;
   using System.Collections.Generic;
   using Neo.Core;
   using Neo.Core.Util;   using Neo.Framework;

   /// <summary>
   /// C# ViewFindPersonRelationBase for ViewFindPersonRelation class
   /// SQL Table = ViewFindPerson
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ViewFindPersonRelation : ObjectRelationBase<ViewFindPerson>
   {
      /// <summary>
      /// Creates a new RelatedViewFindPerson
      /// </summary>
      public ViewFindPersonRelation(IEntityObject eo, String aRelation)
       : base(eo, aRelation)
      {
      }
      /// <summary>
      /// Creates a new RelatedViewFindPerson
      /// </summary>
      public ViewFindPersonRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule)
       : base(eo, aRelation, updateRule, deleteRule)
      {
      }
      /// <summary>
      /// Returns a read-only copy of the list
      /// </summary>
      public IEntityObjectList<ViewFindPerson> GetReadOnlyList()
      {
         // A fresh list is filled so the relation's own list is left as it is.
         IEntityObjectList<ViewFindPerson> sortList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPerson>();
         CopyToListAndMakeReadOnly(sortList);
         return sortList;
      }
      /// <summary>
      /// Returns the list sorted by the given propName and SortDirection
      /// </summary>
      public IEntityObjectList<ViewFindPerson> GetSortedList(string propName, SortDirection dir)
      {
          // Sorting is applied to the copy; the relation's order does not change.
          IEntityObjectList<ViewFindPerson> sortList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPerson>();
          CopyToListAndSort(sortList, propName, dir);
          return sortList;
      }
      /// <summary>
      /// Returns the list sorted by the given propNames and SortDirection
      /// </summary>
      public IEntityObjectList<ViewFindPerson> GetSortedList(string[] propertyNames, SortDirection dir)
      {
          // The property names are applied in the given order, all in the one direction.
          IEntityObjectList<ViewFindPerson> sortList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPerson>();
          CopyToListAndSort(sortList, propertyNames, dir);
          return sortList;
      }
      /// <summary>
      /// Returns the list sorted by the given IComparer
      /// </summary>
      public IEntityObjectList<ViewFindPerson> GetSortedList(IComparer comparer)
      {
          IEntityObjectList<ViewFindPerson> sortList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPerson>();
          CopyToListAndSort(sortList, comparer);
          return sortList;
      }
      /// <summary>
      /// Returns the filtered list, filtered by a Query
      /// </summary>
      public IEntityObjectList<ViewFindPerson> Find(String qualifierFormat, params object[] parameters)
      {
          // The filter runs over the related objects; the cast relies on the base returning a list
          // of ViewFindPerson.
          return (IEntityObjectList<ViewFindPerson>)base.Find(qualifierFormat, parameters);
      }
   }
}
