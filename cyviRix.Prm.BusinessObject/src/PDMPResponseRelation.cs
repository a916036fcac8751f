namespace cyviRix.Prm.BusinessObject
{
	#region Using Directives
	using System;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;
	#endregion
	
	#region PDMPResponseRelation
	/// <summary>
	/// This object is used to manage updates and access
	/// to data in the PDMPResponse table.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
	[ExcludeFromCodeCoverage]
	public class PDMPResponseRelation : ObjectRelationBase<PDMPResponse>
	{
		#region Constructors
		///<summary>
		/// Standard relation defined in PDMPResponse object.
		///</summary>
		///<param name="eo">
		/// The eo to which relation is attached.
		///</param>
		///<param name="aRelation">
		/// The relation name from which the relation is made.
		///</param>
		public PDMPResponseRelation(IEntityObject eo,
							string aRelation)
			: base(eo, 
					aRelation)
		{
					
		}

		///<summary>
		/// Standard relation defined in PDMPResponse object.
		///</summary>
		///<param name="eo">
		/// The eo to which relation is attached.
		///</param>
		///<param name="aRelation">
		/// The relation name from which the relation is made.
		///</param>
		///<param name="updateRule">
		/// The update rule to use for updates through this relation.
		///</param>
		///<param name="deleteRule">
		/// The delete rule to use for deletion through this relation.
		///</param>
		public PDMPResponseRelation(IEntityObject eo,
							string aRelation,
							System.Data.Rule updateRule,
							System.Data.Rule deleteRule)
			: base(eo, 
					aRelation, 
					updateRule, 
					deleteRule)
		{
					
		}
		#endregion
		#region Get Methods
		
		/// <summary>
		/// Retrieve a list of objects related through this relation, in a read-only mode.
		/// </summary>
		/// <returns>An object list of type PDMPResponse in readonly mode.</returns>
		public IEntityObjectList<PDMPResponse> GetReadOnlyList()
		{
			// The list is built fresh from the map factory, so the caller receives a separate list
			// that is then made read-only.
			IEntityObjectList<PDMPResponse> aList;
			aList = ObjectContext.EntityMapFactory.CreateEntityList<PDMPResponse>();
			
			// Related objects are copied first and the list is locked afterwards; adding to it
			// after this call is not expected to succeed.
			CopyToListAndMakeReadOnly(aList);

			return aList;
		}

		#region GetSortedList
		
		///<summary>
		/// Retrieve a list of objects on this relation, sorted by the specified property name.
		///</summary>
		///<param name="propName">
		///The property name to use in sorting the related objects.
		///</param>
		///<param name="dir">
		///The sort direction.
		///</param>
		///<returns>
		///An object list of type PDMPResponse, sorted accordingly.
		///</returns>
		public IEntityObjectList<PDMPResponse> GetSortedList(string propName, SortDirection dir)
		{		
			// Each sorted variant builds a new list, so sorting never reorders the relation
			// itself.
			IEntityObjectList<PDMPResponse> aList;
			aList = ObjectContext.EntityMapFactory.CreateEntityList<PDMPResponse>();

			// The sort uses the named property and direction given by the caller.
			CopyToListAndSort(aList, propName, dir);
			return aList;	
		}
		
		///<summary>
		/// Retrieve a list of objects on this relation, sorted by the children property name.
		///</summary>
		///<param name="propertyNames">
		///The property names to be used to sort.
		///</param>
		///<param name="dir">
		///The direction of the sorting.
		///</param>
		///<returns>
		///An object list of type PDMPResponse, sorted accordingly.
		///</returns>
		public IEntityObjectList<PDMPResponse> GetSortedList(string[] propertyNames, SortDirection dir)
		{		
			IEntityObjectList<PDMPResponse> aList;
			aList = ObjectContext.EntityMapFactory.CreateEntityList<PDMPResponse>();

			// Several property names are sorted in the order given, all in one direction.
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;	
		}

		///<summary>
		/// Retrieve a list of objects on this relation, sorted by the specified comparer.
		///</summary>
		///<param name="comparer">
		///The iComparer to use in performing the sorting.
		///</param>
		///<returns>
		///An object list of type PDMPResponse, sorted accordingly.
		///</returns>
		public IEntityObjectList<PDMPResponse> GetSortedList(IComparer comparer)
		{		
			IEntityObjectList<PDMPResponse> aList;
			aList = ObjectContext.EntityMapFactory.CreateEntityList<PDMPResponse>();

			// The caller's comparer decides the order; it is given PDMPResponse objects.
			CopyToListAndSort(aList, comparer);
			return aList;	
		}
		#endregion

		#region GetFilteredList
		/// <summary>
		/// Retrieve a list with multiple fields sql formatted, applied to the PDMPResponse table.
		/// The qualifier format is like string.Format, with the exception
		/// that any strings must be escaped with the sql single quote.  For example:
		/// string clause = @"FirstName like 'J%\'J\'%' and Age > {0}";
		/// Search for all objects with first names starting with J and containing 'J' and 
		/// age older than 21.
		/// </summary>
		/// <param name="qualifierFormat">A sql format qualifier to be applied to this relation retrieval.</param>
		/// <param name="parameters">Parameters of the sql format.</param> 
		/// <returns>IEntityObjectList of Type PDMPResponse.</returns>
		public IEntityObjectList<PDMPResponse> Find(string qualifierFormat, params object[] parameters)
		{
			// The base search runs only over objects on this relation and its result is cast to
			// the typed list.
			IEntityObjectList<PDMPResponse> list = (IEntityObjectList<PDMPResponse>)base.Find(qualifierFormat, parameters);
			return list;	
		}
		#endregion
		#endregion
	}
	#endregion
}
