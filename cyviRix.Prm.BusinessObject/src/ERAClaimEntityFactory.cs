using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject{
	/// <summary>
    /// Factory to create class objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAClaimEntityFactory : Neo.Framework.ObjectFactoryTable<ERAClaimEntity>{
        /// <summary>
        /// Initializes an instance of the ERAClaimEntityFactory.
        /// </summary>
        public ERAClaimEntityFactory(ObjectContext context) : base(context){}

		
		#region ERAClaimEntityFactory Object From PK Methods
		/// <summary>
        /// Gets the ERAClaimEntity from the UniqueIdentifier ERAClaimEntityUid that points to the primary key.
        /// </summary>
        public ERAClaimEntity CreateObject(Guid pkvalue) {
			return base.CreateObject(pkvalue);
        }

		/// <summary>
        /// Tries to replace the ERAClaimEntity from the data base.
        /// </summary>
        public ERAClaimEntity ReplaceObject(Guid arg0) {
			// This calls ReloadObject, so the in-memory object is refreshed from the database by
			// primary key.
			return base.ReloadObject(arg0);
        }
	
		/// <summary>
        /// Tries to find the ERAClaimEntity by the uniqueidentifier ERAClaimEntityUid that points to the primary key from the database.
        /// </summary>
        public ERAClaimEntity FindObject(Guid arg0) {
			// The key goes in as a one-element array because the table's primary key has a single
			// column, ERAClaimEntityUid.
			return base.FindObject(new object[] { arg0 });
        }
		#endregion

		/// <summary>
        /// Finds a list of ERAClaimEntity by the qualifier.
        /// </summary>
        public IEntityObjectList<ERAClaimEntity> Find(Qualifier q) {
            return (IEntityObjectList<ERAClaimEntity>) base.Find(q);
        }

		/// <summary>
        /// Finds a list of ERAClaimEntity by the qualifier.
        /// </summary>
        public IEntityObjectList<ERAClaimEntity> Find(string qualifierFormat, params object[] parameters) {
			// Formatting the qualifier with separate parameters keeps values out of the format
			// string itself.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ERAClaimEntity>) base.Find(q);
        }
		
		/// <summary>
        /// Fetches a list of ERAClaimEntity by the given SQL and parameters.
        /// </summary>
        public IEntityObjectList<ERAClaimEntity> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ERAClaimEntity>) base.FindStoredProcedure(sSPName, args);
        }
		
		/// <summary>
        /// Finds all objects of this type in their table.
        /// </summary>
		/// <returns>List of entity objects</returns>
        public IEntityObjectList<ERAClaimEntity> FindAllObjects() { 
			return (IEntityObjectList<ERAClaimEntity>)base.FindAllObjects();
		}
		
		/// <summary>
        /// Fetches a list of ERAClaimEntity by the given SQL and parameters and replaces any changed rows.
        /// Should only be used in cases where the StoredProcedureGenerator has created a ddg_ProcName_PK stored procedure.
        /// This is very useful in GUI's that use timestamps for concurrency control.
        /// </summary>
		public IEntityObjectList<ERAClaimEntity> ReplaceEntityList(string sSPName, params object[] args) {
            // This goes through the context rather than the factory base, so rows already loaded
            // that changed in the database are replaced by the fetched versions.
            return (IEntityObjectList<ERAClaimEntity>) Context.ReplaceEntityList(sSPName, args);
        }
		
		/// <summary>
        /// Finds a list of objects with a maximum limit.
        /// </summary>
        public IEntityObjectList<ERAClaimEntity> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The limit caps the number of rows returned; the qualifier is built the same way as
			// in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ERAClaimEntity>) base.FindWithLimit(limit, q);
        }
    }
}
