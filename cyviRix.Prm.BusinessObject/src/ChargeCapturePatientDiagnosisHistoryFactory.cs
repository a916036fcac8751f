/*
 * Gives typed access to ChargeCapturePatientDiagnosisHistory records keyed by a single Guid,
 * forwarding each call to the generic ObjectFactoryTable base bound to an ObjectContext. Keys
 * become one-element object arrays, qualifier format strings are turned into a Qualifier before
 * querying, and untyped list results are cast to the typed list interface.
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
	/// Object Factory ChargeCapturePatientDiagnosisHistoryFactory that manages ChargeCapturePatientDiagnosisHistory objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ChargeCapturePatientDiagnosisHistoryFactory : ObjectFactoryTable<ChargeCapturePatientDiagnosisHistory>
	{
		public ChargeCapturePatientDiagnosisHistoryFactory( ObjectContext context ) : base( context ) {}
		/// <summary>
		/// The Guid is wrapped as the only element of the key array, matching the single
		/// ChargeCapturePatientDiagnosisHistoryUid key column.
		/// </summary>
		public ChargeCapturePatientDiagnosisHistory CreateObject( Guid pkvalue ) { return base.CreateObject( new object[] { pkvalue } ); }
		/// <summary>
		/// Despite its name, this calls the base ReloadObject with the key.
		/// </summary>
		public ChargeCapturePatientDiagnosisHistory ReplaceObject( Guid arg0 ) { return base.ReloadObject( new object[] { arg0 } ); }
		public ChargeCapturePatientDiagnosisHistory FindObject( Guid arg0 ) { return base.FindObject( new object[] { arg0 } ); }
		public IEntityObjectList<ChargeCapturePatientDiagnosisHistory> Find( Qualifier q ) { return base.Find( q ); }
		public IEntityObjectList<ChargeCapturePatientDiagnosisHistory> Find( string qualifierFormat, params object[] parameters ) { Qualifier q = Qualifier.Format( qualifierFormat, parameters ); return base.Find( q ); }
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ChargeCapturePatientDiagnosisHistory> FetchEntityList( string sSPName, params object[] args ) { return (IEntityObjectList<ChargeCapturePatientDiagnosisHistory>)FindStoredProcedure( sSPName, args ); }
		public IEntityObjectList<ChargeCapturePatientDiagnosisHistory> FindAllObjects() { return (IEntityObjectList<ChargeCapturePatientDiagnosisHistory>)base.FindAllObjects(); }
		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory's own stored
		/// procedure call.
		/// </summary>
		public IEntityObjectList<ChargeCapturePatientDiagnosisHistory> ReplaceEntityList( string sSPName, params object[] args ) { return (IEntityObjectList<ChargeCapturePatientDiagnosisHistory>)base.Context.ReplaceEntityList( sSPName, args ); }
		/// <summary>
		/// The format and parameters are turned into a Qualifier first, and the limit is passed
		/// through unchanged to the base FindWithLimit.
		/// </summary>
		public IEntityObjectList<ChargeCapturePatientDiagnosisHistory> FindWithLimit( int limit, string qualifierFormat, params object[] parameters ) { Qualifier q = Qualifier.Format( qualifierFormat, parameters ); return (IEntityObjectList<ChargeCapturePatientDiagnosisHistory>)base.FindWithLimit( limit, q ); }
	}		// End of class ChargeCapturePatientDiagnosisHistoryFactory
}		// End of namespace
