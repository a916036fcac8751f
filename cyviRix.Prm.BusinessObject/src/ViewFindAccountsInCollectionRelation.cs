namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Collections;
	using System.Data;

	#region ViewFindAccountsInCollectionRelation

	/// <summary>
	/// Represents a relationship whose related entities are ViewFindAccountsInCollection entities.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAccountsInCollectionRelation : ObjectRelationBase<ViewFindAccountsInCollection>
	{
		#region Constructors

		/// <summary>
		/// Constructor for ViewFindAccountsInCollectionRelation
		/// </summary>
		/// <param name="eo">The parent or child of the relationship.</param>
		/// <param name="aRelation">The name of the relationship.</param>
		public ViewFindAccountsInCollectionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Constructor for ViewFindAccountsInCollectionRelation.
		/// </summary>
		/// <param name="eo">The parent or child of the relationship.</param>
		/// <param name="aRelation">The name of the relationship.</param>
		/// <param name="updateRule">The update rule for the relationship.</param>
		/// <param name="deleteRule">The delete rule for the relationship.</param>
		public ViewFindAccountsInCollectionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion Constructors

		#region Methods

		/// <summary>
		/// Returns a read-only list.
		/// </summary>
		public IEntityObjectList<ViewFindAccountsInCollection> GetReadOnlyList()
		{
			// The list comes from the map factory, so it is the typed EntityObjectList that
			// CreateEntityList builds.
			IEntityObjectList<ViewFindAccountsInCollection> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAccountsInCollection>();
			// The copy is made read-only. Callers that need to change it must build their own
			// list.
			CopyToListAndMakeReadOnly(l);
			return l;
		}

		/// <summary>
		/// Gets a sorted list based on the supplied property information.
		/// </summary>
		/// <param name="propName">The property on which to sort.</param>
		/// <param name="dir">The direction of the sort.</param>
		/// <returns>List of objects sorted by the supplied property and order.</returns>
		public IEntityObjectList<ViewFindAccountsInCollection> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindAccountsInCollection> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAccountsInCollection>();
			// The related objects are copied before sorting, so the relation's own order is left
			// as it is.
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		/// <summary>
		/// Gets a sorted list based on a supplied collection of properties.
		/// </summary>
		/// <param name="propertyNames">The list of properties on which to sort.</param>
		/// <param name="dir">The direction of the sort.</param>
		/// <returns>List of objects sorted by the supplied properties and order.</returns>
		public IEntityObjectList<ViewFindAccountsInCollection> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindAccountsInCollection> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAccountsInCollection>();
			// The property names are applied in array order, with the first as the main sort key,
			// and all use the same direction.
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		/// <summary>
		/// Gets a sorted list based on a custom comparer.
		/// </summary>
		/// <param name="comparer">List comparer to use for sorting.</param>
		/// <returns>Sorted list of objects.</returns>
		public IEntityObjectList<ViewFindAccountsInCollection> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindAccountsInCollection> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAccountsInCollection>();
			// Every comparison is made by the supplied comparer. It must be able to handle
			// ViewFindAccountsInCollection instances.
			CopyToListAndSort(l, comparer);
			return l;
		}

		/// <summary>
		/// Retrieves a set of ViewFindAccountsInCollection instances.
		/// </summary>
		/// <param name="qualifierFormat">Database qualifier to find the object.</param>
		/// <param name="parameters">Parameters for the qualifier.</param>
		/// <returns>One or more ViewFindAccountsInCollection instances which match the qualifier.</returns>
		public new IEntityObjectList<ViewFindAccountsInCollection> Find(string qualifierFormat, params object[] parameters)
		{
			// This forwards to the base Find and only narrows the type of the returned list.
			return (IEntityObjectList<ViewFindAccountsInCollection>) base.Find(qualifierFormat, parameters);
		}
		#endregion Methods
	}
	#endregion ViewFindAccountsInCollectionRelation
}
