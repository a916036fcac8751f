#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;

using System.Diagnostics.CodeAnalysis;

#endregion

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// Represents the data from the <see cref="HxRelationship" /> table, and acts as a relation between this object and other objects.
   /// Generated with the <see cref="Neo.Framework.RelationPath"/> template.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ListHxRelationshipRelation : ObjectRelationBase<ListHxRelationship>
   {
      #region constructors
      /// <summary>
      /// This method constructs a new ColObjectRelation type relation object.
      /// <example>
      /// Example usage:
      /// 
      /// <code>
      /// MyAbstractEntity eo = objectFactory.FindFirstObject(q);
      /// ColRelationshipRelation objs = new ColRelationshipRelation(eo, "ColumnName", Rule.None, Rule.None);
      /// </code>
      /// </example>
      /// </summary>
      /// <param name="eo">Entity Object this relational is to be built for.</param>
      /// <param name="aRelation">Relation name from the entity map this relation is to be built for.</param>
      public ListHxRelationshipRelation(IEntityObject eo, string aRelation)
         : base(eo, aRelation)
      {
      }
      /// <summary>
      /// This method constructs a new ColObjectRelation type relation object.
      /// 
      /// <example>
      /// Example usage:
      /// 
      /// <code>
      /// MyAbstractEntity eo = objectFactory.FindFirstObject(q);
      /// ColRelationshipRelation objs = new ColRelationshipRelation(eo, "ColumnName", Rule.None, Rule.None);
      /// </code>
      /// </example>
      /// </summary>
      /// <param name="eo">Entity Object this relational is to be built for.</param>
      /// <param name="aRelation">Relation name from the entity map this relation is to be built for.</param>
      /// <param name="updateRule">Rule to be applied when the corresponding record in the parent table is updated</param> 
      /// <param name="deleteRule">Rule to be applied when the corresponding record in the parent table is deleted.</param>
      public ListHxRelationshipRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
         : base(eo, aRelation, updateRule, deleteRule)
      {
      }

      /// <summary>
      /// This method extends the objects returned from the base class to return a list that cannot be written to.
      /// </summary>
      public IEntityObjectList<ListHxRelationship> GetReadOnlyList()
      {
         // Each call builds a new list object from the entity map factory and fills it with this
         // relation's objects. The returned list rejects writes.
         IEntityObjectList<ListHxRelationship> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHxRelationship>();
         this.CopyToListAndMakeReadOnly(objList);
         return objList;
      }
      /// <summary>
      /// This method extends the objects returned from the base class to sort in the required fashion.
      /// </summary>
      public IEntityObjectList<ListHxRelationship> GetSortedList(string propName, SortDirection dir)
      {
         IEntityObjectList<ListHxRelationship> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHxRelationship>();
         // Each call returns a new list sorted on one property in the given direction.
         this.CopyToListAndSort(objList, propName, dir);
         return objList;
      }
      /// <summary>
      /// This method extends the objects returned from the base class to sort in the required fashion.
      /// </summary>
      public IEntityObjectList<ListHxRelationship> GetSortedList(string[] propertyNames, SortDirection dir)
      {
         // All the named properties are sorted in the same single direction.
         IEntityObjectList<ListHxRelationship> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHxRelationship>();
         this.CopyToListAndSort(objList, propertyNames, dir);
         return objList;
      }

      /// <summary>
      /// This method extends the objects returned from the base class to sort them using the specified comparison type.
      /// </summary>
      public IEntityObjectList<ListHxRelationship> GetSortedList(IComparer comparer)
      {
         // Takes a non-generic IComparer, so the comparer receives its arguments as object.
         IEntityObjectList<ListHxRelationship> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHxRelationship>();
         this.CopyToListAndSort(objList, comparer);
         return objList;
      }
      /// <summary>
      /// This method extends the objects subset from the base table to those records referring to the current parent object.
      /// </summary>
      public new IEntityObjectList<ListHxRelationship> Find(string qualifierFormat, params object[] parameters)
      {
         // The base Find returns a differently typed list, so the cast goes through object first.
         // If the returned list does not implement the generic interface, this throws
         // InvalidCastException at runtime.
         return (IEntityObjectList<ListHxRelationship>)(object)base.Find(qualifierFormat, parameters);
      }
      #endregion
   }
}
