namespace cyviRix.Prm.BusinessObject
{
    using System.CodeDom;
    using System.CodeDom.Compiler;
    
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Contains factory methods for cyviRix.Prm.BusinessObject.MedicationSIGFactory
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class MedicationSIGFactory : ObjectFactoryTable<MedicationSIG>
    {
        
        /// <summary>
        /// Creates a MedicationSIGFactory for the given ObjectContext.
        /// </summary>
        public MedicationSIGFactory(ObjectContext context) : 
                base(context)
        {
        }
        
        /// <summary>
        /// The key is a single Guid. Wrapping it in an object array selects the base key-array
        /// overload, so this is not a recursive call.
        /// </summary>
        public MedicationSIG CreateObject(Guid pkvalue)
        {
            return this.CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// Reloads through ReloadObject rather than creating an object, passing the Guid as the
        /// only key value.
        /// </summary>
        public MedicationSIG ReplaceObject(Guid arg0)
        {
            return this.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Uses the same key wrapping as CreateObject. The object[] argument routes the call to the
        /// base lookup.
        /// </summary>
        public MedicationSIG FindObject(Guid arg0)
        {
            return this.FindObject(new object[] {
                        arg0});
        }
        
        public IEntityObjectList<MedicationSIG> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// The format string and parameters become a Qualifier and then go to the Qualifier
        /// overload above, so both overloads query the same way.
        /// </summary>
        public IEntityObjectList<MedicationSIG> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }
        
        /// <summary>
        /// Fetches the entity list by executing a stored procedure.
        /// </summary>
        /// <returns>
        /// List of MedicationSIG objects returned by the stored procedure.
        /// </returns>
        public IEntityObjectList<MedicationSIG> FetchEntityList(System.String sSPName, params System.Object[] args)
        {
            // Rows come from the named stored procedure. The cast throws InvalidCastException if
            // the result is not an IEntityObjectList<MedicationSIG>.
            return ((IEntityObjectList<MedicationSIG>)(this.FindStoredProcedure(sSPName, args)));
        }
        
        /// <summary>
        /// Finds all objects in the table from backend.
        /// </summary>
        /// <returns>
        /// List of MedicationSIG objects returned from the backend.
        /// </returns>
        public IEntityObjectList<MedicationSIG> FindAllObjects()
        {
            return ((IEntityObjectList<MedicationSIG>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Replace entities in the existing list by executing a stored procedure.
        /// </summary>
        /// <returns>
        /// List of MedicationSIG objects returned by the stored procedure.
        /// </returns>
        public IEntityObjectList<MedicationSIG> ReplaceEntityList(System.String sSPName, params System.Object[] args)
        {
            // Goes through the context rather than the factory. The same cast rule applies as in
            // FetchEntityList.
            return ((IEntityObjectList<MedicationSIG>)(this.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// limit is passed on without any check here.
        /// </summary>
        public IEntityObjectList<MedicationSIG> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<MedicationSIG>)(base.FindWithLimit(limit, q)));
        }
    }
}
#pragma warning restore 1591
