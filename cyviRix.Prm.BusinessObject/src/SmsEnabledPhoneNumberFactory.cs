using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
    // 
    // This code was generated.
    // 
    // This is the factory class for entity: SmsEnabledPhoneNumber. Use this class to create SmsEnabledPhoneNumber object and to get a filtered list of entities.
    // 
    [ExcludeFromCodeCoverage]
    public class SmsEnabledPhoneNumberFactory : ObjectFactoryTable<SmsEnabledPhoneNumber>
    {
        public SmsEnabledPhoneNumberFactory( ObjectContext context ) : base( context ){}
        /// <summary>
        /// Create a new SmsEnabledPhoneNumber object with the specified pkvalue values.
        /// </summary>
        /// <param name="pkvalue">pkvalue</param>
        /// <returns> SmsEnabledPhoneNumber object</returns>
        public SmsEnabledPhoneNumber CreateObject( System.Guid pkvalue )
        {
			// The key array must match PrimaryKeyColumns: a single Guid.
			return base.CreateObject( new object[]{pkvalue} );
        }
        
        /// <summary>
        /// Replaces SmsEnabledPhoneNumber object with the specified PkArgs.
        /// </summary>
        /// <returns> SmsEnabledPhoneNumber object</returns>
        public SmsEnabledPhoneNumber ReplaceObject(Guid arg0)
        {
			// ReplaceObject reloads the row with this key rather than creating a new object.
			return base.ReloadObject( new object[]{arg0} );
        }
        
        public SmsEnabledPhoneNumber FindObject(Guid arg0)
        {
            // Same single-Guid key as CreateObject.
            return base.FindObject(new object[] {arg0});
        }
        
        /// <summary>
        /// This method gets the Qualified list for the given qualifier
        /// </summary>
        /// <param aName="q">qualifier to be applied to the end of SQL query</param>
        /// <returns>SmsEnabledPhoneNumber Qualified List</returns>
        public IEntityObjectList<SmsEnabledPhoneNumber> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// This method gets the Qualified SmsEnabledPhoneNumber list for the given qualifier(NeoString) and for specified list of parameters.
        /// </summary>
        /// <param aName="qualifierFormat">Qualifier(NeoString) string to be applied to the end of SQL query</param>
        /// <param aName="parameters">optional parameters</param>
        /// <returns>SmsEnabledPhoneNumber Qualified List</returns>
        public IEntityObjectList<SmsEnabledPhoneNumber> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier before querying, so
            // values go through the qualifier rather than being pasted in by the caller.
            Qualifier qualifier = Qualifier.Format( qualifierFormat, parameters);
            return Find(qualifier);
        }
        
        /// <summary>
        /// This method gets the list of objects based the specified stored procedure and parameter list.
        /// </summary>
        /// <param aName="sSPName">Stored Procedure aName.</param>
        /// <param aName="args">Array of arguments to be applied to the stored procedure. May be empty but not null.</param>
        /// <returns>SmsEnabledPhoneNumber List</returns>
        public IEntityObjectList<SmsEnabledPhoneNumber> FetchEntityList(string sSPName,params object[] args)
        {
            // args may be empty but not null; the result is cast to the typed list, so the
            // procedure must return SmsEnabledPhoneNumber rows.
            return  (IEntityObjectList<SmsEnabledPhoneNumber>) base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<SmsEnabledPhoneNumber> FindAllObjects()
        {
            return (IEntityObjectList<SmsEnabledPhoneNumber>)base.FindAllObjects();
        }

        /// <summary>
        /// This method replaces the entity list based on state of objects, based on the specified stored procedure and parameter list.
        /// </summary>
        /// <param aName="sSPName">Stored Procedure aName.</param>
        /// <param aName="args">Array of arguments to be applied to the stored procedure. May be empty but not null.</param>
        /// <returns>SmsEnabledPhoneNumber List</returns>
        public IEntityObjectList<SmsEnabledPhoneNumber> ReplaceEntityList(string sSPName,params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context so loaded objects are replaced
            // according to their state.
            return (IEntityObjectList<SmsEnabledPhoneNumber>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// This method gets the Qualified list for the given qualifier
        /// </summary>
        /// <param aName="limit">FetchLimit to be applied to the SQL query</param> 
        /// <param aName="q">qualifier to be applied to the end of SQL query</param>
        /// <returns>SmsEnabledPhoneNumber Qualified List</returns>
        public IEntityObjectList<SmsEnabledPhoneNumber> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q=Qualifier.Format( qualifierFormat, parameters);
            // limit caps the number of rows the query returns.
            return (IEntityObjectList<SmsEnabledPhoneNumber>)FindWithLimit(limit, q);
        }
    }
}
