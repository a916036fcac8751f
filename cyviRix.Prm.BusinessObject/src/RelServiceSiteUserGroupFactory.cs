namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelServiceSiteUserGroupFactory : ObjectFactoryTable<RelServiceSiteUserGroup> {
        
        public RelServiceSiteUserGroupFactory(ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        ///  This function is used to create a new RelServiceSiteUserGroup Object
        /// </summary>
        public RelServiceSiteUserGroup CreateObject(System.Guid pkvalue) {
            // The caller supplies the key here, rather than the map's NewGuidPkInitializer
            // generating one. Reusing an existing Guid breaks the unique primary key column.
            return base.CreateObject(new object [] {
                        pkvalue});
        }
        
        /// <summary>
        /// This method creates a new instance of RelServiceSiteUserGroup. Unlike the
        /// create object method, any instances returned by the ReplaceObject method are not
        /// managed by the context and changes to the object will never be saved.
        /// This method should only be used if you need to replace an object in your cache.
        /// </summary>
        public RelServiceSiteUserGroup ReplaceObject(System.Guid arg0) {
            // Calls ReloadObject, so the returned instance is not tracked and saving it has no
            // effect.
            return base.ReloadObject(new object [] {
                        arg0});
        }
        
        /// <summary>
        /// This common method is a shortcut for querying tables by PK, it builds the
        /// query and returns the object for the key specified.
        /// </summary>
        public RelServiceSiteUserGroup FindObject(System.Guid arg0) {
            return base.FindObject(new object [] {
                        arg0});
        }
        
        /// <summary>
        /// This function is used to populate a list of RelServiceSiteUserGroup Objects
        /// </summary>
        public IEntityObjectList<RelServiceSiteUserGroup> Find(Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// This function is used to populate a list of RelServiceSiteUserGroup Objects
        /// matching the formatted qualifier.
        /// </summary>
        public IEntityObjectList<RelServiceSiteUserGroup> Find(string qualifierFormat, params object[] parameters) {
            // The parameters fill the placeholders in the format string; Qualifier.Format builds
            // the query, not string concatenation.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }
        
        /// <summary>
        /// This method returns an IList of RelServiceSiteUserGroup objects loaded from the data returned from
        /// the stored procedure.
        /// </summary>
        /// <param name="sSPName">The data source command name</param>
        /// <param name="args">parameter list</param>
        /// <returns>The RelServiceSiteUserGroup list</returns>
        public IEntityObjectList<RelServiceSiteUserGroup> FetchEntityList(string sSPName, params object[] args) {
            // The procedure's result set must have this table's columns to load as records of this
            // type.
            return ((IEntityObjectList<RelServiceSiteUserGroup>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public IEntityObjectList<RelServiceSiteUserGroup> FindAllObjects() {
            return ((IEntityObjectList<RelServiceSiteUserGroup>)(base.FindAllObjects()));
        }
        
        /// <param name="sSPName">The data source command name</param>
        /// <param name="args">parameter list</param>
        /// <returns>The RelServiceSiteUserGroup list</returns>
        public IEntityObjectList<RelServiceSiteUserGroup> ReplaceEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<RelServiceSiteUserGroup>)(this.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// This function is used to populate a list of RelServiceSiteUserGroup Objects with limiting the number of results to the specified limit.
        /// </summary>
        /// <param name="limit">The limit of the number of results.</param>
        public IEntityObjectList<RelServiceSiteUserGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            // Only the number of results is capped; the order of the results is not set here.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<RelServiceSiteUserGroup>)(base.FindWithLimit(limit, q)));
        }
    }
}
