/*
 * Holds the RelFindTableMFUDiagnosis objects reached from one entity object through a named
 * relation, adding typed wrappers over ObjectRelationBase. Each list-returning method creates a
 * new empty entity list from the EntityMapFactory. The base class then copies the relation's
 * members into it and either makes it read-only or sorts it. Find narrows the base query result to
 * the typed list interface.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
   // Object Relationship Code
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class RelFindTableMFUDiagnosisRelation : Neo.Framework.ObjectRelationBase<RelFindTableMFUDiagnosis>
   {
      /// <summary>
      /// Binds the relation to its owning entity object and relation name. The second constructor
      /// also passes System.Data update and delete rules to the base.
      /// </summary>
      public RelFindTableMFUDiagnosisRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
      {
      }
      public RelFindTableMFUDiagnosisRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
      {
      }

      public Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> GetReadOnlyList()
      {
         Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMFUDiagnosis>();
         this.CopyToListAndMakeReadOnly(list);
                return list;
      }

      /// <summary>
      /// Every GetSortedList overload fills a list created for that call, so each caller gets its
      /// own list, sorted by one property, several properties or a comparer.
      /// </summary>
      public Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> GetSortedList(string propName, Neo.Core.SortDirection dir)
      {
            Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMFUDiagnosis>();
         this.CopyToListAndSort(list, propName, dir);
            return list;
      }
      public Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
      {
            Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMFUDiagnosis>();
         this.CopyToListAndSort(list, propertyNames, dir);
            return list;
      }

      public Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> GetSortedList(System.Collections.IComparer comparer)
      {
            Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMFUDiagnosis>();
         this.CopyToListAndSort(list, comparer);
            return list;
      }


      /// <summary>
      /// Hides the base Find with the same arguments and casts its untyped result to the typed list
      /// interface.
      /// </summary>
      public new Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis> Find(string qualifierFormat, params object[] parameters)
      {
            return (Neo.Core.IEntityObjectList<RelFindTableMFUDiagnosis>)base.Find(qualifierFormat, parameters);
      }
   }
}
