using Neo.Framework;
using Neo.Core;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Wraps one named relation of an entity so its ProviderDirectory members can be read as typed
	/// lists; every list method returns a new list and leaves the relation itself as it was.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProviderDirectoryRelation: ObjectRelationBase<ProviderDirectory>
	{
		/// <summary>
		/// Creates an instance of ProviderDirectoryRelation
		/// </summary>
		/// <param name="eo">The entity object.</param>
		/// <param name="aRelation">The relation.</param>
		public ProviderDirectoryRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Creates an instance of ProviderDirectoryRelation
		/// </summary>
		/// <param name="eo">The entity object.</param>
		/// <param name="aRelation">The relation.</param>
		/// <param name="deleteRule">The delete rule.</param>
		/// <param name="updateRule">The update rule.</param>
		public ProviderDirectoryRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Gets a read-only list of ProviderDirectory objects.
		/// </summary>
		/// <returns>An IEntityObjectList list.</returns>
		public IEntityObjectList<ProviderDirectory> GetReadOnlyList()
		{
			// The new list comes from the context's entity map factory, so it is the list type
			// registered for ProviderDirectory rather than a plain collection.
			IEntityObjectList<ProviderDirectory> newList = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDirectory>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}

		/// <summary>
		/// Gets a sorted list of ProviderDirectory objects.
		/// </summary>
		/// <param name="propName">The name of the property to sort the list on.</param>
		/// <param name="dir">The direction of the sort.  Either SortDirection.Ascending or SortDirection.Descending</param>
		/// <returns>An IEntityObjectList list.</returns>
		public IEntityObjectList<ProviderDirectory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ProviderDirectory> newList = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDirectory>();
			// Sorting happens on the copy only; the relation keeps its own order.
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}
		/// <summary>
		/// Gets a sorted list of ProviderDirectory objects.
		/// </summary>
		/// <param name="propertyNames">A list of property names to sort on.</param>
		/// <param name="dir">The direction of the sort.  Either SortDirection.Ascending or SortDirection.Descending</param>
		/// <returns>An IEntityObjectList list.</returns>
		public IEntityObjectList<ProviderDirectory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ProviderDirectory> newList = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDirectory>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}
		/// <summary>
		/// Gets a sorted list of ProviderDirectory objects.
		/// </summary>
		/// <param name="comparer">An object that implement the IComparer interface.</param>
		/// <returns>An IEntityObjectList list.</returns>
		public IEntityObjectList<ProviderDirectory> GetSortedList(IComparer comparer)
		{
			// The comparer receives untyped objects, so it must cope with ProviderDirectory
			// instances.
			IEntityObjectList<ProviderDirectory> newList = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDirectory>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}
		
		/// <summary>
		/// Finds ProviderDirectory objects based purely on the qualifier.
		/// </summary>
		/// <param name=" qualifierFormat">The format string.  Behaves in the same way as String.Format syntax</param>
		/// <param name=" parameters">An array of objects to use as parameters when qualifierFormat is passed to Qualifier.Format().  These objects will be added directly as parameters</param>		
		/// <returns>An IEntityObjectList containing ProviderDirectory objects.</returns>
		public IEntityObjectList<ProviderDirectory> Find( string qualifierFormat, params object[] parameters )
		{
			// The cast assumes the base search returns a list built for ProviderDirectory; any
			// other list type would throw InvalidCastException here.
			return (IEntityObjectList<ProviderDirectory>)base.Find( qualifierFormat, parameters );
		}

	}
}
