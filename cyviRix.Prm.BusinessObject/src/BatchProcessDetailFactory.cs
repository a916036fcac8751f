using System;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Object Factory for BatchProcessDetail
	/// </summary>
	[ExcludeFromCodeCoverage]	
	public class BatchProcessDetailFactory : ObjectFactoryTable<BatchProcessDetail> {
		/// <summary>
		/// Table-backed factory keyed by the single Guid column BatchProcessDetailUid.
		/// </summary>
		public BatchProcessDetailFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Create a new instance from the factory.
		/// </summary>
		/// <param name="pkvalue">Primary Key value of the instance.</param>
		/// <returns>An instance of BatchProcessDetail.</returns>
		public BatchProcessDetail CreateObject(Guid pkvalue) {
			// The key is wrapped in a one-element array because the base takes composite keys as
			// object arrays.
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Replaces an instance in this factory with a new instance representing the same row
		/// in the database.  The old instance is removed from the factory and all collections that
		/// contained it.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>The new instance of BatchProcessDetail</returns>
		public BatchProcessDetail ReplaceObject(Guid arg0) {
			// Reloads the row for this key; references to the old instance no longer belong to the
			// factory or its collections.
			return base.ReloadObject(new object[] {arg0});
		}
		
		/// <summary>
		/// Finds an instance based on the specified primary key.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>The instance of BatchProcessDetail found, or null.</returns>
		public BatchProcessDetail FindObject(Guid arg0) {
			// Returns null when no instance has this key.
			return base.FindObject(new object[] {arg0});
		}
		
		/// <summary>
		/// Find a set of BatchProcessDetail's based on a qualifier.
		/// </summary>
		/// <param name="q">Qualifier object to apply against the filter.</param>
		/// <returns>List of BatchProcessDetail's that matched the qualifier conditions.</returns>
		public IEntityObjectList<BatchProcessDetail> Find(Qualifier q) {
			 return base.Find(q);
		}
		/// <summary>
		/// Find a set of BatchProcessDetail's based on a qualifier format including optional parameters.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier string with argument placeholders.</param>
		/// <param name="parameters">Optional qualifier arguments.</param>
		/// <returns>List of BatchProcessDetail's that matched the qualifier conditions.</returns>
		public IEntityObjectList<BatchProcessDetail> Find(string qualifierFormat, params object[] parameters) {
			// Placeholders in qualifierFormat are filled from parameters in order, so their count
			// and order must match.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Convenience to call an associated stored procedure and materialize entities from the rows returned.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Optional stored procedure arguments.</param>
		/// <returns>A list of entities matching the stored procedure results.</returns>
		public IEntityObjectList<BatchProcessDetail> FetchEntityList(string sSPName, params object[] args) {
			// The cast assumes the stored procedure returns rows shaped like the
			// BatchProcessDetail table.
			return (IEntityObjectList<BatchProcessDetail>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Find all the BatchProcessDetail objects from an anchor in the ObjectModel.
		/// </summary>
		/// <returns>List of all the BatchProcessDetail objects</returns>
		public IEntityObjectList<BatchProcessDetail> FindAllObjects() {
			return (IEntityObjectList<BatchProcessDetail>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Convenience to call an associated stored procedure, replace these BatchProcessDetails, with the results returned.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Optional stored procedure arguments.</param>
		/// <returns>A list of entities replacing list with matching the stored procedure results.</returns>
		public IEntityObjectList<BatchProcessDetail> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context rather than this factory, so the procedure's rows replace
			// the entities already held.
			return (IEntityObjectList<BatchProcessDetail>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Find a set of BatchProcessDetail's based on a qualifier format including optional parameters.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier string with argument placeholders.</param>
		/// <param name="parameters">Optional qualifier arguments.</param>
		/// <returns>List of BatchProcessDetail's that matched the qualifier conditions.</returns>
		public IEntityObjectList<BatchProcessDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// Same formatting rule as Find; limit caps how many matches are returned.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<BatchProcessDetail>)base.FindWithLimit(limit, q);
		}
	}
}
