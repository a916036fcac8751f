using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// ViewAllergyReactionAnswer relation wrapper.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ViewAllergyReactionAnswerRelation : ObjectRelationBase<ViewAllergyReactionAnswer> 
   {
      /// <summary>
      /// Constructs object.
      /// </summary>
      /// <param name="eo">Master object for the relation.</param>
      /// <param name="aRelation">Relation name.</param>
      public ViewAllergyReactionAnswerRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) {}

      /// <summary>
      /// Constructs object.
      /// </summary>
      /// <param name="eo">Master object for the relation.</param>
      /// <param name="aRelation">Relation name.</param>
      /// <param name="updateRule">Rule used for updates.</param>
      /// <param name="deleteRule">Rule used for deletion.</param>
      public ViewAllergyReactionAnswerRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {}

      /// <summary>
      /// Gets read-only list of items. They can be modified but not added to the relation.
      /// </summary>
      /// <returns>Read-only list of items.</returns>
      public IEntityObjectList<ViewAllergyReactionAnswer> GetReadOnlyList()
      {
         // Each call builds a new list from the factory, and that list belongs to the caller.
         IEntityObjectList<ViewAllergyReactionAnswer> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAllergyReactionAnswer>();
         // Items in the list stay editable, but nothing can be added to the relation through this
         // list.
         CopyToListAndMakeReadOnly( list );
         return list;
      }

      #region Sorting

      /// <summary>
      /// Retrieve data from relation in a sorted order.
      /// </summary>
      /// <param name="propName">Sort by this property.</param>
      /// <param name="dir">Direction for sort.</param>
      /// <returns>List of objects.</returns>
      public IEntityObjectList<ViewAllergyReactionAnswer> GetSortedList( string propName, SortDirection dir )
      {
         IEntityObjectList<ViewAllergyReactionAnswer> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAllergyReactionAnswer>();
         // The sort is done on the copied list.
         CopyToListAndSort( list, propName, dir );
         return list;
      }

      /// <summary>
      /// Retrieve data from relation in a sorted order.
      /// </summary>
      /// <param name="propertyNames">Sort by these properties.</param>
      /// <param name="dir">Direction for sort.</param>
      /// <returns>List of objects.</returns>
      public IEntityObjectList<ViewAllergyReactionAnswer> GetSortedList( string[] propertyNames, SortDirection dir )
      {
         IEntityObjectList<ViewAllergyReactionAnswer> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAllergyReactionAnswer>();
         // Every property name given is sorted in the same direction.
         CopyToListAndSort( list, propertyNames, dir );
         return list;
      }

      /// <summary>
      /// Retrieve data from relation in a sorted order.
      /// </summary>
      /// <param name="comparer">Comparer used to sort List.</param>
      /// <returns>List of objects.</returns>
      public IEntityObjectList<ViewAllergyReactionAnswer> GetSortedList( IComparer comparer )
      {
         IEntityObjectList<ViewAllergyReactionAnswer> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAllergyReactionAnswer>();
         CopyToListAndSort( list, comparer );
         return list;
      }

      #endregion

      /// <summary>
      /// Finds objects in the list using the provided parameters.
      /// </summary>
      /// <param name="qualifierFormat">A string used to EXECUTE a Qualifier object that is built using string.Format(...).</param>
      /// <param name="parameters">Arguments to qualifierFormat.</param>
      /// <returns></returns>
      public new IEntityObjectList<ViewAllergyReactionAnswer> Find( string qualifierFormat, params object[] parameters )
      {
         // The new modifier hides the base Find so a typed list is returned. The cast relies on
         // the base returning a list of this type.
         return (IEntityObjectList<ViewAllergyReactionAnswer>) base.Find( qualifierFormat, parameters );
      }
   }
}
