namespace  cyviRix.Prm.BusinessObject
{ 
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;		
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	/// <summary>
	/// Strongly Typed Relationship Object for ListGenderIdentity.
	/// </summary>	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListGenderIdentityRelation : ObjectRelationBase<ListGenderIdentity>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eo">The parent object instance that represents one side of the relationship.</param>
		/// <param name="aRelation">ObjectRelation type instance that represents the relationship being looked up.</param>
		public ListGenderIdentityRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{	
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eo">The parent object instance that represents one side of the relationship.</param>
		/// <param name="aRelation">ObjectRelation type instance that represents the relationship being looked up.</param>
		/// <param name="updateRule">The Update Rule. </param>
		/// <param name="deleteRule">The Delete Rule.</param>
		public ListGenderIdentityRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule )
		{
		}

		/// <summary>
		/// Gets a read only list of the related objects.
		/// </summary>
		/// <returns>A EntityObjectList of types ListGenderIdentity instances.</returns>
		public new IEntityObjectList<ListGenderIdentity> GetReadOnlyList()
		{
			// The list is created empty by the context's map factory and then filled with the
			// related objects and marked read-only.
			IEntityObjectList<ListGenderIdentity> rwList = ObjectContext.EntityMapFactory.CreateEntityList<ListGenderIdentity>();
			this.CopyToListAndMakeReadOnly(rwList);
			return rwList;
		}
		
		/// <summary>
		/// Gets a sorted list of the related objects.
		/// </summary>
		/// <param name="propName">The property name to sort by.</param>
		/// <param name="dir">The sort direction being used.</param>
		/// <returns>A EntityObjectList of sorted type ListGenderIdentity instances.</returns>
		public new IEntityObjectList<ListGenderIdentity> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListGenderIdentity> wList = ObjectContext.EntityMapFactory.CreateEntityList<ListGenderIdentity>();
			// Sorting happens on a copy, so the relation's own ordering is untouched.
			this.CopyToListAndSort(wList, propName, dir);
			return wList;
		}
		
		/// <summary>
		/// Gets a sorted list of the related objects.
		/// </summary>
		/// <param name="propertyNames">The property names to sort by.</param>
		/// <param name="dir">The sort direction being used.</param>
		/// <returns>A EntityObjectList of sorted type ListGenderIdentity instances.</returns>
		public new IEntityObjectList<ListGenderIdentity> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListGenderIdentity> wList = ObjectContext.EntityMapFactory.CreateEntityList<ListGenderIdentity>();
			// Properties are compared in array order, each later name breaking ties left by the
			// earlier ones.
			this.CopyToListAndSort(wList, propertyNames, dir);
			return wList;
		}
		
		/// <summary>
		/// Gets a sorted list of the related objects using a custom comparer.
		/// </summary>
		/// <param name="comparer">The IComparer instance to use.</param>
		/// <returns>A EntityObjectList of sorted type ListGenderIdentity instances.</returns>
		public new IEntityObjectList<ListGenderIdentity> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListGenderIdentity> wList = ObjectContext.EntityMapFactory.CreateEntityList<ListGenderIdentity>();
			// The comparer receives ListGenderIdentity instances from the copied list.
			this.CopyToListAndSort(wList, comparer);
			return wList;
		}
	
		/// <summary>
		/// Find an EntityObjectList for the ListGenderIdentity based on an objects relationship.
		/// </summary>
		/// <param name="qualifierFormat">Format of the qualifier based on String.Format rules</param>
		/// <param name="parameters">Parameter list, based on String.Format rules</param>
		/// <returns>List of matching objects</returns>
		public new IEntityObjectList<ListGenderIdentity> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast holds only if the base returns a list typed for ListGenderIdentity;
			// otherwise it throws InvalidCastException.
			return (IEntityObjectList<ListGenderIdentity>)base.Find(qualifierFormat, parameters);
		}
	}
}
