namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    

    /// <summary>
    /// Converts IDataReader into ViewRemarkAccountResponsibleParty and creates and works with ObjectLists.
    /// </summary>  
    /// <remarks>
    ///   This class is generated, including all Stored Procedures targeted for database fetches.</remarks>
    [ExcludeFromCodeCoverage]
    public class ViewRemarkAccountResponsiblePartyFactory : ObjectFactoryView<ViewRemarkAccountResponsibleParty> {
        
        /// <summary>Initializes a new instance of the ViewRemarkAccountResponsiblePartyFactory class.</summary>
        /// <param name="context">Context that contains the data connection.</param>
        public ViewRemarkAccountResponsiblePartyFactory(ObjectContext context) : 
                base(context) {
        }

        /// <summary>Reloads the object with the given primary key.</summary>
        public ViewRemarkAccountResponsibleParty ReplaceObject(System.Guid arg0) {
            // The single Guid is wrapped as a one-element key array matching the one column of
            // pkcolumns.
            return base.ReloadObject(new object[] {arg0});
        }

        /// <summary>Finds the object with the given primary key.</summary>
        public ViewRemarkAccountResponsibleParty FindObject(System.Guid arg0) {
            // Same single-column key wrapping as ReplaceObject; the key is the PK column.
            return base.FindObject(new object[] {arg0});
        }

        /// <summary>Finds ViewRemarkAccountResponsibleParty instances in databases.</summary>
        public IEntityObjectList<ViewRemarkAccountResponsibleParty> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>Finds ViewRemarkAccountResponsibleParty instances in databases.</summary>
        public IEntityObjectList<ViewRemarkAccountResponsibleParty> Find(string qualifierFormat, params object[] parameters) {
            // Parameters are applied through Qualifier.Format instead of string concatenation, so
            // callers pass values separately from the format.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>Fetches an Entity List from a storedProc.</summary>
        /// <param name="sSPName">StoredProcedure name.</param>
        /// <param name="args">Parameters.</param>
        public IEntityObjectList<ViewRemarkAccountResponsibleParty> FetchEntityList(string sSPName, params object[] args) {
            // The cast assumes the stored procedure yields rows of this entity; other row shapes
            // fail at this cast.
            return (IEntityObjectList<ViewRemarkAccountResponsibleParty>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>Finds all available ViewRemarkAccountResponsibleParty instances in databases.</summary>
        public IEntityObjectList<ViewRemarkAccountResponsibleParty> FindAllObjects() {
            // Reads every row of the view; no filter is applied.
            return (IEntityObjectList<ViewRemarkAccountResponsibleParty>)base.FindAllObjects();
        }

        /// <summary>Replaces an Entity List with new data from a storedProc.</summary>
        /// <param name="sSPName">StoredProcedure name.</param>
        /// <param name="args">Parameters.</param>
        public IEntityObjectList<ViewRemarkAccountResponsibleParty> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes through the context rather than the base factory, so the context's cached list
            // for the stored procedure is replaced.
            return (IEntityObjectList<ViewRemarkAccountResponsibleParty>)this.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
