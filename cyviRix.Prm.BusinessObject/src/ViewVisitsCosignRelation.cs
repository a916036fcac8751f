/*
 * Gives typed access to the ViewVisitsCosign objects reached through one named relation of an
 * owning entity. Each list accessor asks the entity map factory for a new, empty typed list. A
 * base helper then copies the relation's objects into that list and marks it read-only or sorts
 * it. As a result, every accessor returns a fresh list rather than the relation's own collection.
 */
using Neo.Core;
using Neo;
using Neo.Framework;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage()]

  /// <summary>	
  /// ViewVisitsCosign relation class defines methods used for the retrieval and
  /// persistence of ViewVisitsCosign objects.
  /// </summary>
  public class ViewVisitsCosignRelation : ObjectRelationBase<ViewVisitsCosign>
    	{


		#region  Constructors and Initializers  
		public ViewVisitsCosignRelation(IEntityObject eo, string aRelation)
		 : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Forwards the update and delete rules unchanged to the base relation.
		/// </summary>
		public ViewVisitsCosignRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		 : base(eo, aRelation, updateRule, deleteRule)
		{
		}



		#endregion

 
		#region List Accessors

        #region GetReadOnlyList

		public IEntityObjectList<ViewVisitsCosign> GetReadOnlyList()
		{
			IEntityObjectList<ViewVisitsCosign> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitsCosign>();
    			CopyToListAndMakeReadOnly(list);
			return list;
		}

        #endregion

        #region GetSortedList

		/// <summary>
		/// The three overloads differ only in how the order is given: one property, several
		/// properties sharing one direction, or a custom comparer.
		/// </summary>
		public IEntityObjectList<ViewVisitsCosign> GetSortedList(string propName, SortDirection	dir)
		{
			IEntityObjectList<ViewVisitsCosign> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitsCosign>();
			CopyToListAndSort(list, propName,dir);
			return list;
		}

		public IEntityObjectList<ViewVisitsCosign> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewVisitsCosign> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitsCosign>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

                
		public IEntityObjectList<ViewVisitsCosign> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewVisitsCosign> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitsCosign>();
			CopyToListAndSort(list, comparer);
			return list;
		}

        #endregion

        #region Find

		/// <summary>
		/// new hides the base Find, whose untyped result is converted by the cast through object; a
		/// list of another element type would fail that cast at run time.
		/// </summary>
		public new IEntityObjectList<ViewVisitsCosign> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewVisitsCosign>)(object)base.Find(qualifierFormat, parameters);
		}            
            #endregion

        #endregion 
    
	}

}
