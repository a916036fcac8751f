namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using Neo.Core;
	using Neo.Core.Util;

	using Neo.Framework;
	

	/// <summary>
	///	Class which represents the relation between the UIConfigurationHistoryData 
	/// table in the database and one of its parents.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class UIConfigurationHistoryDataRelation : ObjectRelationBase<UIConfigurationHistoryData>
	{
		/// <summary>
		/// The update and delete rules default to whatever the base class uses when not given.
		/// </summary>
		public UIConfigurationHistoryDataRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public UIConfigurationHistoryDataRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns all of the corresponding related data in an <i>readOnly</i> IEntityObjectList.
		/// </summary>
		/// <returns>An <i>readOnly</i> IEntityObjectList containing the related data.</returns>
		public IEntityObjectList<UIConfigurationHistoryData> GetReadOnlyList()
		{
			// The list is built through the entity map factory so it has the registered list type,
			// then filled and locked against changes.
			IEntityObjectList<UIConfigurationHistoryData> aList = ObjectContext.EntityMapFactory.CreateEntityList<UIConfigurationHistoryData>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Returns a sorted list of UIConfigurationHistoryData relations.
		/// This method uses the property's type's IComparable implementation (if exists).
		/// </summary>
		/// <param name="propName">For example, the UIConfigurationHistoryData's PropertyNames.Something property.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>A sorted list of UIConfigurationHistoryData relations.</returns>
		public IEntityObjectList<UIConfigurationHistoryData> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<UIConfigurationHistoryData> theList = ObjectContext.EntityMapFactory.CreateEntityList<UIConfigurationHistoryData>();
			// Sorting works on a copy, so the relation's own order is left unchanged.
			CopyToListAndSort(theList, propName, dir);
			return theList;
		}

		/// <summary>
		/// Returns a sorted list of UIConfigurationHistoryData relations.
		/// The list is sorted by the values in the order they are in the array
		/// This method uses the property's type's IComparable implementation (if exists).
		/// </summary>
		/// <param name="propertyNames">PropertyNames is an array of "Something" constants defined in the PropertyNames class.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>A sorted list of UIConfigurationHistoryData relations.</returns>
		public IEntityObjectList<UIConfigurationHistoryData> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<UIConfigurationHistoryData> theList = ObjectContext.EntityMapFactory.CreateEntityList<UIConfigurationHistoryData>();
			CopyToListAndSort(theList, propertyNames, dir);
			return theList;
		}

		/// <summary>
		/// Returns a sorted list of UIConfigurationHistoryData relations.
		/// The list is sorted by the order defined by the comparer.
		/// </summary>
		/// <param name="comparer">An IComparer implementation used to sort the objects.</param>
		/// <returns>A sorted list of UIConfigurationHistoryData relations.</returns>
		public IEntityObjectList<UIConfigurationHistoryData> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<UIConfigurationHistoryData> theList = ObjectContext.EntityMapFactory.CreateEntityList<UIConfigurationHistoryData>();
			CopyToListAndSort(theList, comparer);
			return theList;
		}

		/// <summary>
		/// Returns a filtered list of UIConfigurationHistoryData relations.
		/// <p>
		/// The qualifier is a format string which is passed to Qualifier.Format.
		/// </p>
		/// </summary>
		/// <param name="qualifierFormat">The qualifier string format used to filter the relation list.</param>
		/// <param name="parameters">An array of parameters passed to Qualifier.Format.</param>
		/// <returns>A filtered list of UIConfigurationHistoryData relations.</returns>
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
		public IEntityObjectList<UIConfigurationHistoryData> Find(string qualifierFormat, params object[] parameters)
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
		{
			// This hides the base Find only to narrow the return type; the filtering is done by
			// the base method.
			return (IEntityObjectList<UIConfigurationHistoryData>)(base.Find(qualifierFormat, parameters));
		}

	}
}
