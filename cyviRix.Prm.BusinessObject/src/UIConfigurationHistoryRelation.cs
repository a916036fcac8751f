namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// 	Represents the relationships the UIConfigurationHistory object has with other tables and it's own object.
	///   It contains references to the UIConfigurationHistory_UIConfiguration_FK  and UIConfigurationHistory_UIConfigurationDataType_FK 
	///   relationship.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UIConfigurationHistoryRelation : ObjectRelationBase<UIConfigurationHistory>
	{
		/// <param name="eo">Which EntityObject this relation is to be initiated from.</param>
		/// <param name="aRelation">The name of this relation.</param>
		public UIConfigurationHistoryRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
		{}

		/// <param name="eo">Which EntityObject this relation is to be initiated from.</param>
		/// <param name="aRelation">The name of this relation.</param>
		/// <param name="updateRule">Update rule for this relation.  <see cref="Rule"/>.</param>
		/// <param name="deleteRule">Delete rule for this relation.  <see cref="Rule"/>.</param>
		public UIConfigurationHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
		{}

		/// <summary>
		/// This function will return a list of UIConfigurationHistory objects containing information loaded
		/// through the UIConfigurationHistory_UIConfigurationDataType_FK relation.
		/// </summary>
		/// <returns>A list of UIConfigurationHistory objects matching the criteria of the relationship.</returns>
		public IEntityObjectList<UIConfigurationHistory> GetReadOnlyList()
		{
			// Each call builds a new list. Later changes to the relation do not reach lists
			// already returned.
			IEntityObjectList<UIConfigurationHistory> relatedEOList = ObjectContext.EntityMapFactory.CreateEntityList<UIConfigurationHistory>();
			// The copy is made read-only, so callers cannot add or remove entries through it.
			CopyToListAndMakeReadOnly(relatedEOList);
			return relatedEOList;
		}

		/// <summary>
		/// This function will return a sorted list of UIConfigurationHistory objects containing information loaded
		/// through the UIConfigurationHistory_UIConfigurationDataType_FK relation.
		/// </summary>
		/// <param name="propName">Property name to sort by</param>
		/// <param name="dir">Sort direction</param>
		/// <returns>A list of UIConfigurationHistory objects matching the criteria of the relationship sorted by one property in a given direction.</returns>
		public IEntityObjectList<UIConfigurationHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<UIConfigurationHistory> relatedEOList = ObjectContext.EntityMapFactory.CreateEntityList<UIConfigurationHistory>();
			// The sort uses the named property, which must be a name the entity recognises, in the
			// given direction.
			CopyToListAndSort(relatedEOList, propName, dir);
			return relatedEOList;
		}

		/// <summary>
		/// This function will return a sorted list of UIConfigurationHistory objects containing information loaded
		/// through the UIConfigurationHistory_UIConfigurationDataType_FK relation.
		/// </summary>
		/// <param name="propertyNames">Property names to sort by</param>
		/// <param name="dir">Sort direction</param>
		/// <returns>A list of UIConfigurationHistory objects matching the criteria of the relationship sorted by an array of properties in a given direction.</returns>
		public IEntityObjectList<UIConfigurationHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<UIConfigurationHistory> relatedEOList = ObjectContext.EntityMapFactory.CreateEntityList<UIConfigurationHistory>();
			// The listed properties are applied in array order, all with the same direction.
			CopyToListAndSort(relatedEOList, propertyNames, dir);
			return relatedEOList;
		}

		/// <summary>
		/// This function will return a sorted list of UIConfigurationHistory objects containing information loaded
		/// through the UIConfigurationHistory_UIConfigurationDataType_FK relation.
		/// </summary>
		/// <param name="comparer">Comparer objects to sort by</param>
		/// <returns>A list of UIConfigurationHistory objects matching the criteria of the relationship sorted by the customer comparer.</returns>
		public IEntityObjectList<UIConfigurationHistory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<UIConfigurationHistory> relatedEOList = ObjectContext.EntityMapFactory.CreateEntityList<UIConfigurationHistory>();
			// The caller-supplied comparer decides the order. It is handed IComparer objects, not
			// typed entries.
			CopyToListAndSort(relatedEOList, comparer);
			return relatedEOList;
		}


		/// <summary>
		/// Find a filtered list of UIConfigurationHistory objects.  This is a convenience method equivalent to calling UIConfigurationHistory.Find(qualifierFormat, parameters).
		/// </summary>
		/// <param name="qualifierFormat">
		/// The qualifier in a string format.
		/// The following operators are supported: =, &lt;, &gt;, &lt;=, &gt;=, &lt;&gt;.
		/// Columns and values can be enclosed in square brackets and single quotes if necessary, e.g. [OrderID]='100'.
		/// <para/>
		/// Values can be parameterized to avoid SQL injection.  The parameter names are indicated with the {0}, {1}, ... syntax. The values are then
		/// passed in as additional arguments to this function.
		/// For more information how IN and LIKE are supported, see <code>Qualifier.Format()</code>.
		/// <para/>
		/// Normally filtering is done a way so that NULL values are treated according to the SQL standard, so one looking for empty values should use
		/// the "Column is Null" construct. However, by changing Qualifier.NullValueCompare = NullValueCompare.Always, 'normal' comparison
		/// filtering can be done.
		/// </param>
		/// <param name="parameters">The filter parameters correlating to the indices given in the qualifierFormat parameter.</param> 
		/// <returns>The filtered list.</returns>
		public IEntityObjectList<UIConfigurationHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list. The filter runs over the objects reached
			// through this relation.
			return (IEntityObjectList<UIConfigurationHistory>)base.Find(qualifierFormat, parameters);
		}
    }
}
