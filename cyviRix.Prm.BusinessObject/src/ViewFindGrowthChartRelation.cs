namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using System.Data;
	using System.Collections;
	using Neo.Framework;
	using System.Xml.Serialization;

	/// <summary>
	/// Provides for relations to the ViewFindGrowthChart objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewFindGrowthChartRelation : ObjectRelationBase<ViewFindGrowthChart>
	{
		#region relationship constructors
		/// <summary>
		/// Public relationship constructor.
		/// </summary>
		/// <param name="eo">The owning entity object (parent) in the relationship</param>
		/// <param name="aRelation">The name of the relation in data set to work with</param>
		public ViewFindGrowthChartRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		/// <summary>
		/// Public constructor.
		/// </summary>
		/// <param name="eo">eo</param><param name="aRelation">aRelation</param><param name="updateRule">updateRule</param><param name="deleteRule">deleteRule</param>
		public ViewFindGrowthChartRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
		#endregion	

		#region relationship convenience methods
		/// <summary>
		/// This method takes the results of the relation query and copies it into a read-only list
		/// which is of a type that inherits from EntityObjectList&lt;ViewFindGrowthChart&gt;.
		/// </summary>
		public IEntityObjectList<ViewFindGrowthChart> GetReadOnlyList() 
		{
			// The list comes from the context's factory so it has the list type registered for
			// this entity.
			IEntityObjectList<ViewFindGrowthChart> a = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGrowthChart>();
			// Copied and then made read-only; callers can read the related rows but not add or
			// remove them through this list.
			CopyToListAndMakeReadOnly(a);
			return(a);
		}

		/// <summary>
		/// This method takes the results of the relation query and copies it into a list 
		/// which is of a type that inherits from EntityObjectList&lt;ViewFindGrowthChart&gt; and sorted by the properties provided.
		/// </summary>
		/// <param name="propName">Property to sort by</param>
		/// <param name="dir">ascending or descending sort direction</param>
		public IEntityObjectList<ViewFindGrowthChart> GetSortedList(string propName, SortDirection dir) 
		{
			IEntityObjectList<ViewFindGrowthChart> a = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGrowthChart>();
			// Sorts by a single property name, which must be one this entity answers to in
			// GetProperty.
			CopyToListAndSort(a, propName, dir);
			return(a);
		}

		/// <summary>
		/// This method takes the results of the relation query and copies it into a list 
		/// which is of a type that inherits from EntityObjectList&lt;ViewFindGrowthChart&gt;
		/// and sorted by the properties provided
		/// </summary>
		/// <param name="propertyNames">string array of property names to sort by.</param>
		/// <param name="dir">Ascending or Descending Sort Direction</param>
		public IEntityObjectList<ViewFindGrowthChart> GetSortedList(string[] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<ViewFindGrowthChart> a = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGrowthChart>();
			// Several property names are all sorted in the one given direction; there is no
			// per-property direction.
			CopyToListAndSort(a, propertyNames, dir);
			return(a);
		}

		/// <summary>
		/// This method takes the results of the relation query and copies it into a list 
		/// which is of a type that inherits from EntityObjectList&lt;ViewFindGrowthChart&gt; and sorted by the properties 
		/// provided by the comparer
		/// </summary>
		/// <param name="comparer">Custom comparer to use while copying.</param>
		public IEntityObjectList<ViewFindGrowthChart> GetSortedList(IComparer comparer) 
		{
			IEntityObjectList<ViewFindGrowthChart> a = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGrowthChart>();
			// The comparer decides the whole order; use it when mixed directions or derived keys
			// are needed.
			CopyToListAndSort(a, comparer);
			return(a);
		}

		/// <summary>
		/// Queries the database for the specific EntityObject type based on the qualification provided
		/// </summary>
		/// <param name="qualifierFormat">Qualification format</param>
		/// <param name="parameters">format parameters</param>
		/// <returns>A collection of objects of type ViewFindGrowthChart</returns>
		public new IEntityObjectList<ViewFindGrowthChart> Find(string qualifierFormat, params object[] parameters) 
		{
			// Hides the base Find only to cast the result to the typed list; the qualifier format
			// and parameters pass through unchanged.
			return (IEntityObjectList<ViewFindGrowthChart>) base.Find(qualifierFormat, parameters);
		}



		#endregion

	}
}
