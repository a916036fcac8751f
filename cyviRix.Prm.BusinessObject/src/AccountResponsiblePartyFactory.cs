/*
 * Typed access to AccountResponsibleParty rows, layered over the generic ObjectFactoryTable. Each
 * method either wraps a single Guid key in a one-element object array or builds a Qualifier, hands
 * it to the base table or to the shared ObjectContext, and casts the returned list to the entity's
 * typed list.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class AccountResponsiblePartyFactory : ObjectFactoryTable<AccountResponsibleParty>
    {
        /// <summary>
        /// The context is handed straight to the base table, which keeps it for every lookup below.
        /// </summary>
        public AccountResponsiblePartyFactory(ObjectContext context) : base( context )
        {
        }
        
        /// <summary>
        /// The key array holds exactly one Guid, so the entity is expected to have a single-column
        /// primary key.
        /// </summary>
        public AccountResponsibleParty CreateObject(Guid pkvalue)
        {    
            return base.CreateObject( new Object[] { pkvalue } )  ; 
        }
        
        public AccountResponsibleParty ReplaceObject(Guid arg0)
        {
            // Despite its name, this method delegates to ReloadObject with the same one-element
            // key array used for creation.
            return base.ReloadObject( new Object[] { arg0 } ); 
        }
        
        
        public AccountResponsibleParty FindObject (Guid arg0
            )
        {
            // Resolves to the object-array overload, so the Guid overload stays a thin typed
            // wrapper.
            return FindObject( new Object[] { arg0 }
            );
        }
        
        public IEntityObjectList<AccountResponsibleParty> Find ( Qualifier q) {
            return base.Find( q );
        }

        
        public IEntityObjectList<AccountResponsibleParty> Find ( string qualifierFormat, params Object[] parameters ) {
            // The format string and its parameters are combined into a Qualifier before the base
            // search runs.
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }
        
        public IEntityObjectList<AccountResponsibleParty> FetchEntityList( string sSPName, params Object[] args)
        {
            // The cast throws InvalidCastException if the stored procedure's result list is not of
            // this entity's list type.
            return  (IEntityObjectList<AccountResponsibleParty>) base.FindStoredProcedure( sSPName, args);
        }

        public IEntityObjectList<AccountResponsibleParty> FindAllObjects() 
        {
            return (IEntityObjectList<AccountResponsibleParty>)base.FindAllObjects();
        }        
        
        public IEntityObjectList<AccountResponsibleParty> ReplaceEntityList( string sSPName, params Object[] args)
        {
            // Unlike the other finders, this call goes through the ObjectContext rather than the
            // base factory.
            return  (IEntityObjectList<AccountResponsibleParty>) this.Context.ReplaceEntityList( sSPName, args);
        }

        public IEntityObjectList<AccountResponsibleParty> FindWithLimit ( int limit, string qualifierFormat, params Object[] parameters ) {
            Qualifier queryQualifier = Qualifier.Format( qualifierFormat, parameters );
            // The limit is passed through together with the formatted qualifier, and the result is
            // cast like the other list methods.
            return (IEntityObjectList<AccountResponsibleParty>) base.FindWithLimit(limit, queryQualifier);
        }
    }
}
