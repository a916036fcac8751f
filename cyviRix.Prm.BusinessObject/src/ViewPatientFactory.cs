namespace cyviRix.Prm.BusinessObject {
	using System;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// This is a typed factory for a read-only view of patients, with the single key PersonUid.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute()]
	public class ViewPatientFactory : ObjectFactoryView<ViewPatient> {

        /// <summary>
        ///        Make a new factory for the (<see cref="ViewPatient"/>) class in a particular context
        /// </summary>
        /// <param name="context"> the <see cref="ObjectContext" /> for this factory</param>
		public ViewPatientFactory(ObjectContext context) : 
				base(context) {
		}
		
        /// <summary>
        ///        Reload by object key a (<see cref="ViewPatient"/>) from the database.
        /// </summary>
		public ViewPatient ReplaceObject(Guid arg0) {
			// The key array has exactly one element because the map declares a single primary key
			// column, PersonUid. This reloads from the database rather than using the cached
			// object.
			return base.ReloadObject(new Object[] {
						arg0});
		}

        /// <summary>
        ///        Find by object key a (<see cref="ViewPatient"/>) from the database.
        /// </summary>
		public ViewPatient FindObject(Guid arg0) {
			// The result is cast straight to ViewPatient, so an object of another type would throw
			// InvalidCastException.
			IEntityObject obj =  base.FindObject(new Object[] {
						(Object)arg0});
		return (ViewPatient)obj;
}

        /// <summary>
        ///        Find a list of (<see cref="ViewPatient"/>) using a 
        ///        <see cref="Neo.Core.Qualifier" />
        /// </summary>
        /// <param name="q">
        ///        the qualifier of the query 
        /// </param>
		public Neo.Core.IEntityObjectList<ViewPatient> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}
        
        /// <summary>
        ///        Find a list of (<see cref="ViewPatient"/>) using a format string and parameters
        /// </summary>
        /// <param name="qualifierFormat">
        ///        The qualifier of the query.  For example: foo = {0} and bar = {1}
        /// </param>
        /// <param name="parameters">
        ///        The parameters for the query.  For example: myParm = {0}
        /// </param>
		public Neo.Core.IEntityObjectList<ViewPatient> Find(string qualifierFormat, params object[] parameters) {
			// The {0}, {1} placeholders are filled from parameters in order, so the number of
			// parameters must match the placeholders in the format.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);		
		}
        
        /// <summary>
        ///        Use a stored procedure to fetch a query into the descriptor for
        ///        the type (<see cref="ViewPatient"/>)
        /// </summary>
        /// <param name="sSPName">
        ///        the stored procedure name
        /// </param>
        /// <param name="args">
        ///        the parameters to pass
        /// </param>
		public Neo.Core.IEntityObjectList<ViewPatient> FetchEntityList(string sSPName, params Object[] args) {
			return (IEntityObjectList<ViewPatient>)base.FindStoredProcedure(sSPName, args);
		}

        /// <summary>
        ///        Find all of the (<see cref="ViewPatient"/>) objects in the database
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewPatient> FindAllObjects() {
			return (IEntityObjectList<ViewPatient>)base.FindAllObjects();
		}
        
        /// <summary>
        ///        Use a stored procedure to replace a query into the descriptor for
        ///        the type (<see cref="ViewPatient"/>)
        /// </summary>
        /// <param name="sSPName">
        ///        the stored procedure name
        /// </param>
        /// <param name="args">
        ///        the parameters to pass
        /// </param>
		public Neo.Core.IEntityObjectList<ViewPatient> ReplaceEntityList(string sSPName, params Object[] args) {
			// This goes through the context rather than the factory base class, and the result is
			// cast to the typed list.
			return (IEntityObjectList<ViewPatient>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
