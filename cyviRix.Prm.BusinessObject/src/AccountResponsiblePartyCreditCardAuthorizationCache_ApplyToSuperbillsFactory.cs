/*
 * Typed factory over the base object table for this entity, keyed by a single Guid. Each key-based
 * method wraps the Guid in a one-element array, calls the base lookup, and casts the result to
 * this entity or its list. Format-string overloads build a Qualifier with Qualifier.Format before
 * running the query. Stored-procedure methods pass the procedure name and arguments through
 * unchanged.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsFactory : ObjectFactoryTable<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>
    {
        public AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsFactory( ObjectContext context ) : base( context )
        {
        }
        
        public AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills CreateObject( System.Guid pkvalue )
        {
            // Wraps the key in a one-element array for the base call.
            return ( AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills )base.CreateObject( new object[] { pkvalue } );
        }
        
        public AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills ReplaceObject( System.Guid arg0 )
        {
            // Reloads the object for this key through ReloadObject, not the plain lookup used by
            // FindObject.
            return (AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills)ReloadObject(new object[] { arg0 });
        }
        
        public AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills FindObject(
	        System.Guid arg0)
        {
            return ( AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills )base.FindObject(new object []{
						arg0});
        }
        
        public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> Find( Qualifier q )
        {
            return base.Find(q);
        }
        
        public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> Find( string qualifierFormat, params object[] parameters )
        {
            // The format and parameters are combined into a Qualifier, then passed to the
            // Qualifier overload above.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return Find(qualifier);
        }
        
        public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> FetchEntityList( string sSPName, params object[] args )
        {
            // Runs the named stored procedure through the factory and casts the rows it returns to
            // this entity's list type.
            return ( IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> )FindStoredProcedure( sSPName, args );
        }
        
        public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> FindAllObjects()
        {
            return ( IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> )base.FindAllObjects();
        }
        
        public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> ReplaceEntityList( string sSPName, params object[] args )
        {
            // Goes through the context's ReplaceEntityList rather than the factory's own
            // stored-procedure lookup.
            return ( IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> )base.Context.ReplaceEntityList( sSPName, args );
        }
        
        public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
        {
            Qualifier qualifier = Qualifier.Format( qualifierFormat, parameters );
            // The limit is passed with the built qualifier to the base FindWithLimit.
            return ( IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> )FindWithLimit( limit, qualifier );
        }
    }
}
