using System;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object Factory class for table 'RelPatientCP_HealthConcern_ObservationItem'
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPatientCP_HealthConcern_ObservationItemFactory : Neo.Framework.ObjectFactoryTable<RelPatientCP_HealthConcern_ObservationItem>
	{

		public RelPatientCP_HealthConcern_ObservationItemFactory(Neo.Core.ObjectContext context)
			: base(context)
		{}

		#region CreateObject
		public RelPatientCP_HealthConcern_ObservationItem CreateObject(System.Guid pkvalue)
		{
			// The key array has one element because the table has a single Guid primary key.
			return base.CreateObject(new object[] {pkvalue});
		}
		#endregion

		#region ReplaceObject
		public RelPatientCP_HealthConcern_ObservationItem ReplaceObject(System.Guid arg0)
		{
			// This replaces the cached object with a fresh load from the database, unlike
			// FindObject, which may return the cached copy.
			return base.ReloadObject(new object[] {arg0});
		}
		#endregion

		#region FindObject
		public RelPatientCP_HealthConcern_ObservationItem FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		#endregion

		#region Find
		/// <summary>
		/// Gets a list of RelPatientCP_HealthConcern_ObservationItem objects by their properties, using the Neo.Core.Qualifier object for fine-grained searching.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_ObservationItem> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_ObservationItem> Find(string qualifierFormat, params object[] parameters)
		{
			// Format substitutes the parameters into the qualifier text, so values are passed
			// separately instead of being joined into the string.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		#endregion

		#region FetchEntityList -- Stored Procedures
		/// <summary>
		/// Returns an Neo.Core.IEntityObjectList of RelPatientCP_HealthConcern_ObservationItem objects by executing the steadystate stored procedure
		/// </summary>
		/// <param name="sSPName">The name of the steadystate stored procedure to run</param>
		/// <param name="args">A set of name-value pairs that match the parameter definitions in the stored procedure. These are used to populate the @parameter list of the stored procedure.</param>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_ObservationItem> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result is taken as rows of this table; a result with other
			// columns does not map to these objects.
			return (Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_ObservationItem>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion

		#region FindAllObjects
		/// <summary>
		/// Gets a list of all Neo.Core.IEntityObject objects of type RelPatientCP_HealthConcern_ObservationItem
		/// </summary>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_ObservationItem> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_ObservationItem>)base.FindAllObjects();
		}
		#endregion
		
		#region ReplaceEntityList
		/// <summary>
		/// Returns an Neo.Core.IEntityObjectList of RelPatientCP_HealthConcern_ObservationItem objects by executing the steadystate stored procedure
		/// <para>
		/// After executing the stored procedure, all objects who are children of the RelPatientCP_HealthConcern_ObservationItem objects including RelPatientCP_HealthConcern_ObservationItem objects themselves will be flushed from the cache and replaced with the objects returned
		/// </para>
		///</summary>
		/// <param name="sSPName">The name of the steadystate stored procedure to run</param>
		/// <param name="args">A set of name-value pairs that match the parameter definitions in the stored procedure. These are used to populate the @parameter list of the stored procedure.</param>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_ObservationItem> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Runs through the context so that cached children are flushed as well, and only
			// objects loaded earlier may be dropped.
			return (Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_ObservationItem>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion
		
		#region FindWithLimit
		/// <summary>
		/// Gets a list of RelPatientCP_HealthConcern_ObservationItem objects by their properties, but only having a max of the limit specified.
		/// </summary>
		/// <param name="limit">The max number of items to return</param>
		/// <param name="qualifierFormat">The qualifier to restrict query by</param>
		/// <param name="parameters">Arguements for the qualifier</param>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_ObservationItem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many rows come back; the qualifier is built the same way as in
			// Find.
			return (Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_ObservationItem>)base.FindWithLimit(limit, q);
		}
		#endregion
		
	}
}

#pragma warning restore 1591
