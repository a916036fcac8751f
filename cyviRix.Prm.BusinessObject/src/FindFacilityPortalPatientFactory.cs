using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Query entry point for the FindFacilityPortalPatient view, tied to one ObjectContext passed
    /// in at construction.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FindFacilityPortalPatientFactory : ObjectFactoryView<FindFacilityPortalPatient> {
        public FindFacilityPortalPatientFactory(ObjectContext context)
            : base(context) {
        }

        /// <summary>
        /// Reloads a single FindFacilityPortalPatient row using the object's primary key values.
        /// </summary>
        public FindFacilityPortalPatient ReplaceObject(Guid arg0) {
            // Key values are passed in primary key order; the view has only PersonUid, so the
            // array has one element.
            return ReloadObject(new object[] { arg0});
        }
        /// <summary>
        /// Directly query the database for a single FindFacilityPortalPatient row using the specified primary key and return it.
        /// </summary>
        /// <param name="arg0">Primary key value.</param>
        /// <returns>A single FindFacilityPortalPatient.</returns>
        public FindFacilityPortalPatient FindObject(Guid arg0){
            // Wraps the single Guid key into the key array that the base lookup expects.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Query the database for FindFacilityPortalPatient using the supplied Qualifier object.
        /// </summary>
        /// <param name="q">Qualifier</param>
        /// <returns>A list of FindFacilityPortalPatient</returns>
        public IEntityObjectList<FindFacilityPortalPatient> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Query the database for FindFacilityPortalPatient using the supplied format and parameters.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format string.</param>
        /// <param name="parameters">Parameters for the qualifier format.</param>
        /// <returns>A list of FindFacilityPortalPatient</returns>
        public IEntityObjectList<FindFacilityPortalPatient> Find(string qualifierFormat, params object[] parameters) {
            // The qualifier is built from the format string and parameters before the query is
            // run, so a bad format fails here, before any database call.
            Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }

        /// <summary>
        /// Directly execute storedProcedure to fetch a list.
        /// The stored procedure query the results MUST return all the columns defined in the map.
        /// </summary>
        /// <param name="sSPName">The stored procedure name</param>
        /// <param name="args">the arguments to the stored procedure</param>
        /// <returns>A list of FindFacilityPortalPatient.</returns>
        public IEntityObjectList<FindFacilityPortalPatient> FetchEntityList(string sSPName, params object[] args) {
            // The procedure's result set must hold every column in the map, because rows are
            // loaded against the map's schema.
            return (IEntityObjectList<FindFacilityPortalPatient>)base.FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>
        /// Query the database for all FindFacilityPortalPatient rows.
        /// </summary>
        /// <returns>A list of FindFacilityPortalPatient.</returns>
        public IEntityObjectList<FindFacilityPortalPatient> FindAllObjects() {
            return (IEntityObjectList<FindFacilityPortalPatient>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Attempt to find the given entity in the object context. If found, refresh the values.
        /// Otherwise, execute a stored procedure to create a new Entity List.
        /// If there is a corresponding row in the ObjectContext, copy the values to it.
        /// </summary>
        public IEntityObjectList<FindFacilityPortalPatient> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes through the context, not this factory's base, so rows already held in the
            // context get their values replaced by the procedure results.
            return (IEntityObjectList<FindFacilityPortalPatient>)base.Context.ReplaceEntityList(sSPName, args);
        }
        }
}
