namespace cyviRix.Prm.BusinessObject
{
   using System;
   using Neo.Core;
   using Neo.Core.Util;
   using Neo.Framework;

   /// <summary>
   /// AuditArchive business object relation.  
   /// </summary>
   /// <remarks>   
   /// This class is used internally to support lazy loading and getting a strongly bound
   /// list of <see cref="AuditArchive"/> objects.
   /// Code Generator Version: 9.1.00000.48668
   /// </remarks>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class AuditArchiveRelation : ObjectRelationBase<AuditArchive>
   {
      /// <summary>
      /// Instantiates a AuditArchive object and associates it 
      /// with a specific <see cref="IEntityObject"/>.
      /// </summary>
      /// <param name="eo">The <see cref="IEntityObject"/> to associate 
      /// this relation with.</param>
      /// <param name="aRelation">The relation name.</param>  
      public AuditArchiveRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
      {
      }

      /// <summary>
      /// Instantiates a AuditArchive object and associates it 
      /// with a specific <see cref="IEntityObject"/>.
      /// </summary>
      /// <param name="eo">The <see cref="IEntityObject"/> to associate 
      /// this relation with.</param>
      /// <param name="aRelation">The relation name.</param>  
      /// <param name="updateRule">The update rule  <i>doublequote</i>.</param>  
      /// <param name="deleteRule">The delete rule <i>doublequote</i>.</param>  
      public AuditArchiveRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
      {
      }

      #region List Accessors
      /// <summary>Gets a strongly bound list of <see cref="AuditArchive"/> objects.</summary>      
      public IEntityObjectList<AuditArchive> GetReadOnlyList()
      {
         // The list is built through the entity map factory so it gets the registered concrete
         // list type, then it is filled and frozen.
         var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditArchive>();
         CopyToListAndMakeReadOnly(list);
         return list;
      }

      /// <summary>Returns a strongly bound sorted list of AuditArchive objects.
      /// </summary>      
      /// <param name="propName">Specify the AuditArchive property name (camelCased) to sort by.</param>      
      /// <param name="dir">Specify the SortDirection.</param>      
      public IEntityObjectList<AuditArchive> GetSortedList(string propName, SortDirection dir)
      {
         var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditArchive>();
         // The property name is matched as the AuditArchive property name; its exact form and case
         // must match what the sort expects.
         CopyToListAndSort(list, propName, dir);
         return list;
      }

      /// <summary>Returns a strongly bound sorted list of AuditArchive objects.
      /// </summary>      
      /// <param name="propertyNames">Specify the ordered list of the AuditArchive property names  in a string array (camelCased) to sort by.</param>      
      /// <param name="dir">Specify the SortDirection.</param>      
      public IEntityObjectList<AuditArchive> GetSortedList(string[] propertyNames, SortDirection dir)
      {
         var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditArchive>();
         CopyToListAndSort(list, propertyNames, dir);
         return list;
      }

      /// <summary>
      /// The sort is decided entirely by the supplied non-generic IComparer, which receives the
      /// entity objects.
      /// </summary>
      public IEntityObjectList<AuditArchive> GetSortedList(System.Collections.IComparer comparer)
      {
         var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AuditArchive>();
         CopyToListAndSort(list, comparer);
         return list;

      }

      /// <summary>
      /// The cast assumes the base Find returns a list typed for AuditArchive; a different list
      /// type throws InvalidCastException.
      /// </summary>
      public IEntityObjectList<AuditArchive> Find(string qualifierFormat, params object[] parameters)
      {
         return (IEntityObjectList<AuditArchive>)base.Find(qualifierFormat, parameters);
      }

      

      #endregion
   }
}
