using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Related-object collection for the view entity. Each accessor copies the related objects into
	/// a new list, so the underlying relation is never exposed to callers.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPatientCareManagementReviewAcceptedWithNoSuperbillRelation : ObjectRelationBase<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>
	{
		/// <summary>
		/// Uses the base class's default update and delete rules.
		/// </summary>
		public ViewPatientCareManagementReviewAcceptedWithNoSuperbillRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		
		/// <summary>
		/// Takes explicit cascade rules. The view is read-only, so in practice these only affect
		/// how Neo handles the relation, not writes to the view.
		/// </summary>
		public ViewPatientCareManagementReviewAcceptedWithNoSuperbillRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		 
		 #region GetReadOnlyList

		/// <summary>
		/// Returns a list that represents the related entities (read-only).
		/// </summary>
		/// <returns></returns>
		new public IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> GetReadOnlyList()
		{
			// A fresh list is created on each call, so any changes to the relation made after this
			// call are not reflected in the returned list.
			IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>();
			// The base class fills the list and then locks it. Adding to or removing from it
			// afterwards will fail.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		#endregion
		
		#region GetSortedList

		/// <summary>
		/// Returns a list suitable for data binding purposes that consists of the collection of related objects sorted by the specified property.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns>The returned list is read-only and cannot be modified.</returns>
		new public IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// Sorts by a single property. propName must be an attribute name from the map.
			IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a list suitable for data binding purposes that consists of the collection of related objects sorted by the specified property.
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns>The returned list is read-only and cannot be modified.</returns>
		new public IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// Sorts by several properties in order, all in the same direction.
			IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a list suitable for data binding purposes that consists of the collection of related objects sorted by the specified property.
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		/// <remarks>The returned list is read-only and cannot be modified.</remarks>
		new public IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> GetSortedList(IComparer comparer)
		{
			// Leaves the sort order entirely to the supplied comparer.
			IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		#endregion
		
		#region Find

		/// <summary>
		/// Filters the collection of related objects using the given qualifier.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>A list containing the filtered results.</returns>
		new public IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base class returning a typed list for this entity.
			return (IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>)base.Find(qualifierFormat, parameters);
		}

		#endregion
		
	}	
}
