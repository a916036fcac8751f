namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Factory class that manages the ViewHL7ErrorMessage EntityObjects.
    /// </summary>
    /// <remarks>
    /// An EntityObjectFactory serves as the sole interface to the EntityObjects
    /// it manages. All access to these objects should go through their factory
    /// rather than being instantiated directly. The factory inherits many members
    /// from its abstract base classes that enable queries, retrievals and modifications.
    /// </remarks>
    [ExcludeFromCodeCoverage()]
    public class ViewHL7ErrorMessageFactory : ObjectFactoryView<ViewHL7ErrorMessage> {
        
        /// <summary>
        /// ViewHL7ErrorMessageFactory constructor.
        /// </summary>
        public ViewHL7ErrorMessageFactory(ObjectContext context) : 
                base(context) {
        }

        /// <summary>
        /// Reloads a ViewHL7ErrorMessage object form the database using a table primary key(s).
        /// This method ignores a previous instance of the ViewHL7ErrorMessage if one exists.
        /// </summary>
        public ViewHL7ErrorMessage ReplaceObject(System.Guid arg0) {
            // The single key maps to HL7MessageErrorUid, the one primary key column declared in
            // the map.
            return base.ReloadObject(new object[] {
                        arg0});
        }

        /// <summary>
        /// Finds a ViewHL7ErrorMessage in the cache or database using its primary key(s).
        /// </summary>
        public ViewHL7ErrorMessage FindObject(System.Guid arg0) {
            // Looks in the cache first; the key array order must match the PrimaryKeyColumns order
            // in the map.
            return base.FindObject(new object[] {
                        arg0});
        }

        /// <summary>
        /// Find all ViewHL7ErrorMessages in the cache and database that match the given Qualifier.
        /// The list returned is a union of the cache matches and database matches.
        /// </summary>
        public IEntityObjectList<ViewHL7ErrorMessage> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Find all ViewHL7ErrorMessages in the cache and database that match the given Qualifier.
        /// The list returned is a union of the cache matches and database matches.
        /// </summary>
        public IEntityObjectList<ViewHL7ErrorMessage> Find(string qualifierFormat, params object[] parameters) {
            // The placeholders in the format are filled from parameters positionally, {0} taking
            // the first argument.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Executes the given Stored Procedure and builds a EntityObject list with the result set.
        /// </summary>
        public IEntityObjectList<ViewHL7ErrorMessage> FetchEntityList(string sSPName, params object[] args) {
            // The cast assumes the procedure returns rows shaped like this view; other columns
            // would not map onto the properties.
            return ((IEntityObjectList<ViewHL7ErrorMessage>)(base.FindStoredProcedure(sSPName, args)));
        }

        /// <summary>
        /// Find all ViewHL7ErrorMessages in the cache and database. The list returned is a union of the
        /// cache matches and database matches.
        /// </summary>
        public IEntityObjectList<ViewHL7ErrorMessage> FindAllObjects() {
            // With no qualifier this loads every row of the view, so on a large error log it can
            // return a very big list.
            return ((IEntityObjectList<ViewHL7ErrorMessage>)(base.FindAllObjects()));
        }

        /// <summary>
        /// Reloads a list ViewHL7ErrorMessage objects form the database using a StoredProcedure.
        /// This method ignores previous instances of the ViewHL7ErrorMessages if they
        /// already exist in memory.
        /// </summary>
        public IEntityObjectList<ViewHL7ErrorMessage> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes through the context rather than the factory base, so cached instances with the
            // same keys are replaced instead of reused.
            return ((IEntityObjectList<ViewHL7ErrorMessage>)(Context.ReplaceEntityList(sSPName, args)));
        }
    }
}
