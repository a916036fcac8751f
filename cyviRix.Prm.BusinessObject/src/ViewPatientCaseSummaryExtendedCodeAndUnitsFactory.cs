/*
 * A typed front for ObjectFactoryTable over ViewPatientCaseSummaryExtendedCodeAndUnits. Each
 * method forwards to the base factory or the context and casts the untyped result back to the
 * record's list type. Key lookups wrap the single Guid in a one-element array, matching the one
 * primary-key column the map declares. The format-string overloads first build a Qualifier with
 * Qualifier.Format and then search with it.
 */
using System;

using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPatientCaseSummaryExtendedCodeAndUnitsFactory : ObjectFactoryTable< ViewPatientCaseSummaryExtendedCodeAndUnits >
	{
		public ViewPatientCaseSummaryExtendedCodeAndUnitsFactory( ObjectContext context ) : base( context ) { }

		/// <summary>
		/// Hides the base CreateObject so that callers pass a Guid key instead of an object array.
		/// </summary>
		new public ViewPatientCaseSummaryExtendedCodeAndUnits CreateObject( System.Guid pkvalue )
		{
			return base.CreateObject( new Object[] { pkvalue } );
		}
		/// <summary>
		/// Despite its name, this reloads the object with the given key through ReloadObject.
		/// </summary>
		public  ViewPatientCaseSummaryExtendedCodeAndUnits ReplaceObject( System.Guid arg0 )
		{
			return base.ReloadObject( new object [] { arg0 } );
		}
		/// <summary>
		/// Looks the record up by its single Guid key.
		/// </summary>
		public  ViewPatientCaseSummaryExtendedCodeAndUnits FindObject( System.Guid arg0 )
		{
		return base.FindObject(new Object[]{arg0 });
		}
	
		new public IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// Builds the qualifier from a format string and its parameters, then runs the same search
		/// as Find(Qualifier).
		/// </summary>
		new public IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > Find( String qualifierFormat, params Object [] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
		/// <summary>
		/// Runs the named stored procedure with args. The cast raises InvalidCastException if the
		/// base result is not a list of this record type.
		/// </summary>
		public IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > FetchEntityList( String sSPName, params object [] args )
		{
			return ( IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > ) base.FindStoredProcedure( sSPName, args );
		}

		public IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits >  FindAllObjects()
		{
			return ( IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > ) base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike the other methods, this goes through the context rather than the base factory,
		/// with the same cast on the result.
		/// </summary>
		public IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits >  ReplaceEntityList( String sSPName, params object [] args )
		{
			return ( IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > ) base.Context.ReplaceEntityList( sSPName, args );
		}
		/// <summary>
		/// Same qualifier building as Find, with the limit passed through to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > FindWithLimit( int limit, String qualifierFormat, params Object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return ( IEntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > ) base.FindWithLimit( limit, q );
		}
	}
}
