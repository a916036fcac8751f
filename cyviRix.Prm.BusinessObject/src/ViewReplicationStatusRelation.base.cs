namespace cyviRix.Prm.BusinessObject
{
	using cyviRix.Prm.BusinessObject;
	using Neo.Core;

	/// <summary>
	/// ViewReplicationStatusRelation kapselt die Navigation der object Beziehung ViewReplicationStatus.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewReplicationStatusRelation: Neo.Framework.ObjectRelationBase<ViewReplicationStatus>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ViewReplicationStatusRelation class.
		/// </summary>
		public ViewReplicationStatusRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Initializes a new instance of the ViewReplicationStatusRelation class.
		/// </summary>
		public ViewReplicationStatusRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns all related ViewReplicationStatus objects as a new list. Changes to this list will not affect the object relation
		/// </summary>
		/// <returns>Returns an instance of IEntityObjectList<ViewReplicationStatus>.</returns>
		public Neo.Core.IEntityObjectList<ViewReplicationStatus> GetReadOnlyList()
		{
			// The list comes from the entity map factory so it has the same list type as the rest
			// of the framework; it starts empty and is filled below.
			Neo.Core.IEntityObjectList<ViewReplicationStatus> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewReplicationStatus>();
			// The copy is made read-only; adding to or removing from it never changes the
			// relation.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns all related ViewReplicationStatus sorted by propName as a new list. Changes to this list will not affect the object relation
		/// </summary>
		/// <returns>Returns an instance of IEntityObjectList<ViewReplicationStatus>.</returns>
		public Neo.Core.IEntityObjectList<ViewReplicationStatus> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewReplicationStatus> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewReplicationStatus>();
			// Sorting is done on the copy, so the relation keeps its own order. propName must be a
			// property name this entity resolves.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns all related ViewReplicationStatus sorted by propName as a new list. Changes to this list will not affect the object relation
		/// </summary>
		/// <returns>Returns an instance of IEntityObjectList<ViewReplicationStatus>.</returns>
		public Neo.Core.IEntityObjectList<ViewReplicationStatus> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewReplicationStatus> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewReplicationStatus>();
			// The property names are applied to the copy in one direction for all keys.
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns all related ViewReplicationStatus sorted using given comparer as a new list. Changes to this list will not affect the object relation
		/// </summary>
		/// <returns>Returns an instance of IEntityObjectList<ViewReplicationStatus>.</returns>
		public Neo.Core.IEntityObjectList<ViewReplicationStatus> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewReplicationStatus> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewReplicationStatus>();
			// The comparer receives ViewReplicationStatus objects and sorts only the copy.
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Finds all ViewReplicationStatus in this relation that match with qualifierFormat.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier to be used for search.</param>
		/// <param name="parameters">List of parameters used to search for objects</param>
		public Neo.Core.IEntityObjectList<ViewReplicationStatus> Find (string qualifierFormat, params object[] parameters)
		{
			// The cast holds because the base search returns lists created for this entity type.
			return ((Neo.Core.IEntityObjectList<ViewReplicationStatus>)(base.Find (qualifierFormat, parameters)));
		}

		#endregion

	}
}
