/*
 * Exposes one DataRow as typed properties for a record tied to a patient case: two Guid keys, a
 * code string, authorized and used unit counts, and a description. Each plain property reads and
 * writes its column through GetRowValue/SetRowValue. The ...Null companions and the name-keyed
 * GetProperty/SetProperty turn DBNull into C# null and back. Nullable reads and null writes run
 * under Context.EntityObjectLock, keyed by emap.TableName. The column name strings here must match
 * those that ViewPatientCaseSummaryExtendedCodeAndUnitsMap adds in WriteBasicSchema, or the Row
 * indexer will not find them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPatientCaseSummaryExtendedCodeAndUnitsBase : EntityObject< ViewPatientCaseSummaryExtendedCodeAndUnits >
	{
		/// <summary>
		/// Wraps an existing row in the given context. All state lives in that row; the class keeps
		/// no fields of its own.
		/// </summary>
		public ViewPatientCaseSummaryExtendedCodeAndUnitsBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			if ( IsCreated ) { }
		}

		/// <summary>
		/// Key column of the record. This setter and the PatientCaseUid setter are the only ones
		/// here that pass true as the last SetRowValue argument.
		/// </summary>
		public virtual System.Guid ViewPatientCaseSummaryExtendedCodeAndUnitsUid
		{
			get
			{
				return GetRowValue< Guid > ( "ViewPatientCaseSummaryExtendedCodeAndUnitsUid", false );
			}
			set	
			{
				SetRowValue< Guid > ( "ViewPatientCaseSummaryExtendedCodeAndUnitsUid", value, true );
			}
		}

		public virtual System.Guid PatientCaseUid
		{
			get
			{
				return GetRowValue< Guid > ( "PatientCaseUid", false );
			}
			set	
			{
				SetRowValue< Guid > ( "PatientCaseUid", value, true );
			}
		}

		public virtual System.String Code
		{
			get
			{
				return GetRowValue< String > ( "Code", false );
			}
			set
			{
				SetRowValue< String > ( "Code", value, false );
			}
		}

		/// <summary>
		/// A DBNull column cannot be shown as a plain Int32, so callers that may meet one should
		/// read UnitsAuthorizedNull or check IsDBNullValue first.
		/// </summary>
		public virtual Int32 UnitsAuthorized
		{
			get
			{
				return GetRowValue< Int32 > ( "UnitsAuthorized", false );
			}
			set
			{
				SetRowValue< Int32 > ( "UnitsAuthorized", value, false );
			}
		}
		/// <summary>
		/// The getter checks the raw cell under the read lock and returns null for DBNull;
		/// otherwise it reads through UnitsAuthorized. The setter writes DBNull straight into the
		/// row for null, and otherwise goes through the typed setter. Setting null and reading back
		/// gives null; setting 5 gives 5.
		/// </summary>
		public virtual Int32? UnitsAuthorizedNull
		{
			get 
			{
			    return Context.EntityObjectLock.PerformUsingReadLock< Int32? >( emap.TableName, () => { object v = Row[ "UnitsAuthorized" ]; if ( v == DBNull.Value ) { return null; }
 else { return UnitsAuthorized; } } );
			}
			set 
			{
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { if ( ! value.HasValue ) { Row[ "UnitsAuthorized" ] = DBNull.Value; } else { UnitsAuthorized = value.Value; } } );
			}
		}

		public virtual Int32 UnitsUsed
		{
			get
			{
				return GetRowValue< Int32 > ( "UnitsUsed", false );
			}
			set
			{
				SetRowValue< Int32 > ( "UnitsUsed", value, false );
			}
		}
		/// <summary>
		/// Same null mapping as UnitsAuthorizedNull, applied to the UnitsUsed column.
		/// </summary>
		public virtual Int32? UnitsUsedNull
		{
			get 
			{
			    return Context.EntityObjectLock.PerformUsingReadLock< Int32? >( emap.TableName, () => { object v = Row[ "UnitsUsed" ]; if ( v == DBNull.Value ) { return null; }
 else { return UnitsUsed; } } );
			}
			set 
			{
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { if ( ! value.HasValue ) { Row[ "UnitsUsed" ] = DBNull.Value; } else { UnitsUsed = value.Value; } } );
			}
		}

		public virtual System.String Description
		{
			get
			{
				return GetRowValue< String > ( "Description", false );
			}
			set
			{
				SetRowValue< String > ( "Description", value, false );
			}
		}

		/// <summary>
		/// Compares the name against each of the six property names in turn. An unknown name falls
		/// through to false instead of throwing, so false does not prove that the property exists.
		/// </summary>
		public override bool IsDBNullValue( String propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
				return 

				((propName == "ViewPatientCaseSummaryExtendedCodeAndUnitsUid")) ? (Row[ "ViewPatientCaseSummaryExtendedCodeAndUnitsUid" ] == DBNull.Value) :
				((propName == "PatientCaseUid")) ? (Row[ "PatientCaseUid" ] == DBNull.Value) :
				((propName == "Code")) ? (Row[ "Code" ] == DBNull.Value) :
				((propName == "UnitsAuthorized")) ? (Row[ "UnitsAuthorized" ] == DBNull.Value) :
				((propName == "UnitsUsed")) ? (Row[ "UnitsUsed" ] == DBNull.Value) :
				((propName == "Description")) ? (Row[ "Description" ] == DBNull.Value) :
				false; } );
		}

		/// <summary>
		/// Only the two Guid columns decide completeness. A row whose code, units and description
		/// are all DBNull still counts as complete.
		/// </summary>
		public override bool IsComplete
		{ 
			get { return 

				Row[ "ViewPatientCaseSummaryExtendedCodeAndUnitsUid" ] != DBNull.Value &&
				Row[ "PatientCaseUid" ] != DBNull.Value &&
			true; }
		}

		/// <summary>
		/// The Guid properties are returned as they are. The four nullable columns return null for
		/// DBNull. The (Object) cast lets null and a boxed Int32 share one conditional type. Any
		/// other name goes to the base class.
		/// </summary>
		public override Object GetProperty( String propName )
		{
			switch ( propName )
			{
				case "ViewPatientCaseSummaryExtendedCodeAndUnitsUid":
					return ViewPatientCaseSummaryExtendedCodeAndUnitsUid;
				case "PatientCaseUid":
					return PatientCaseUid;
				case "Code":
					return ( ( Row[ "Code" ] == DBNull.Value ) ? null : Code );
				case "UnitsAuthorized":
					return ( ( Row[ "UnitsAuthorized" ] == DBNull.Value ) ? null : ( Object ) UnitsAuthorized );
				case "UnitsUsed":
					return ( ( Row[ "UnitsUsed" ] == DBNull.Value ) ? null : ( Object ) UnitsUsed );
				case "Description":
					return ( ( Row[ "Description" ] == DBNull.Value ) ? null : Description );
				default:
					return base.GetProperty( propName );
			}
		}

		/// <summary>
		/// For either Guid property, null becomes Guid.Empty rather than DBNull. Convert.ChangeType
		/// passes a Guid through unchanged but raises InvalidCastException for a Guid written as
		/// text. For the other columns, null writes DBNull under the write lock, and any other
		/// value is converted and sent through the typed setter. For example, the long 7 becomes
		/// Int32 7, while 3000000000L raises OverflowException.
		/// </summary>
		public override void SetProperty( String propName, object value )
		{
			switch ( propName )
			{
				case "ViewPatientCaseSummaryExtendedCodeAndUnitsUid":
					ViewPatientCaseSummaryExtendedCodeAndUnitsUid = ( Guid ) Convert.ChangeType( ( value == null ) ? System.Guid.Empty : value, typeof( System.Guid ) );
					break;
				case "PatientCaseUid":
					PatientCaseUid = ( Guid ) Convert.ChangeType( ( value == null ) ? System.Guid.Empty : value, typeof( System.Guid ) );
					break;
				case "Code":
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "Code" ] = DBNull.Value ); }
					else { Code = ( String ) Convert.ChangeType( value, typeof( System.String ) ); }
					break;
				case "UnitsAuthorized":
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "UnitsAuthorized" ] = DBNull.Value ); }
					else { UnitsAuthorized = ( Int32 ) Convert.ChangeType( value, typeof( System.Int32 ) ); }
					break;
				case "UnitsUsed":
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "UnitsUsed" ] = DBNull.Value ); }
					else { UnitsUsed = ( Int32 ) Convert.ChangeType( value, typeof( System.Int32 ) ); }
					break;
				case "Description":
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "Description" ] = DBNull.Value ); }
					else { Description = ( String ) Convert.ChangeType( value, typeof( System.String ) ); }
					break;
				default:
					base.SetProperty( propName, value );
					break;
			}
		}
	}
}
