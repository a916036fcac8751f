#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System;
	using Neo.Core;
    using Neo.Framework;

	/// <summary>
	/// Factory class for CreditGroupPostBatch
	/// </summary>	
	public class CreditGroupPostBatchFactory : ObjectFactoryTable<CreditGroupPostBatch> {
		/// <summary>
		/// Each factory is bound to one ObjectContext; objects it creates or finds belong to that
		/// context.
		/// </summary>
		public CreditGroupPostBatchFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Creates a new object in the database of the type CreditGroupPostBatch
		/// </summary>
		/// <param name="pkvalue">The primary key value to create the object based upon</param>
		/// <returns>The created object of type CreditGroupPostBatch</returns>	
		public CreditGroupPostBatch CreateObject(Guid pkvalue) {
			// The single key value is wrapped in an array because the base method takes composite
			// keys.
			return base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Replaces an existing CreditGroupPostBatch object.  
		/// </summary>
		/// <param name="arg0">The primary key value to create the object based upon</param>
		/// <returns>The replaced object of type CreditGroupPostBatch</returns>	
		public CreditGroupPostBatch ReplaceObject(Guid arg0) {
			// Reloads the row for this key, so unsaved changes to it are replaced.
			return ReloadObject(arg0);
		}

		/// <summary>
		/// Provides access to FindObject, using the CreditGroupPostBatchUid as the criteria
		/// </summary>
		/// <returns>Returns CreditGroupPostBatch</returns>
		new public CreditGroupPostBatch FindObject(Guid arg0) {
			return (CreditGroupPostBatch) base.FindObject(arg0);
		}

		public new IEntityObjectList<CreditGroupPostBatch> Find(Qualifier q) {
			return base.Find(q);
		}
		public new IEntityObjectList<CreditGroupPostBatch>Find(string qualifierFormat,  params Object[] parameters) {
			// The format string and parameters go through Qualifier.Format, so values are passed
			// in as parameters and not joined into the query text.
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		//stored procedure
		/// <summary>
		/// Used as a lookup to find a IEntityObjectList of CreditGroupPostBatch using by string name of stored procedure name
		/// </summary>
		/// <returns>An of Objects of type CreditGroupPostBatch</returns>
		public IEntityObjectList<CreditGroupPostBatch> FetchEntityList(string sSPName, params object[] args) {
			// The result is cast, so the stored procedure must return rows of this table.
			return (IEntityObjectList<CreditGroupPostBatch>) base.FindStoredProcedure(sSPName, args);
		}

		// begin finders
	
		public IEntityObjectList<CreditGroupPostBatch> FindAllObjects() {
			return (IEntityObjectList<CreditGroupPostBatch>) base.FindAllObjects();
		}
	
		// Replace Entity List Stored Procedure Finder
		public  IEntityObjectList<CreditGroupPostBatch> ReplaceEntityList(string sSPName, params Object[] args) {
			// Delegates to the context, which replaces the entity list with what the stored
			// procedure returns.
			return (IEntityObjectList<CreditGroupPostBatch>) Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// limit caps the number of rows returned for the formatted qualifier.
		/// </summary>
		public new IEntityObjectList<CreditGroupPostBatch> FindWithLimit(int limit, string qualifierFormat,  params Object[] parameters) {
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CreditGroupPostBatch>) base.FindWithLimit(limit, q);
		}

	}
}
