using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A class that represents a collection of VieweRxDownloadSetting_Provider attached to a relationship
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VieweRxDownloadSetting_ProviderRelation : Neo.Framework.ObjectRelationBase<VieweRxDownloadSetting_Provider>
	{
		/// <summary>Constructor that will map the context to this relation.</summary>
		/// <remarks>This constructor will throw an exception if the relation is not a ChildType for the relationship.</remarks>
		public VieweRxDownloadSetting_ProviderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary> Constructor that will map the context to this relation</summary>
		/// <remarks>This constructor will throw an exception if the relation is not a ChildType for the relationship.</remarks>
		/// <param name="updateRule">the update rule</param>
		/// <param name="deleteRule">the delete rule</param>
		public VieweRxDownloadSetting_ProviderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Gets a readonly entity list object of type <see cref="VieweRxDownloadSetting_Provider"/> that contains 
		/// a copy of the values in the related collection.
		/// </summary>
		/// <returns>An <see cref="IEntityObjectList"/> that is read only.</returns>
		public IEntityObjectList<VieweRxDownloadSetting_Provider> GetReadOnlyList()
		{
			// Each call builds a new list, so changing the returned list does not alter the
			// relation.
			IEntityObjectList<VieweRxDownloadSetting_Provider> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDownloadSetting_Provider>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Gets a sorted entity list object of type <see cref="VieweRxDownloadSetting_Provider"/> that contains 
		/// a copy of the sorted values in the related collection.
		/// </summary>
		/// <param name="propName">The property to sort on.</param>
		/// <param name="dir">The direction to sort on (ascending or descending).</param>
		/// <remarks>This is intended to quickly provide a copy of data to bind to the UI.</remarks>
		/// <returns>A <see cref="IEntityObjectList"/> that contains the values.</returns>
		public IEntityObjectList<VieweRxDownloadSetting_Provider> GetSortedList(string propName, SortDirection dir)
		{
			// The sort runs on a copy, so the relation's own order is left unchanged.
			IEntityObjectList<VieweRxDownloadSetting_Provider> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDownloadSetting_Provider>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted entity list object of type <see cref="VieweRxDownloadSetting_Provider"/> that contains 
		/// a copy of the sorted values in the related collection.
		/// </summary>
		/// <param name="propertyNames">Properties to sort on, in the order to sort them</param>
		/// <param name="dir">The direction to sort on (ascending or descending).</param>
		/// <remarks>This is intended to quickly provide a copy of data to bind to the UI.</remarks>
		/// <returns>A <see cref="IEntityObjectList"/> that contains the values.</returns>
		public IEntityObjectList<VieweRxDownloadSetting_Provider> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// The properties are applied in array order, with the first as the primary sort key.
			IEntityObjectList<VieweRxDownloadSetting_Provider> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDownloadSetting_Provider>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted entity list object of type <see cref="VieweRxDownloadSetting_Provider"/> that contains 
		/// a copy of the sorted values in the related collection.
		/// </summary>
		/// <param name="comparer">The comparer used to sort the items.</param>
		/// <remarks>This is intended to quickly provide a copy of data to bind to the UI.</remarks>
		/// <returns>A <see cref="IEntityObjectList"/> that contains the values.</returns>
		public IEntityObjectList<VieweRxDownloadSetting_Provider> GetSortedList(System.Collections.IComparer comparer)
		{
			// The comparer receives the entity objects directly.
			IEntityObjectList<VieweRxDownloadSetting_Provider> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDownloadSetting_Provider>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}


		/// <summary>
		/// Finds a subset of objects from the owner's list using the specified qualifier.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format</param>
		/// <param name="parameters">The string format parameters</param>
		/// <returns>A smaller list</returns>
		public IEntityObjectList<VieweRxDownloadSetting_Provider> Find(string qualifierFormat, params object[] parameters)
		{
			// Filters the owner's related objects, not the whole table, and casts the result to
			// the typed list.
			return (IEntityObjectList<VieweRxDownloadSetting_Provider>) base.Find(qualifierFormat, parameters);
		}
	}
}
