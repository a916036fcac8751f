namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;

    /// <summary>
    ///
    /// LaboratoryLocationFactory is the strong typed factory class for LaboratoryLocation.
    /// <para>
    /// This is a write once but never update class.
    /// </para>
    ///
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class LaboratoryLocationFactory : ObjectFactoryTable<LaboratoryLocation>
    {
        
        public LaboratoryLocationFactory(ObjectContext context) : 
                base(context)
        {

        }

        /// <summary>
        /// Create a new LaboratoryLocation object that does NOT exist yet. 
		/// <para>
		/// IsNew performed when the object needs to be saved(insert new row, update or delete existing row).
		/// Thus, the object will not be removed from cache when DB command executed and failed.
		/// </para>
        /// </summary>
        /// <code><example>
        /// LaboratoryLocation newObj = LaboratoryLocation.Factory.CreateObject();
        /// newObj.Attribute1 = A;
        /// newObj.Attribute2 = B;
        /// newObj.Validate();
        /// newObj.Context.SaveDBConfirmed();
        /// </example>
        /// </code>
        /// <returns>a new LaboratoryLocation object</returns>
        public LaboratoryLocation CreateObject(System.Guid pkvalue) 
        {
            // The key is passed in an array, because the generic factory takes composite keys. It
            // is not generated here when given. The constructor only generates a key if the column
            // is still null.
            return base.CreateObject(new Object[] { pkvalue });
        }


		/// <summary>
        /// Force the loading of a new LaboratoryLocation object, replacing the cached object only if the cached 
        /// object is not new (modified or deleted).  Essentially provides a way to refresh a record from the 
        /// database.  The relationships to other objects are not reloaded, so references to other records that
        /// are subordinate/dependant/children records are not replaced.
        /// </summary>
        /// <returns></returns>
        public LaboratoryLocation ReplaceObject(System.Guid arg0)
        {
            // This calls ReloadObject. Relations are not reloaded, so cached related objects stay
            // as they were.
            return base.ReloadObject(new Object[] { arg0 });
        }

        #region FindObject Method for Primary Keys

        /// <summary>
        /// Find a LaboratoryLocation object from given primary keys: System.Guid . 
        /// Will then create a LaboratoryLocation object wrapper based on a DataRow that found.
        /// <para>
        /// In Neo Framework, the aspx UI only has access to the wrapper object instance.
        /// </para>
        /// <para>
        /// This method is thread-safe.
        /// </para>
        /// </summary>
		/// <param name="args">pk column1</param>
        /// <returns>A LaboratoryLocation objet</returns>
        /// <code>
        /// EntityExample eoFind = EntityExample.Factory.FindObject(pkColumnValue);
        /// </code>
        public LaboratoryLocation FindObject(System.Guid arg0)
        { 
            // The single Guid is wrapped as a one-element key array to match the single primary
            // key column.
            return (LaboratoryLocation)base.FindObject(new Object[] { arg0 });
        }
        #endregion FindObject Method for Primary Keys

        /// <summary>
        /// This method performs a query specified by the qualifier.
        /// </summary>
        /// <example>
        /// <code>
        /// //find by string parameter
        /// Qualifier qf1 = Qualifier.Format("Status == 'Success'");
        /// //find by object parameter (date case)
		/// Qualifier qf2 = Qualifier.Format("SomeDateProp == ?", true, DateTime.Now);
        /// </code>
        /// </example>
        /// <param name="q">The powerful Qualifier that contains query constraint and filter. See Qualifier on details that.</param>
        /// <returns>EntityObjectList that represent DataRelation with foreign key constraint on the object.</returns>
        /// See <seealso cref="Neo.Core.Util.Qualifier"/>
        public IEntityObjectList<LaboratoryLocation> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// This method performs a query and returns a EntityObjectList based on the specified query string.
        /// </summary>
        /// <example>
        /// <code>
        /// EOFactory.Find("Name = 'Testing None'");
        /// EOFactory.Find("Name = '3rd Name' or Name != 'None'");
        /// EOFactory.Find("Date >= '4/14/2002'");
        /// EOFactory.Find("<"Date >= ?"> '?'", datevalue, stringvalue);
        /// </code>
        /// </example>
        /// <param name="qualifierFormat">Qualifier format as described in MSDN Help for the Find.</param>
        /// <param name="parameters">See format above.</param>
        /// <returns>EntityObjectList that represents DataRelation with foreign key constraint on the object.</returns>
        /// <exception cref="ApplicationException">Whenever DBMS query fails</exception>
        public IEntityObjectList<LaboratoryLocation> Find(string qualifierFormat, params object[] parameters)
        {
            // The parameters fill the format placeholders in order, so their count must match the
            // number of ? marks.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Convert a stored procedure into an entity list for this entity object.
        /// </summary>
        /// <param name="sSPName">This is input parameter, stored procedure object name</param>
        /// <param name="args">stored procedure parameters</param>
        /// <returns></returns>
        public IEntityObjectList<LaboratoryLocation> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes that the stored procedure returns rows shaped like the
            // LaboratoryLocation table.
            return (IEntityObjectList<LaboratoryLocation>)this.FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>
        /// This method performs a query which returns a list of LaboratoryLocation object. 
		/// <para>
        /// Since this is a very expensive operation, please use Find(query) as appropriate. 
		/// </para>
        /// </summary>
        /// <returns>EntityObjectList of all LaboratoryLocation objects.</returns>
        public IEntityObjectList<LaboratoryLocation> FindAllObjects()
        {
            // This loads every row into the context cache. With many locations, Find or
            // FindWithLimit is cheaper.
            return (IEntityObjectList<LaboratoryLocation>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Force the loading of a new LaboratoryLocation list, replacing the cached object only if the cached 
        /// object is not modified or deleted.  Good mechanism for force refreshing objects from the db.
        /// </summary>
        /// <param name="sSPName">stored procedure name</param>
        /// <param name="args">stored procedure parameters</param>
        /// <returns></returns>
        public IEntityObjectList<LaboratoryLocation> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Cached objects that are modified or deleted are not replaced, so unsaved edits
            // survive the refresh.
            return (IEntityObjectList<LaboratoryLocation>)this.Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// This method performs a query and returns EntityObjectList based on the specified query string. The query returned is limited 
		/// by the specified limit.  Query performance is highly optimized when a row limit is specified.
        /// </summary>
        /// <param name="limit">The maximum size than the entity object list can reach.</param>
        /// <param name="qualifierFormat">Qualifier format as described in MSDN Help for the Find.</param>
        /// <param name="parameters">See format above.</param>
        /// <returns>The EntityObject list that represents DataRelation with foreign key constraint on the object.</returns>
        /// <exception cref="Neo.Framework.NeoException">NeoExceptionEnum.NeoDataError when DBMS query fails</exception>
        public IEntityObjectList<LaboratoryLocation> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // At most limit rows are returned. The ones kept depend on the query's order.
            return (IEntityObjectList<LaboratoryLocation>)base.FindWithLimit(limit, q);
        }
    }
}
