namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// This class provides access to objects of  type <see cref="ListClaimFormat"/>, either by directly accessing its properties, or using brackets [...].
	/// The individual elements are accessed using the concrete class ListClaimFormat. To customize, edit the partial class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatRelation : ObjectRelationBase<ListClaimFormat>
	{
		#region *************************Constructor******************************
	
		/// <summary>
		/// Constructs the class for a given data row (or <c>IEntityObject</c> instance) within the given object context and with the given relation name.
		/// </summary>
		/// <param name="eo">the related contact eo</param>
		/// <param name="aRelation">the name of the relation</param>
		public ListClaimFormatRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Constructs the class for a given data row (or <c>IEntityObject</c> instance) within the given object context and with the given relation name,
		/// update rule and delete rule. 
		/// </summary>
		/// <param name="eo">the related contact eo</param>
		/// <param name="aRelation">the name of the relation</param>
		/// <param name="updateRule">the update rule for the relation</param>
		/// <param name="deleteRule">the delete rule for the relation</param>
		/// <seealso cref="System.Data.UniqueConstraint"/>
		/// <seealso cref="System.Data.ForeignKeyConstraint"/>
		public ListClaimFormatRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion
		#region *************************publicMethods******************************
		/// <summary>
		/// Provides access to a read-only list of <see cref="ListClaimFormat"/>. 
		/// </summary>
		/// <returns>List of <see cref="ListClaimFormat"/> objects.</returns>
		public IEntityObjectList<ListClaimFormat> GetReadOnlyList()
		{
			// A new list is created for each call, so each caller gets its own read-only snapshot
			// of the related formats.
			IEntityObjectList<ListClaimFormat> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormat>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Gets the list of objects of type <see cref="ListClaimFormat" />, sorted by the property <c>propName</c> in
		/// sorting order <see cref="System.ComponentModel.ListSortDirection" />.
		/// </summary>
		/// <param name="propName">Name of the property by which to sort</param>
		/// <param name="dir">Sorting direction</param>
		/// <returns>List of objects of type<see cref="ListClaimFormat"/></returns>
		/// <example>
		/// <code>
		/// IEntityObjectList&lt;ListClaimFormat&gt;propNameList = relation.GetSortedList("propName", ListSortDirection.Ascending);
		/// </code>
		/// </example>
		public IEntityObjectList<ListClaimFormat> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListClaimFormat> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormat>();
			// The relation itself is never reordered. Sorting is applied only to the copied list.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets the list of objects of type <see cref="ListClaimFormat" />, sorted by the property names in <c>propertyNames</c> in
		/// sorting order <c>SortDirection</c>.
		/// </summary>
		/// <param name="propertyNames">List of properties by which to sort</param>
		/// <param name="dir">Sorting direction</param>
		/// <returns>List of objects of type<see cref="ListClaimFormat"/></returns>
		/// <example>
		/// <code>
		/// IEntityObjectList&lt;ListClaimFormat&gt;propNameList = relation.GetSortedList(new string[] {"propName"}, ListSortDirection.Ascending);
		/// </code>
		/// </example>
		public IEntityObjectList<ListClaimFormat> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListClaimFormat> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormat>();
			// Sorting uses every name in the array in order, with a single direction applied to
			// all of them.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets the list of objects of type <see cref="ListClaimFormat" />, sorted by the comparer <c>comparer</c>.
		/// </summary>
		/// <param name="comparer">sort comparer. Use this if the query must be sorted by a property other than one provided by the Framework or if the comparer requires specific grouping.</param>
		/// <returns>List of objects of type<see cref="ListClaimFormat"/></returns>
		/// <example>
		/// <code>
		/// IEntityObjectList&lt;ListClaimFormat&gt; res = Context.FindObjectByQualifierString(
		///		Qualifier.EmptyQualifier, typeof(ListClaimFormatFactory)) as IEntityObjectList&lt;ListClaimFormat&gt;;
		/// IEntityObjectList&lt;ListClaimFormat&gt;propNameList = relation.GetSortedList(res.GetInitializedComparer("propName", ListSortDirection.Ascending));
		/// </code>
		/// </example>
		public IEntityObjectList<ListClaimFormat> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListClaimFormat> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormat>();
			// Use this for orderings the property based overloads cannot express. Whatever
			// ordering the comparer defines is applied as given.
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns the list of objects of type ListClaimFormat that satisfy the given criteria in <c>qualifierFormat</c>.
		/// </summary>
		/// <param name="qualifierFormat">A qualifier defining the search criteria.</param>
		/// <param name="parameters">the parameters for this search criteria.</param>
		/// <returns>List of object of type ListClaimFormat</returns>
		public IEntityObjectList<ListClaimFormat> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a typed ListClaimFormat list. Any other list
			// type throws InvalidCastException.
			return (IEntityObjectList<ListClaimFormat>)base.Find(qualifierFormat,  parameters);
		}
		#endregion
	}
}
