namespace cyviRix.Prm.BusinessObject
{
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class AR_RelLedgerDetailProcedureModifierFactory
        : Neo.Framework.ObjectFactoryTable<AR_RelLedgerDetailProcedureModifier>
    {
        /// <summary>
        /// Initialize ObjectFactoryTable with the context.
        /// </summary>        
        public AR_RelLedgerDetailProcedureModifierFactory(Neo.Core.ObjectContext context) : 
                base(context)
        {
        }
        
        /// <summary>
        /// Create a new object with the specified primary key value.
        /// </summary>
        public AR_RelLedgerDetailProcedureModifier CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in a one-element array because the table has a single primary key
            // column.
            return base.CreateObject(new object[] {
                        pkvalue});
        }

        /// <summary>
        /// Reload an object with the specified primary key value.
        /// </summary>
        public AR_RelLedgerDetailProcedureModifier ReplaceObject(System.Guid arg0)
        {
            // Reloads the object with this key through the base ReloadObject call.
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Find an existing object from the database using its primary key value.
        /// </summary>
        public AR_RelLedgerDetailProcedureModifier FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] {
                        arg0});
        }

        public Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        ///  Performs a search against the database using the formatted qualifier.
        ///  The parameters are placed into the formated qualifier by position.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier String.</param>
        /// <param name="parameters">Parameters for the formated qualifier string.</param>
        public Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> Find(string qualifierFormat, params object[] parameters)
        {
            // Parameters are placed into the qualifier by position before the database search
            // runs.
            Neo.Core.Qualifier tempQualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return Find(tempQualifier);
        }

        /// <summary>
        /// Find a list of AR_RelLedgerDetailProcedureModifier objects using the StoredProcedure as defined by sSPName
        /// </summary>
        public Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> FetchEntityList(string sSPName, params object[] args)
        {
            // Call FetchEntityList and just map the return list to an AR_RelLedgerDetailProcedureModifier list
            return (Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier>)(this.FindStoredProcedure(sSPName, args));
        }
        
        /// <summary>
        /// Find all the objects within the current ObjectContext of type 'AR_RelLedgerDetailProcedureModifier'
        /// </summary>
        public Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> FindAllObjects()
        {
            // Return the list of all 'AR_RelLedgerDetailProcedureModifier' items in the context
            return (Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier>)(base.FindAllObjects());
        }
        
        /// <summary>
        /// Replace an EntityList against the Database with the stored procedure defined by spName
        /// </summary>
        public Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> ReplaceEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the stored procedure returns rows of this table.
            return ((Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier>)(this.Context.ReplaceEntityList(sSPName, args)));
        }

        /// <summary>
        ///  Finds a limited number of objects from the database using a formated qualifier. The
        ///  parameters are placed into the formated qualifier by position.
        /// </summary>
        /// <param name="limit">Limit on number of objects to retrieve.</param>
        /// <param name="qualifierFormat">Qualifier String.</param>
        /// <param name="parameters">Parameters for the formated qualifier string.</param>
        public Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // At most limit objects are returned for the qualifier.
            Neo.Core.Qualifier tempQualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier>)(base.FindWithLimit(limit, tempQualifier));
        }
    }
}
