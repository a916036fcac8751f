using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Related-object collection for ViewPatientProviders. Each accessor copies the related objects
	/// into a new list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPatientProvidersRelation : ObjectRelationBase<ViewPatientProviders>
	{
		/// <summary>
		/// Uses the base class's default update and delete rules.
		/// </summary>
		public ViewPatientProvidersRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		
		/// <summary>
		/// Takes explicit cascade rules. The view itself is read-only.
		/// </summary>
		public ViewPatientProvidersRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		 
		 #region GetReadOnlyList

		/// <summary>
		/// Returns a list that represents the related entities (read-only).
		/// </summary>
		/// <returns></returns>
		new public IEntityObjectList<ViewPatientProviders> GetReadOnlyList()
		{
			// A new list is created on each call, and it is made read-only after it is filled.
			IEntityObjectList<ViewPatientProviders> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientProviders>();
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
		new public IEntityObjectList<ViewPatientProviders> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// Sorts by a single property. The name must be an attribute of the view.
			IEntityObjectList<ViewPatientProviders> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientProviders>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a list suitable for data binding purposes that consists of the collection of related objects sorted by the specified property.
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns>The returned list is read-only and cannot be modified.</returns>
		new public IEntityObjectList<ViewPatientProviders> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// Sorts by several properties in order, all in one shared direction.
			IEntityObjectList<ViewPatientProviders> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientProviders>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a list suitable for data binding purposes that consists of the collection of related objects sorted by the specified property.
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		/// <remarks>The returned list is read-only and cannot be modified.</remarks>
		new public IEntityObjectList<ViewPatientProviders> GetSortedList(IComparer comparer)
		{
			// The order is whatever the supplied comparer defines.
			IEntityObjectList<ViewPatientProviders> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientProviders>();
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
		new public IEntityObjectList<ViewPatientProviders> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base class returning a typed list for this entity.
			return (IEntityObjectList<ViewPatientProviders>)base.Find(qualifierFormat, parameters);
		}

		#endregion
		
	}	
}
