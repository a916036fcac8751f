using System;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// RelPatientCP_Goal_PatientCP_HealthConcernFactory is used to create and retrieve RelPatientCP_Goal_PatientCP_HealthConcern objects
	/// </summary>
	/// <remarks>
	/// This class is thread-safe.
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPatientCP_Goal_PatientCP_HealthConcernFactory : ObjectFactoryTable<RelPatientCP_Goal_PatientCP_HealthConcern>
	{
		public RelPatientCP_Goal_PatientCP_HealthConcernFactory(Neo.Core.ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates a new RelPatientCP_Goal_PatientCP_HealthConcern object and initializes its primary key property.
		/// </summary>
		/// <param name="pkvalue">The value to initialize to the primary key.</param>
		/// <returns>The newly created RelPatientCP_Goal_PatientCP_HealthConcern object.</returns>
		public RelPatientCP_Goal_PatientCP_HealthConcern CreateObject(System.Guid pkvalue)
		{
	  		// The key is wrapped in an array because the base API takes composite keys.
	  		return CreateObject(new object[] {pkvalue});
		}
		public RelPatientCP_Goal_PatientCP_HealthConcern ReplaceObject(System.Guid arg0)
		{
			// Reloads the row from the store, replacing any copy in the context.
			return base.ReloadObject(new object[] {arg0});
		}
		public RelPatientCP_Goal_PatientCP_HealthConcern FindObject(System.Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters fill the format placeholders inside the qualifier, not by joining
			// strings.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows of this table.
			return (IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> FindAllObjects()
		{
			return (IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern>)base.FindAllObjects();
		}
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context and replaces entities that are
			// already loaded.
			return (IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern>)base.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Finds a list of RelPatientCP_Goal_PatientCP_HealthConcern objects using the qualifier and imposes a limit on the number of rows searched in the backend
		/// data store. This method is useful when searching large tables where an unconstrained query would be impractical due to query performance
		/// limitations.
		/// </summary>
		/// <param name="limit">Table rows to search in backend. Matching rows in ObjectContext are not counted.</param>
		/// <param name="qualifierFormat">The string containing a qualifier format used to retrieve objects.</param>
		/// <param name="parameters">Object instances that will replace the format specifiers in the format string.</param>
		/// <returns>A possibly empty list of RelPatientCP_Goal_PatientCP_HealthConcern objects.</returns>
		/// <remarks>
		/// Data types in the limit qualifier should match the data types as represented by the backend data
		/// store.
		/// </remarks>
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps backend rows searched, not matches returned; context-only matches can
			// add to the result.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern>) base.FindWithLimit(limit, q);
		}
	}
}
