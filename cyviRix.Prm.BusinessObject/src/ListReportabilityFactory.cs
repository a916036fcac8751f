/*
 * Typed entry point for loading, creating and querying ListReportability entities in an
 * ObjectContext. Each method forwards to the generic ObjectFactoryTable or the context and casts
 * the result to ListReportability types. Format-string overloads build a Qualifier with
 * Qualifier.Format before searching.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListReportabilityFactory : ObjectFactoryTable<ListReportability>
    {
        public ListReportabilityFactory(ObjectContext context)
            : base( context) 
        {
        }

        /// support methods ///

        public ListReportability CreateObject( Guid pkvalue ) { return base.CreateObject( new object[] { pkvalue } ); } 
        /// <summary>
        /// Calls the base ReloadObject with the single key value.
        /// </summary>
        public ListReportability ReplaceObject( Guid arg0 ) { return base.ReloadObject( new object[] { arg0 } ); }
        /// <summary>
        /// The one-element array matches the map's single primary key column, ReportabilityUid.
        /// </summary>
        public ListReportability FindObject( Guid arg0 ) { return base.FindObject( new object[] { arg0 } ); }
        
        public IEntityObjectList<ListReportability> Find( Qualifier q )
        {
            return base.Find( q );
        }

        public new IEntityObjectList<ListReportability> Find( String qualifierFormat, params object[] parameters )
        {
            // The parameters are bound into the format by Qualifier.Format.
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }

        public IEntityObjectList<ListReportability> FetchEntityList( String sSPName, params object[] args )
        {
            // Runs the named stored procedure with the given arguments; the cast assumes it yields
            // ListReportability rows.
            return (IEntityObjectList<ListReportability>)base.FindStoredProcedure( sSPName, args );
        }

        public new IEntityObjectList<ListReportability> FindAllObjects()
        {
            return (IEntityObjectList<ListReportability>)base.FindAllObjects();
        }

        public IEntityObjectList<ListReportability> ReplaceEntityList( String sSPName, params object[] args )
        {
            // Goes through the context rather than the factory base, unlike the other list
            // methods.
            return (IEntityObjectList<ListReportability>)this.Context.ReplaceEntityList( sSPName, args );
        }

        public new IEntityObjectList<ListReportability> FindWithLimit(Int32 limit, String qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            // The limit caps how many entities the base search returns for the qualifier.
            return (IEntityObjectList<ListReportability>)base.FindWithLimit( limit, q );
        }

    } /// End Of Class /////
}
