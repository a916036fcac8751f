/*
 * Gives typed access to ChargeCaptureDiagnosis records keyed by a single Guid, on top of the
 * generic ObjectFactoryTable base bound to an ObjectContext. Each method forwards to the base:
 * Guid keys are packed into one-element object arrays, qualifier format strings become a Qualifier
 * first, and untyped list results are cast to the typed list interface.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using Neo;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object Factory ChargeCaptureDiagnosisFactory that manages ChargeCaptureDiagnosis objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ChargeCaptureDiagnosisFactory : ObjectFactoryTable<ChargeCaptureDiagnosis>
	{
		public ChargeCaptureDiagnosisFactory( ObjectContext context ) : base( context ) {}
		/// <summary>
		/// The single Guid becomes a one-element key array, matching the one primary key column
		/// ChargeCaptureDiagnosisUid.
		/// </summary>
		public ChargeCaptureDiagnosis CreateObject( Guid pkvalue ) { return base.CreateObject( new object[] { pkvalue } ); }
		/// <summary>
		/// Despite its name, this calls the base ReloadObject with the key rather than a create or
		/// a find.
		/// </summary>
		public ChargeCaptureDiagnosis ReplaceObject( Guid arg0 ) { return base.ReloadObject( new object[] { arg0 } ); }
		public ChargeCaptureDiagnosis FindObject( Guid arg0 ) { return base.FindObject( new object[] { arg0 } ); }
		public IEntityObjectList<ChargeCaptureDiagnosis> Find( Qualifier q ) { return base.Find( q ); }
		/// <summary>
		/// Qualifier.Format builds the query from the format string and its parameters before the
		/// base Find runs it.
		/// </summary>
		public IEntityObjectList<ChargeCaptureDiagnosis> Find( string qualifierFormat, params object[] parameters ) { Qualifier q = Qualifier.Format( qualifierFormat, parameters ); return base.Find( q ); }
		public IEntityObjectList<ChargeCaptureDiagnosis> FetchEntityList( string sSPName, params object[] args ) { return (IEntityObjectList<ChargeCaptureDiagnosis>)FindStoredProcedure( sSPName, args ); }
		public IEntityObjectList<ChargeCaptureDiagnosis> FindAllObjects() { return (IEntityObjectList<ChargeCaptureDiagnosis>)base.FindAllObjects(); }
		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of the
		/// factory's FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ChargeCaptureDiagnosis> ReplaceEntityList( string sSPName, params object[] args ) { return (IEntityObjectList<ChargeCaptureDiagnosis>)base.Context.ReplaceEntityList( sSPName, args ); }
		public IEntityObjectList<ChargeCaptureDiagnosis> FindWithLimit( int limit, string qualifierFormat, params object[] parameters ) { Qualifier q = Qualifier.Format( qualifierFormat, parameters ); return (IEntityObjectList<ChargeCaptureDiagnosis>)base.FindWithLimit( limit, q ); }
	}		// End of class ChargeCaptureDiagnosisFactory
}		// End of namespace
