namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	
	
	/// <summary>
	/// A strongly typed relation class that simplifies usage of the
	/// relation  within the Visit object space.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitRelation : ObjectRelationBase<Visit>
	{
		/// <summary>
		/// Initializes a new instance of the VisitRelation class
		/// </summary>
		/// <param name="eo">The "to" part of the relation</param>
		/// <param name="aRelation">The name of the relation</param>
		public VisitRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the VisitRelation class
		/// </summary>
		/// <param name="eo">The "to" part of the relation</param>
		/// <param name="aRelation">The name of the relation</param>
		/// <param name="updateRule">Update Rule</param>
		/// <param name="deleteRule">Delete Rule</param>
		public VisitRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Gets a list of Visit objects
		/// </summary>
		/// <returns>A new list with copies of all the items within the relation</returns>
		public IEntityObjectList<Visit> GetReadOnlyList()
		{
			// The list comes from the context's entity map factory, so it is typed for Visit and
			// tied to the same object context as the relation.
			IEntityObjectList<Visit> a = ObjectContext.EntityMapFactory.CreateEntityList<Visit>();
			// The relation's items are copied into the new list and the list is then made
			// read-only, so callers cannot add or remove through it and the relation itself is
			// left unchanged.
			base.CopyToListAndMakeReadOnly(a);
			return a;
		}
		
		/// <summary>
		/// Gets a list of Visit objects
		/// </summary>
		/// <param name="propName">The name of the property to sort on</param>
		/// <param name="dir">The direction of the sort</param>
		/// <returns>A new list with copies of all the items within the relation</returns>
		public IEntityObjectList<Visit> GetSortedList(string propName, SortDirection dir)
		{
			// A fresh list is built on each call, so sorting it never reorders the relation's own
			// items.
			IEntityObjectList<Visit> a = ObjectContext.EntityMapFactory.CreateEntityList<Visit>();
			base.CopyToListAndSort(a, propName, dir);
			return a;
		}
		
		/// <summary>
		/// Gets a list of Visit objects
		/// </summary>
		/// <param name="propertyNames">The names of the properties to sort on</param>
		/// <param name="dir">The direction of the sort</param>
		/// <returns>A new list with copies of all the items within the relation</returns>
		public IEntityObjectList<Visit> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// The property names are passed on as one array, so their order sets the sort
			// precedence; every key shares the single direction given.
			IEntityObjectList<Visit> a = ObjectContext.EntityMapFactory.CreateEntityList<Visit>();
			base.CopyToListAndSort(a, propertyNames, dir);
			return a;
		}
		
		/// <summary>
		/// Gets a list of Visit objects
		/// </summary>
		/// <param name="comparer">A custom comparer</param>
		/// <returns>A new list with copies of all the items within the relation</returns>
		public IEntityObjectList<Visit> GetSortedList(System.Collections.IComparer comparer)
		{
			// The comparer is a non-generic IComparer, so it receives the items as object and has
			// to cast them to Visit itself.
			IEntityObjectList<Visit> a = ObjectContext.EntityMapFactory.CreateEntityList<Visit>();
			base.CopyToListAndSort(a, comparer);
			return a;
		}
		
		/// <summary>
		/// Retrieves a list of Visit objects found given a query filter
		/// </summary>
		/// <param name="qualifierFormat">The Format Qualifier</param>
		/// <param name="parameters">The query parameters</param>
		/// <returns>A new list with a copy of all the items within the relation</returns>
		public IEntityObjectList<Visit> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns an untyped list; the cast assumes every match is a Visit, and
			// would throw InvalidCastException at runtime if it were not.
			return ((IEntityObjectList<Visit>)(base.Find(qualifierFormat, parameters)));
		}
	}
}
