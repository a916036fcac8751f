namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using System;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    // this class is automatically maintained by the EntityMapGenerator tool
    // to customize your properties please modify ListUIFilterType

    /// <summary>
    /// Object factory class for ListUIFilterType.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public  class ListUIFilterTypeFactory : ObjectFactoryTable<ListUIFilterType>
    {
        /// <summary>
        /// Create a new instance of the factory.
        /// <para>This is done in each factory to enforce strong-typing.</para>
        /// </summary>
        public ListUIFilterTypeFactory(ObjectContext context) : base(context) {}

        /// <summary>
        /// Creates a new object with the given primary key value.
        /// </summary>
        /// <remarks>
        /// This rarely needs to be called directly.
        /// </remarks>
    //## CREATE PK SINGLE-COLUMN ##
        public ListUIFilterType CreateObject(System.Guid pkvalue)
        {
            // Construct the requested object
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Reloads the data of the object with the given primary key.
        /// </summary>
        public ListUIFilterType ReplaceObject( System.Guid arg0)
        {
            // ReloadObject reads the row again from the store, replacing the values held in
            // memory.
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Retrieve a ListUIFilterType object by its primary key.
        /// </summary>
    //## FIND OBJECT(S) SINGLE-COLUMN ##
        /// <returns>
        /// Returns a ListUIFilterType object or null if the object
        /// could not be found.
        /// </returns>
        public new ListUIFilterType FindObject(System.Guid arg0)
        {
            // Hides the base FindObject to return the typed object; the result is null when no row
            // has that key.
            return base.FindObject(arg0);
        }

    #region Data retrieval methods
        /// <summary>
        /// Retrieve a list of ListUIFilterType objects from a Qualifier object.
        /// </summary>
        public IEntityObjectList<ListUIFilterType> Find( Qualifier q )
        {
            return base.Find( q );
        }

        /// <summary>
        /// Retrieve a list of ListUIFilterType objects from a filter format and its parameters.
        /// </summary>
        public IEntityObjectList<ListUIFilterType> Find( string qualifierFormat, params object[] parameters )
        {
            // The format string and its parameters are combined into one Qualifier before the
            // search.
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }

        /// <summary>
        /// Retrieve the result of a stored procedure from the data store.
        /// </summary>
        public IEntityObjectList<ListUIFilterType> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the stored procedure returns rows of this table.
            return (IEntityObjectList<ListUIFilterType>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Retrieves all ListUIFilterType instances.
        /// </summary>
        public IEntityObjectList<ListUIFilterType> FindAllObjects()
        {
            return (IEntityObjectList<ListUIFilterType>) base.FindAllObjects();
        }

        /// <summary>
        /// Retrieve the result of a stored procedure from the data store and replace row data in memory with the values returned.
        /// </summary>
        public IEntityObjectList<ListUIFilterType> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this overwrites in-memory row data with the values the
            // procedure returns.
            return (IEntityObjectList<ListUIFilterType>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Retrieve a list of ListUIFilterType by specifying a filter and limiting results
        /// </summary>
        public IEntityObjectList<ListUIFilterType> FindWithLimit( int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters);
            // At most limit objects are returned from the matching set.
            return (IEntityObjectList<ListUIFilterType>)base.FindWithLimit( limit, q );
        }
    #endregion
    }
}
