namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Factory class that manages the ViewHL7MappedSegmentField EntityObjects.
    /// </summary>
    /// <remarks>
    /// An EntityObjectFactory serves as the sole interface to the EntityObjects
    /// it manages. All access to these objects should go through their factory
    /// rather than being instantiated directly. The factory inherits many members
    /// from its abstract base classes that enable queries, retrievals and modifications.
    /// </remarks>
    [ExcludeFromCodeCoverage()]
    public class ViewHL7MappedSegmentFieldFactory : ObjectFactoryView<ViewHL7MappedSegmentField> {
        
        /// <summary>
        /// ViewHL7MappedSegmentFieldFactory constructor.
        /// </summary>
        public ViewHL7MappedSegmentFieldFactory(ObjectContext context) : 
                base(context) {
        }

        /// <summary>
        /// Reloads a ViewHL7MappedSegmentField object form the database using a table primary key(s).
        /// This method ignores a previous instance of the ViewHL7MappedSegmentField if one exists.
        /// </summary>
        public ViewHL7MappedSegmentField ReplaceObject(System.Guid arg0) {
            // Reload by the single Guid key, skipping any instance already in memory.
            return base.ReloadObject(new object[] {
                        arg0});
        }

        /// <summary>
        /// Finds a ViewHL7MappedSegmentField in the cache or database using its primary key(s).
        /// </summary>
        public ViewHL7MappedSegmentField FindObject(System.Guid arg0) {
            // Returns the cached instance when one exists, otherwise reads from the database.
            return base.FindObject(new object[] {
                        arg0});
        }

        /// <summary>
        /// Find all ViewHL7MappedSegmentFields in the cache and database that match the given Qualifier.
        /// The list returned is a union of the cache matches and database matches.
        /// </summary>
        public IEntityObjectList<ViewHL7MappedSegmentField> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Find all ViewHL7MappedSegmentFields in the cache and database that match the given Qualifier.
        /// The list returned is a union of the cache matches and database matches.
        /// </summary>
        public IEntityObjectList<ViewHL7MappedSegmentField> Find(string qualifierFormat, params object[] parameters) {
            // The placeholders are filled by position from parameters, so {0} takes the first
            // argument.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Executes the given Stored Procedure and builds a EntityObject list with the result set.
        /// </summary>
        public IEntityObjectList<ViewHL7MappedSegmentField> FetchEntityList(string sSPName, params object[] args) {
            // The cast assumes the procedure's result set matches the columns of this view.
            return ((IEntityObjectList<ViewHL7MappedSegmentField>)(base.FindStoredProcedure(sSPName, args)));
        }

        /// <summary>
        /// Find all ViewHL7MappedSegmentFields in the cache and database. The list returned is a union of the
        /// cache matches and database matches.
        /// </summary>
        public IEntityObjectList<ViewHL7MappedSegmentField> FindAllObjects() {
            // Loads the whole mapping view, cache and database merged.
            return ((IEntityObjectList<ViewHL7MappedSegmentField>)(base.FindAllObjects()));
        }

        /// <summary>
        /// Reloads a list ViewHL7MappedSegmentField objects form the database using a StoredProcedure.
        /// This method ignores previous instances of the ViewHL7MappedSegmentFields if they
        /// already exist in memory.
        /// </summary>
        public IEntityObjectList<ViewHL7MappedSegmentField> ReplaceEntityList(string sSPName, params object[] args) {
            // Uses the context directly so that existing in-memory instances are replaced by the
            // freshly loaded rows.
            return ((IEntityObjectList<ViewHL7MappedSegmentField>)(Context.ReplaceEntityList(sSPName, args)));
        }
    }

}
