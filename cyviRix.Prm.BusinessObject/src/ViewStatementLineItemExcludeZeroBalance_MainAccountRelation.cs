namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using System.Collections;
	using Neo.Framework;
	using Neo.Core;

	/// <summary>
	/// Relation class to be used with the entity object class of the same name.  
	/// Use this class to help navigate from a source object to related objects via foreign keys.  
	/// </summary>

	[ExcludeFromCodeCoverage]
	public class ViewStatementLineItemExcludeZeroBalance_MainAccountRelation : ObjectRelationBase<ViewStatementLineItemExcludeZeroBalance_MainAccount>
    {

		/// <summary>
		/// Navigates from a source object to these view rows through the relation named by
		/// aRelation.
		/// </summary>
		public ViewStatementLineItemExcludeZeroBalance_MainAccountRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ViewStatementLineItemExcludeZeroBalance_MainAccountRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// HIGH PERF: Copies related objects into a list and makes them all readonly.  
		/// </summary>
		public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> GetReadOnlyList()
		{
			IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalance_MainAccount>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// HIGH PERF: Copies related objects into a list and sorts the list using the propName provided. 
		/// This only provides comparisons for the asc and desc sorting directions, not none.
		/// </summary>
		public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalance_MainAccount>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
	
		/// <summary>
		/// HIGH PERF: Copies related objects into a list and sorts the list using the propertyNames provided. 
		/// This only provides comparisons for the asc and desc sorting directions, not none.
		/// </summary>
		public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalance_MainAccount>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}	
		
		/// <summary>
		/// HIGH PERF: Copies related objects into a list and sorts the list using the comparer provided. 
		/// </summary>
		public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalance_MainAccount>();
			CopyToListAndSort(list, comparer);
			return list;
		}
	
		/// <summary>
		/// The base result is cast to the typed list, so the base must build its list for this
		/// entity type.
		/// </summary>
		public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount>) base.Find(qualifierFormat , parameters);
		}
	}
}
