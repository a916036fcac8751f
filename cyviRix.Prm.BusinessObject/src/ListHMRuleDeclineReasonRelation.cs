namespace cyviRix.Prm.BusinessObject 
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using Neo.Framework;
	using Neo.Core;
	
	/// <summary>
	/// Represents a relation to many objects of type ListHMRuleDeclineReason
	/// </summary>
	/// <example>
	/// Here is an example how to use ListHMRuleDeclineReasonRelation
	/// <code>
	/// ListHMRuleDeclineReason aListHMRuleDeclineReason = objectspace.GetObject&lt;ListHMRuleDeclineReason&gt;();
	/// aListHMRuleDeclineReason.ListHMRuleDeclineReasonRelation.GetReadOnlyList();
	/// </code>
	/// </example>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHMRuleDeclineReasonRelation : ObjectRelationBase<ListHMRuleDeclineReason>
	{
		/// <summary>
		/// The relation name is passed unchanged to the Neo base, which resolves the related
		/// objects.
		/// </summary>
		public ListHMRuleDeclineReasonRelation(IEntityObject eo, String aRelation) 
			: base(eo, aRelation)	
		{
		}
		
		public ListHMRuleDeclineReasonRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)	
		{
		}
				/// <summary>
		/// Fetch all ListHMRuleDeclineReason objects from the database
		/// The returned list is read only
		/// </summary>
		/// <returns>A list of readonly ListHMRuleDeclineReason objects</returns>
		public IEntityObjectList<ListHMRuleDeclineReason> GetReadOnlyList() 
		{
			// Each list is created through the context's map factory, so it has the concrete list
			// type that ListHMRuleDeclineReasonMap.CreateEntityList builds.
			IEntityObjectList<ListHMRuleDeclineReason> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ListHMRuleDeclineReason>();
			// The base copies the current members into the list and then makes it read-only; the
			// relation itself stays editable.
			base.CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}
		/// <summary>
		/// Get a ListHMRuleDeclineReason enumeration sorted by a specific property
		/// </summary>
		/// <param name="propName">propName is the CLR name of the property used in the sorting</param>
		/// <param name="dir">The direction of the sort</param>
	
		public IEntityObjectList<ListHMRuleDeclineReason> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListHMRuleDeclineReason> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListHMRuleDeclineReason>();
			// propName is the CLR property name, not the column name, as the summary above states.
			base.CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}
	
	
	
		/// <summary>
		/// Returns a sorted EnumerationList sorted by multiple columns
		/// </summary>
		/// <param name="propertyNames">Names of the propertys to sort the list by</param>
		/// <param name="dir">The sort direction equeal for all columns</param>		
		/// <returns>A sorted EnumerationList</returns>
	
		public IEntityObjectList<ListHMRuleDeclineReason> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListHMRuleDeclineReason> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListHMRuleDeclineReason>();
			base.CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}
		/// <summary>
		/// Returns a sorted EnumerationList sorted using a comparer
		/// </summary>
		/// <param name="comparer">The comparer used to sort the list</param>
		/// <returns>A sorted EnumerationList</returns>
		public IEntityObjectList<ListHMRuleDeclineReason> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListHMRuleDeclineReason> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListHMRuleDeclineReason>();
			base.CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}
		
		/// <summary>
		/// Finds the related objects that match a qualifier format
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format</param>
		/// <param name="parameters">Parameters that match placeholders in the qualifier format</param>
		/// <returns>A list of ListHMRuleDeclineReason objects</returns>
		public new IEntityObjectList<ListHMRuleDeclineReason> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find only to narrow the return type; the cast assumes the base
			// returns this typed list.
			return (IEntityObjectList<ListHMRuleDeclineReason>)base.Find(qualifierFormat, parameters);
		}
	}
}
