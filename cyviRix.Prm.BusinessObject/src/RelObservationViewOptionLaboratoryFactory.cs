namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// RelObservationViewOptionLaboratory factory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelObservationViewOptionLaboratoryFactory : ObjectFactoryTable<RelObservationViewOptionLaboratory> {
		public RelObservationViewOptionLaboratoryFactory (ObjectContext context) : base(context) {}

		/// <summary>
		/// Preferred method for creating a new instance
		/// </summary>
		public RelObservationViewOptionLaboratory CreateObject(System.Guid pkvalue) {
			// The key is supplied by the caller rather than generated.
			return base.CreateObject(pkvalue);
}

		/// <summary>
		/// Refreshes the object from the database by it's primary key.
		/// </summary>
		/// <returns>The refreshed object.</returns>
public RelObservationViewOptionLaboratory ReplaceObject(System.Guid arg0) {
			// Reloads from the database, discarding any in-memory values for this key.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// The FindObject methods finds a particular RelObservationViewOptionLaboratory by it's primary key.
		/// </summary>
public RelObservationViewOptionLaboratory FindObject(System.Guid arg0) {
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Find a list of entities using a qualifier.
		/// </summary>
		/// <param name="q">The qualifier describing the expression tree</param>
		/// <returns>The list of entities matching the qualifier.</returns>
		public IEntityObjectList<RelObservationViewOptionLaboratory> Find(Qualifier q)
 {
			return base.Find(q);
		}

		/// <summary>
		/// Queries the database with the passed in query.
		/// </summary>
		public IEntityObjectList<RelObservationViewOptionLaboratory> Find(string qualifierFormat, params object[] parameters) {
			// The qualifier text is a format string with placeholders filled from parameters, not
			// by concatenation.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Calls a SQL Stored Proc to return a list.
		/// </summary>
		public IEntityObjectList<RelObservationViewOptionLaboratory> FetchEntityList(string sSPName, params object[] args) {
			// The cast assumes the stored procedure returns rows of this entity's table.
			return (IEntityObjectList<RelObservationViewOptionLaboratory>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Gets all the objects in the database.
		/// </summary>
		/// <returns>List of entity objects</returns>
		public IEntityObjectList<RelObservationViewOptionLaboratory> FindAllObjects() {
			return (IEntityObjectList<RelObservationViewOptionLaboratory>) base.FindAllObjects();
		}

		/// <summary>
		/// Calls a SQL Stored Proc to return a list and replace the rows.
		/// </summary>
		public IEntityObjectList<RelObservationViewOptionLaboratory> ReplaceEntityList(string sSPName, params object[] args) {
			// Rows returned by the procedure replace those already held in the context.
			return (IEntityObjectList<RelObservationViewOptionLaboratory>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Queries the database with the passed in query.  Limiting the result size to the passed in limit.
		/// </summary>
		/// <param name="limit">The maximum size of the result set.</param>
		/// <param name="qualifierFormat">The qualifier in printf format.</param>
		/// <param name="parameters">The parameter list in printf format.</param>
		public IEntityObjectList<RelObservationViewOptionLaboratory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// limit caps the rows returned by the query.
			return (IEntityObjectList<RelObservationViewOptionLaboratory>) base.FindWithLimit(limit, q);
		}
	}
}
