using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This provides a way to work with or create  ListAnswerGroup objects contained in
	/// the ListAnswerGroup table that has a relation
	/// to a ListAnswerGroup object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAnswerGroupRelation : ObjectRelationBase<ListAnswerGroup>
	{

		/// <summary>
		/// Creates a new relation object that contains no data.
		/// </summary>
	public ListAnswerGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
	/// <summary>
	/// The update and delete rules should match those in ListAnswerGroupMap.GetRelationInfos for
	/// the same relation name.
	/// </summary>
	public ListAnswerGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		/// <summary>
		/// Get the contents of this relation as a read only list.
		/// </summary>
		/// <returns>
		/// Returns a collection for a relation. 
		/// </returns>
		public IEntityObjectList<ListAnswerGroup> GetReadOnlyList()
		{
			// A fresh list from the factory, filled by copying, so changes to the returned list do
			// not change the relation.
			IEntityObjectList<ListAnswerGroup> l = ObjectContext.EntityMapFactory.CreateEntityList<ListAnswerGroup>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}
		
		/// <summary>
		/// Get the contents of this relation as a sorted list.
		/// </summary>
		/// <param name="propName">Name of property to sort by.</param>
		/// <param name="dir">Sort direction. <seealso cref="SortDirection"/></param>
		/// <returns>
		/// Returns a collection for a relation. 
		/// </returns>
		public IEntityObjectList<ListAnswerGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListAnswerGroup> l = ObjectContext.EntityMapFactory.CreateEntityList<ListAnswerGroup>();
			// The sort is applied to the copy; the relation's own order stays as it was.
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		/// <summary>
		/// Get the contents of the relation as a sorted list.
		/// </summary>
		/// <param name="propertyNames">An array of the property names to sort by.</param>
		/// <param name="dir">Sort direction. <seealso cref="SortDirection"/></param>
		/// <returns>
		/// Returns a collection for a relation. 
		/// </returns>
		public IEntityObjectList<ListAnswerGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListAnswerGroup> l = ObjectContext.EntityMapFactory.CreateEntityList<ListAnswerGroup>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		/// <summary>
		/// Get the contents of the relation as a sorted list.
		/// </summary>
		/// <param name="comparer">A comparer that defines the sort method.</param>
		/// <returns>
		/// Returns a collection for a relation. 
		/// </returns>
		public IEntityObjectList<ListAnswerGroup> GetSortedList(System.Collections.IComparer comparer)
		{
			// Sorting with a comparer skips the property-name lookup, so the comparer alone
			// decides the order and how null values are handled.
			IEntityObjectList<ListAnswerGroup> l = ObjectContext.EntityMapFactory.CreateEntityList<ListAnswerGroup>();
			CopyToListAndSort(l, comparer);
			return l;
		}
			
		/// <summary>
		/// Returns a new list of <see cref="ListAnswerGroup"/> objects that share this relationship and
		/// match the given SQL qualifier. 
		/// The result will be sorted using insertion sort to guarantee it will match the
		/// SQL sort order.
		/// </summary>
		/// <param name="qualifierFormat">A SQL qualifier that specifies which objects to return.</param>
		/// <param name="parameters">Parameters for the qualifier.</param>
		/// <returns>Returns a new list of <see cref="ListAnswerGroup"/> objects that match the given SQL qualifier.
		/// </returns>
		public IEntityObjectList<ListAnswerGroup> Find(string qualifierFormat, params object[] parameters)

		{
			// The cast assumes the base relation builds its result list from this entity's map;
			// the result is narrowed to the relation's members.
			return (IEntityObjectList<ListAnswerGroup>) (base.Find(qualifierFormat, parameters));
		}
	}
}
