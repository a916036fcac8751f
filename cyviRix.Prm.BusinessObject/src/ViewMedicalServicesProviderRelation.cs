/*
 * Gives typed access to a named relation held by an owning entity object. Each Get method asks the
 * context's EntityMapFactory for a new typed list and then fills it through a base copy helper.
 * The copy helper either marks the list read-only or sorts it by property names or by a comparer.
 * Find hides the base Find and casts its result to the typed list interface.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relation for ViewMedicalServicesProvider
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMedicalServicesProviderRelation : ObjectRelationBase<ViewMedicalServicesProvider>
	{
		#region Constructors

		/// <summary>
		/// Uses the base class's default update and delete rules.
		/// </summary>
		public ViewMedicalServicesProviderRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}

		// Give client code a way to use a different rule for updates and deletes
		public ViewMedicalServicesProviderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region GetReadOnlyList

		public IEntityObjectList<ViewMedicalServicesProvider> GetReadOnlyList()
		{
			// A new list object is created on each call, so callers never receive the relation's
			// own collection.
			IEntityObjectList<ViewMedicalServicesProvider> theList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMedicalServicesProvider>();
			this.CopyToListAndMakeReadOnly(theList);
			return theList;
		}
		#endregion

		#region GetSortedList

		/// <summary>
		/// Copies the relation's entries into a new list and sorts it by the single property in the
		/// given direction.
		/// </summary>
		public IEntityObjectList<ViewMedicalServicesProvider> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewMedicalServicesProvider> theList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMedicalServicesProvider>();
			this.CopyToListAndSort(theList, propName, dir);
			return theList;
		}

		/// <summary>
		/// Sorts by several properties in one direction; the order of propertyNames sets their
		/// priority in the sort.
		/// </summary>
		public IEntityObjectList<ViewMedicalServicesProvider> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewMedicalServicesProvider> theList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMedicalServicesProvider>();
			this.CopyToListAndSort(theList, propertyNames, dir);
			return theList;
		}

		/// <summary>
		/// Sorts by the supplied non-generic IComparer instead of by property names.
		/// </summary>
		public IEntityObjectList<ViewMedicalServicesProvider> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewMedicalServicesProvider> theList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMedicalServicesProvider>();
			this.CopyToListAndSort(theList, comparer);
			return theList;
		}

		#endregion
	        #region Find

		/// <summary>
		/// Because of the new modifier, a call made through a reference of the base type runs the
		/// base Find and returns an untyped result.
		/// </summary>
		public new IEntityObjectList<ViewMedicalServicesProvider> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewMedicalServicesProvider>)base.Find(qualifierFormat, parameters);
		}
		#endregion

	}
}
