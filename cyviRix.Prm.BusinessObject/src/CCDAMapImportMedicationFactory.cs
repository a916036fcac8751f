using System;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Object Factory for CCDAMapImportMedication
	/// </summary>
	[ExcludeFromCodeCoverage]	
	public class CCDAMapImportMedicationFactory : ObjectFactoryView<CCDAMapImportMedication> {
		/// <summary>
		/// View-backed factory; it has no CreateObject, so rows are only read, never created here.
		/// </summary>
		public CCDAMapImportMedicationFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Replaces an instance in this factory with a new instance representing the same row
		/// in the database.  The old instance is removed from the factory and all collections that
		/// contained it.
		/// </summary>
		/// <param name="arg0"></param>
		/// <param name="arg1"></param>
		/// <param name="arg2"></param>
		/// <param name="arg3"></param>
		/// <returns>The new instance of CCDAMapImportMedication</returns>
		public CCDAMapImportMedication ReplaceObject(String arg0, String arg1, String arg2, String arg3) {
			// The four strings form one composite key and must be given in key-column order.
			return base.ReloadObject(new object[] {arg0, arg1, arg2, arg3});
		}
		
		/// <summary>
		/// Finds an instance based on the specified primary key.
		/// </summary>
		/// <param name="arg0"></param>
		/// <param name="arg1"></param>
		/// <param name="arg2"></param>
		/// <param name="arg3"></param>
		/// <returns>The instance of CCDAMapImportMedication found, or null.</returns>
		public CCDAMapImportMedication FindObject(String arg0, String arg1, String arg2, String arg3) {
			// Same four-part key in the same order; returns null if no row matches.
			return base.FindObject(new object[] {arg0, arg1, arg2, arg3});
		}
		
		/// <summary>
		/// Find a set of CCDAMapImportMedication's based on a qualifier.
		/// </summary>
		/// <param name="q">Qualifier object to apply against the filter.</param>
		/// <returns>List of CCDAMapImportMedication's that matched the qualifier conditions.</returns>
		public IEntityObjectList<CCDAMapImportMedication> Find(Qualifier q) {
			 return base.Find(q);
		}
		/// <summary>
		/// Find a set of CCDAMapImportMedication's based on a qualifier format including optional parameters.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier string with argument placeholders.</param>
		/// <param name="parameters">Optional qualifier arguments.</param>
		/// <returns>List of CCDAMapImportMedication's that matched the qualifier conditions.</returns>
		public IEntityObjectList<CCDAMapImportMedication> Find(string qualifierFormat, params object[] parameters) {
			// Placeholders are filled from parameters in order, so count and order must match.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Convenience to call an associated stored procedure and materialize entities from the rows returned.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Optional stored procedure arguments.</param>
		/// <returns>A list of entities matching the stored procedure results.</returns>
		public IEntityObjectList<CCDAMapImportMedication> FetchEntityList(string sSPName, params object[] args) {
			// The cast assumes the procedure returns rows shaped like this view.
			return (IEntityObjectList<CCDAMapImportMedication>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Find all the CCDAMapImportMedication objects from an anchor in the ObjectModel.
		/// </summary>
		/// <returns>List of all the CCDAMapImportMedication objects</returns>
		public IEntityObjectList<CCDAMapImportMedication> FindAllObjects() {
			return (IEntityObjectList<CCDAMapImportMedication>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Convenience to call an associated stored procedure, replace these CCDAMapImportMedications, with the results returned.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Optional stored procedure arguments.</param>
		/// <returns>A list of entities replacing list with matching the stored procedure results.</returns>
		public IEntityObjectList<CCDAMapImportMedication> ReplaceEntityList(string sSPName, params object[] args) {
			// Replaces the entities held by the context with the procedure's results.
			return (IEntityObjectList<CCDAMapImportMedication>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
