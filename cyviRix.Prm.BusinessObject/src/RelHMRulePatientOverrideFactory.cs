namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
    /// Factory class for managing insert/update/deletes of RelHMRulePatientOverride
    /// </summary>
    
	[ExcludeFromCodeCoverage]
	public class RelHMRulePatientOverrideFactory : ObjectFactoryTable<RelHMRulePatientOverride>
	{
		public RelHMRulePatientOverrideFactory(ObjectContext context) : base(context)
		{
        }
		
		/// <summary>
		/// CreateObject method.
		/// </summary>
		/// <returns>Return value</returns>

		
		public RelHMRulePatientOverride CreateObject(System.Guid pkvalue)
		{
			// The given Guid becomes the primary key of the new record; the constructor then
			// supplies defaults for every other unset column.
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// ReplaceObject method
		/// </summary>
		/// <param name="RelHMRulePatientOverrideUid">RelHMRulePatientOverrideUid parameter</param>
		/// <returns>Return value</returns>
		public RelHMRulePatientOverride ReplaceObject(System.Guid RelHMRulePatientOverrideUid)
		{
			// Despite its name, this reloads the record with this key through ReloadObject.
			return base.ReloadObject(RelHMRulePatientOverrideUid);
		}
		
		/// <summary>
		/// FindObject method
		/// </summary>
		/// <param name="RelHMRulePatientOverrideUid">RelHMRulePatientOverrideUid parameter</param>
		/// <returns>Return value</returns>
		public RelHMRulePatientOverride FindObject(System.Guid RelHMRulePatientOverrideUid)
		{
			return base.FindObject(RelHMRulePatientOverrideUid);
		}
		
		/// <summary>
		/// Find method
		/// </summary>
		/// <param name="q">q parameter</param>
		/// <returns>Return value</returns>
		public new Neo.Core.IEntityObjectList<RelHMRulePatientOverride> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Find method
		/// </summary>
		/// <param name="qualifierFormat">qualifierFormat parameter</param>
		/// <param name="parameters">parameters parameter</param>
		/// <returns>Return value</returns>
		public new Neo.Core.IEntityObjectList<RelHMRulePatientOverride> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the query filter from the format string and its parameters.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// FetchEntityList storedprocedure method
		/// </summary>
		/// <returns>Return value</returns>
		public new IEntityObjectList<RelHMRulePatientOverride> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return rows for this table, otherwise the cast to this
			// list type throws.
			return (IEntityObjectList<RelHMRulePatientOverride>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// FindAllObjects method
		/// </summary>
		/// <returns>Return value</returns>
		public new Neo.Core.IEntityObjectList<RelHMRulePatientOverride> FindAllObjects()
		{
			return (IEntityObjectList<RelHMRulePatientOverride>)base.FindAllObjects();
		}
		
		/// <summary>
		/// ReplaceEntityList method
		/// </summary>
		/// <param name="sSPName">sSPName parameter</param>
		/// <param name="args">args parameter</param>
		/// <returns>Return value</returns>
		public Neo.Core.IEntityObjectList<RelHMRulePatientOverride> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes to the context, not the factory base, so the stored procedure result
			// replaces the entities it loads in the context.
			return (IEntityObjectList<RelHMRulePatientOverride>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// FindWithLimit method
		/// </summary>
		/// <param name="limit">limit parameter</param>
		/// <param name="qualifierFormat">qualifierFormat parameter</param>
		/// <param name="parameters">parameters parameter</param>
		/// <returns>Return value</returns>
		public new Neo.Core.IEntityObjectList<RelHMRulePatientOverride> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many records come back; the filter is built the same way as in
			// Find.
			return (IEntityObjectList<RelHMRulePatientOverride>)base.FindWithLimit(limit, q);
		}
		
	}
}
