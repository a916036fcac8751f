namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;


	[ExcludeFromCodeCoverage]
	public class MedicalServicesProviderRelation : ObjectRelationBase<MedicalServicesProvider>
	{
		#region Constructor
		/// <summary>
		/// The two-argument form uses the base class's default update and delete rules.
		/// </summary>
		public MedicalServicesProviderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public MedicalServicesProviderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		#endregion
		#region Find Methods

		/// <summary>
		/// The returned copy is read-only; edits to it do not reach the relation.
		/// </summary>
		public IEntityObjectList<MedicalServicesProvider> GetReadOnlyList()
		{
			IEntityObjectList<MedicalServicesProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<MedicalServicesProvider>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Return a copy of the related collection of EntityObjects sorted on a property
		/// </summary>
		/// <remarks>
		/// Depending on the N of the relation objects in the list might not get all children that there is
		/// in the database.
		/// </remarks>
		/// <param name="propName">Property name.</param>
		/// <param name="dir">Sorting direction {None, Asc, Desc}.</param>
		/// <returns>List of EntityObjects sorted on a property.</returns>
		public IEntityObjectList<MedicalServicesProvider> GetSortedList(string propName, SortDirection dir)
		{
			// The sort runs on a copy, so the relation's own order does not change.
			IEntityObjectList<MedicalServicesProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<MedicalServicesProvider>();
			CopyToListAndSort(list, propName, dir);

			return list;
		}

		/// <summary>
		/// Return a copy of the related collection of EntityObjects with multi levels of sorting.
		/// The sort is based on the order of the propertyNames array.
		/// i.e. The first property name take precedence over the second and so on.
		/// </summary>
		/// <remarks>
		/// Depending on the N of the relation objects in the list might not get all children that there is
		/// in the database.
		/// </remarks>
		/// <param name="propertyNames">Array of Property name.</param>
		/// <param name="dir">Sorting direction {None, Asc, Desc}.</param>
		/// <returns>List of EntityObjects sorted on a property.</returns>
		public IEntityObjectList<MedicalServicesProvider> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MedicalServicesProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<MedicalServicesProvider>();
			// Earlier names in the array take precedence; all keys share one direction.
			CopyToListAndSort(list, propertyNames, dir);

			return list;
		}

		/// <summary>
		/// Return a copy of the related collection of EntityObjects with sorting according to the custom comparer.
		/// </summary>
		/// <remarks>
		/// Depending on the N of the relation objects in the list might not get all children that there is
		/// in the database.
		/// </remarks>
		/// <param name="comparer">A comparer object that inherits from System.Collections.IComparer.</param>
		/// <returns>List of EntityObjects sorted with a custom comparison algorithm.</returns>
		public IEntityObjectList<MedicalServicesProvider> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<MedicalServicesProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<MedicalServicesProvider>();
			CopyToListAndSort(list, comparer);

			return list;
		}

		public IEntityObjectList<MedicalServicesProvider> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a list of this entity type.
			return (IEntityObjectList<MedicalServicesProvider>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
