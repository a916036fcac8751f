namespace cyviRix.Prm.BusinessObject {
    #region ListPayerTypologySourceFactory
    
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;
    
    /// <summary>
    /// ListPayerTypologySourceFactory Class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPayerTypologySourceFactory : ObjectFactoryTable<ListPayerTypologySource> {
    
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ListPayerTypologySourceFactory"/> class.
        /// </summary>
        /// <param name="context">A context.</param>
        public ListPayerTypologySourceFactory(ObjectContext context) : base(context) {}
        #endregion

        /// <summary>
        /// CreateObject Method. Instantiate a new object of type ListPayerTypologySource.
        /// </summary>
        /// <param name="pkvalue">A pkvalue.</param>
        /// <return>A LISTPAYERTYPOLOGYSOURCE object.</return>
        public ListPayerTypologySource CreateObject(Guid pkvalue) {
            // The key is wrapped in a one-element array because the table has a single primary-key
            // column, PayerTypologySourceUid.
            return (ListPayerTypologySource)CreateObject(new object[] {pkvalue});
        }

        /// <summary>
        /// ReplaceObject method. Instantiate a new object of type ListPayerTypologySource.
        /// In particular:
        /// 1. If the EntityCache has a object of same PK, this method returns it;
        /// 2. If the Storage does not have an object with the same PK, an exception is thrown.
        /// </summary>
        /// <param name="arg0">A UNIQUEIDENTIFIER object.</param>
        /// <return>A LISTPAYERTYPOLOGYSOURCE object.</return>
        public ListPayerTypologySource ReplaceObject(Guid arg0) {
            // A cached object with the same key is returned as it is. If storage has no object
            // with that key, an exception is thrown.
            return (ListPayerTypologySource)ReloadObject(new object[] {arg0});
        }

        /// <summary>
        /// FindObject Method. Finds a single instance of type ListPayerTypologySource.
        /// </summary>
        /// <param name="arg0">A UNIQUEIDENTIFIER object.</param>
        /// <return>A LISTPAYERTYPOLOGYSOURCE object.</return>
        public ListPayerTypologySource FindObject(Guid arg0) {
            // Single-key lookup by PayerTypologySourceUid.
            return (ListPayerTypologySource)FindObject(new object[] {arg0});
        }
    

        /// <summary>
        /// Hides the base Find only to return the typed list.
        /// </summary>
        public new IEntityObjectList<ListPayerTypologySource> Find(Qualifier q) {
            return (IEntityObjectList<ListPayerTypologySource>)base.Find(q);
        }
    

        /// <summary>
        /// Find method. This method returns the rows of the table that satisfy the given qualifier.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier.</param>
        /// <param name="parameters">Parameters.</param>
        /// <returns>A list of entity objects.</returns>
        public new IEntityObjectList<ListPayerTypologySource> Find(string qualifierFormat, params object[] parameters) {
            // Qualifier.Format builds the filter from the format string and its parameters.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListPayerTypologySource>)base.Find(q);
        }

        /// <summary>
        /// FetchEntityList method. This method returns the list of objects through a stored procedure.
        /// The stored procedure must be defined inside the database and it must return the list of fields needed to create ListPayerTypologySource objects.
        /// </summary>
        /// <param name="sSPName">A storage procedure name.</param>
        /// <param name="args">The parameters for the stored procedure.</param>
        /// <returns>A list of LISTPAYERTYPOLOGYSOURCE objects.</returns>
        public IEntityObjectList<ListPayerTypologySource> FetchEntityList(string sSPName, params object[] args) {
            // The stored procedure must return the mapped columns so that rows can become
            // ListPayerTypologySource objects.
            return (IEntityObjectList<ListPayerTypologySource>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// FindAllObjects method. Returns all non-new and non-deleted loaded instances of type ListPayerTypologySource.
        /// </summary>
        /// <returns>A list of LISTPAYERTYPOLOGYSOURCE objects.</returns>
        public new IEntityObjectList<ListPayerTypologySource> FindAllObjects() {
            // Objects that are new or marked deleted are excluded.
            return (IEntityObjectList<ListPayerTypologySource>)base.FindAllObjects();
        }


        /// <summary>
        /// ReplaceEntityList method. This method returns the list of objects through a stored procedure.
        /// If the EntityCache has a object of same PK, this method returns it, otherwise, it creates all objects at once.
        /// Also, the stored procedure must be defined inside the database and it must return the list of fields needed to create ListPayerTypologySource objects.
        /// </summary>
        /// <param name="sSPName">A storage procedure name.</param>
        /// <param name="args">The parameters for the stored procedure.</param>
        /// <returns>A list of LISTPAYERTYPOLOGYSOURCE objects.</returns>
        public IEntityObjectList<ListPayerTypologySource> ReplaceEntityList(string sSPName, params object[] args) {
            // Objects already in the cache are reused, and the rest are created from the
            // procedure's result set.
            return (IEntityObjectList<ListPayerTypologySource>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// FindWithLimit method. This method returns a limited number of instances of type ListPayerTypologySource.
        /// </summary>
        /// <param name="limit">A limit.</param>
        /// <param name="qualifierFormat">A qualifier format.</param>
        /// <param name="parameters">A parameters.</param>
        /// <returns>A list of LISTPAYERTYPOLOGYSOURCE objects.</returns>
        public new IEntityObjectList<ListPayerTypologySource> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            // The limit caps how many rows are returned for the formatted qualifier.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListPayerTypologySource>)base.FindWithLimit(limit, q);
        }

    }

    #endregion
}
