#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///		Represents the strongly named ObjectRelation subclass.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPrintSetRelation : Neo.Framework.ObjectRelationBase<ListPrintSet>
	{		
		#region Constructors

		/// <summary>
		/// The relation name picks the RelationInfo in the owning entity's map.
		/// </summary>
		public ListPrintSetRelation(Neo.Core.IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{
		}

		/// <summary>
		/// updateRule and deleteRule set how a change or delete of the parent is carried to related
		/// rows.
		/// </summary>
		public ListPrintSetRelation(Neo.Core.IEntityObject eo, string aRelation, 
				System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion

		#region Public Methods
		
		/// <summary>
		/// This method takes the contents of the relation and returns it as
		/// a RelationReadOnlyList of ListPrintSets.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrintSet> GetReadOnlyList()
		{
			// A new list each call; it is a copy of the relation and is not kept in sync with
			// later changes to the relation.
			Neo.Core.IEntityObjectList<ListPrintSet> rList = 
				Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPrintSet>();
			base.CopyToListAndMakeReadOnly(rList);
			return rList;
		}

		/// <summary>
		/// This method takes the contents of the relation and returns it as
		/// a RelationReadOnlyList of ListPrintSets sorted by the given property name.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrintSet> GetSortedList(
			string propName, Neo.Core.SortDirection dir)
		{

			// Sorts by one property name; the name must be a property that GetProperty resolves.
			Neo.Core.IEntityObjectList<ListPrintSet> rList = 
				Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPrintSet>();
			base.CopyToListAndSort(rList, propName, dir);
			return rList;
		}

		/// <summary>
		/// This method takes the contents of the relation and returns it as
		/// a RelationReadOnlyList of ListPrintSets sorted by the given property names.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrintSet> GetSortedList(
			string[] propertyNames, Neo.Core.SortDirection dir)
		{

			// Several property names are sorted in the given order, all in one direction.
			Neo.Core.IEntityObjectList<ListPrintSet> rList = 
				Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPrintSet>();
			base.CopyToListAndSort(rList, propertyNames, dir);
			return rList;
		}

		/// <summary>
		/// This method takes the contents of the relation and returns it as
		/// a RelationReadOnlyList of ListPrintSets sorted by the given comparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrintSet> GetSortedList(
				System.Collections.IComparer comparer) 
		{
			Neo.Core.IEntityObjectList<ListPrintSet> rList = 
				Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPrintSet>();
			base.CopyToListAndSort(rList, comparer);
			return rList;
		}

		/// <summary>
		/// Get a read-only list of ListPrintSet objects where the qualifier matches on the current
		/// relation.  If this method is called on a new/unsaved relation, the search will be local only.
		/// If this method is called on an existing relation, the local context is first resolved with the
		/// database via the Qualifier.ForExistingRelation() qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrintSet> Find(string qualifierFormat, 
				params object[] parameters)
		{
			// The cast assumes the base Find returns a list typed for ListPrintSet.
			return (Neo.Core.IEntityObjectList<ListPrintSet>) 
					base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
}
#pragma warning restore 1591
