#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// ObjectRelation for object RelAttachmentGroup. Use this class to create a relationship to this object.
	/// You would typically use a relation object to specify a complex filter to a parent collection.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAttachmentGroupRelation : Neo.Framework.ObjectRelationBase<RelAttachmentGroup>
	{	
		/// <summary>
		/// Constructor for RelAttachmentGroupRelation
		/// </summary>
		/// <param name="eo">Entity object to relate to.</param>
		/// <param name="aRelation">Name of the relation. Should always be a child relation.</param>
		public RelAttachmentGroupRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		/// <summary>
		/// Constructor for RelAttachmentGroupRelation
		/// </summary>
		/// <param name="eo">Entity object to relate to.</param>
		/// <param name="aRelation">Name of the relation. Can be a parent or child relation.</param>
		/// <param name="updateRule">Rule for updating in-memory objects.</param>
		/// <param name="deleteRule">Rule for deleting in-memory objects.</param>
		public RelAttachmentGroupRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}
		
		/// <summary>
		/// Gets a read-only list of RelAttachmentGroup objects applicable to this relationship.
		/// </summary>
		/// <returns>Filtered list of RelAttachmentGroup objects.</returns>
		public Neo.Core.IEntityObjectList<RelAttachmentGroup> GetReadOnlyList()
		{
			// The list comes from the shared entity map factory rather than being built here, so
			// it has the concrete list type that the framework registers for RelAttachmentGroup.
			Neo.Core.IEntityObjectList<RelAttachmentGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAttachmentGroup>();
			// The copy is made read-only, so callers cannot add to or remove from it. Changes to
			// the relationship made after this call do not show up in the returned list.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Gets a sorted list of RelAttachmentGroup objects applicable to this relationship.
		/// </summary>
		/// <param name="propName">Property to sort by.</param>
		/// <param name="dir">Direction to sort.</param>
		/// <returns>Filtered list of RelAttachmentGroup objects, sorted.</returns>
		public Neo.Core.IEntityObjectList<RelAttachmentGroup> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// A new list is filled on each call, so sorting it never reorders the relationship
			// itself.
			Neo.Core.IEntityObjectList<RelAttachmentGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAttachmentGroup>();
			// The sort goes by the named property in the given direction. What happens when the
			// property name does not exist is left to the base class.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted list of RelAttachmentGroup objects applicable to this relationship.
		/// </summary>
		/// <param name="propertyNames">Properties to sort by.</param>
		/// <param name="dir">Direction to sort, matched with propName.</param>
		/// <returns>Filtered list of RelAttachmentGroup objects, sorted.</returns>
		public Neo.Core.IEntityObjectList<RelAttachmentGroup> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// All property names share the one direction passed in. Callers cannot mix ascending
			// and descending keys in this overload.
			Neo.Core.IEntityObjectList<RelAttachmentGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAttachmentGroup>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted list of RelAttachmentGroup objects applicable to this relationship.
		/// </summary>
		/// <param name="comparer">Comparer to use during sort.</param>
		/// <returns>Filtered list of RelAttachmentGroup objects, sorted.</returns>
		public Neo.Core.IEntityObjectList<RelAttachmentGroup> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<RelAttachmentGroup> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAttachmentGroup>();
			// The comparer receives RelAttachmentGroup objects. A comparer written for another
			// type will fail at sort time, not at compile time.
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Populates a list of RelAttachmentGroup objects based on a query.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier to use. Can be in string.Format format.</param>
		/// <param name="parameters">Parameters to use with qualifierFormat. This does NOT augment the relationship, it simply filters within it.</param>
		/// <returns>Filtered list of RelAttachmentGroup objects.</returns>
		public new Neo.Core.IEntityObjectList<RelAttachmentGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The double cast through object is needed because the base Find returns the
			// non-generic list type. The result filters only within the current relationship and
			// never widens it.
			return (Neo.Core.IEntityObjectList<RelAttachmentGroup>)(object)base.Find(qualifierFormat, parameters);
		}
	}
}
#pragma warning restore 1591
