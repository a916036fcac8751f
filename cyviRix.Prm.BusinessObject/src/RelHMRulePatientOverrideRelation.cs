namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
    /// This class manages a one to many relationship.
    /// </summary>
    
	[ExcludeFromCodeCoverage]
	public class RelHMRulePatientOverrideRelation: ObjectRelationBase<RelHMRulePatientOverride>
	{
		public RelHMRulePatientOverrideRelation(IEntityObject eo, string aRelation): base(eo, aRelation) 
		{
		
		}
		
		public RelHMRulePatientOverrideRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
	
		/// <summary>
		/// GetReadOnlyList method
		/// </summary>
		public new Neo.Core.IEntityObjectList<RelHMRulePatientOverride> GetReadOnlyList()
		{
			// Each call builds a new list, so later changes to the relation do not show up in a
			// list already returned.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRulePatientOverride>();
			// The returned list is a read-only copy of the related records.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// GetSortedList method
		/// </summary>
		/// <param name="propName">propName parameter</param>
		/// <param name="dir">dir parameter</param>
		
		public new Neo.Core.IEntityObjectList<RelHMRulePatientOverride> GetSortedList(string propName, SortDirection dir)
		{   
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRulePatientOverride>();
			// Sorting is done on the copy; the order of the relation itself does not change.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// GetSortedList method
		/// </summary>
		/// <param name="propertyNames">propertyNames parameter</param>
		/// <param name="dir">dir parameter</param>
		
		public new Neo.Core.IEntityObjectList<RelHMRulePatientOverride> GetSortedList(string[] propertyNames, SortDirection dir)
		{   
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRulePatientOverride>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// GetSortedList method
		/// </summary>
		/// <param name="comparer">comparer parameter</param>
		
		public new Neo.Core.IEntityObjectList<RelHMRulePatientOverride> GetSortedList(System.Collections.IComparer comparer)
		{   
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRulePatientOverride>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Find method
		/// </summary>
		/// <param name="qualifierFormat">qualifierFormat parameter</param>
		/// <param name="parameters">parameters parameter</param>
		/// <returns>Return value</returns>
		
		public new Neo.Core.IEntityObjectList<RelHMRulePatientOverride> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a list typed for RelHMRulePatientOverride; if
			// it does not, it throws InvalidCastException.
			return (IEntityObjectList<RelHMRulePatientOverride>)base.Find(qualifierFormat, parameters);
		}
	}
}
