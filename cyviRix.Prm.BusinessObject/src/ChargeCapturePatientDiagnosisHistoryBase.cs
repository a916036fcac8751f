/*
 * Wraps one DataRow of the ChargeCapturePatientDiagnosisHistory table as an entity object with
 * typed properties and a link to the owning Patient. Row reads and writes go through the context's
 * EntityObjectLock, keyed by the table name, or through the base GetRowValue and SetRowValue.
 * Dates are stored in UTC and returned as local time. GetProperty and SetProperty give name-based
 * access that maps DBNull to null in both directions. The Relation class builds typed, copied,
 * read-only or sorted lists from a relation of these objects.
 */
using System;
using System.Data;
using FrameworkInterfaces = Neo.Core;
using Neo;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object ChargeCapturePatientDiagnosisHistory Base Class
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ChargeCapturePatientDiagnosisHistoryBase : EntityObject<ChargeCapturePatientDiagnosisHistory>
	{
		/// <summary>
		/// For a newly created row, the key and the two timestamps are filled in under the write
		/// lock unless they already hold a value. The Patient relation is registered for new and
		/// loaded rows alike.
		/// </summary>
		public ChargeCapturePatientDiagnosisHistoryBase ( System.Data.DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			if ( IsCreated )
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
				{
					if ( aRow["ChargeCapturePatientDiagnosisHistoryUid"] == System.DBNull.Value ) { aRow["ChargeCapturePatientDiagnosisHistoryUid"] = System.Guid.NewGuid(); }
					// LastModifiedDate and DateSaved both default to UTC, as their setters store UTC.
					if ( aRow["LastModifiedDate"] == System.DBNull.Value ) { aRow["LastModifiedDate"] = System.DateTime.UtcNow; }
					if ( aRow["DateSaved"] == System.DBNull.Value ) { aRow["DateSaved"] = System.DateTime.UtcNow; }
				} );
			}
			AddRelation( "Patient", 	base.EntityMap.GetRelationInfo ( "Patient" )	);
		}
	
		public virtual System.Guid 		ChargeCapturePatientDiagnosisHistoryUid			
		{
			get { return GetRowValue<System.Guid>( "ChargeCapturePatientDiagnosisHistoryUid", false ) ;}
			set { SetRowValue<System.Guid>( "ChargeCapturePatientDiagnosisHistoryUid", value , true); }
		}
		public virtual System.Guid 		PatientUid			
		{
			get { return GetRowValue<System.Guid>( "PatientUid", false ) ;}
			set { SetRowValue<System.Guid>( "PatientUid", value , true); }
		}
		public virtual int 		DisplayOrder			
		{
			get { return GetRowValue<int>( "DisplayOrder", true ) ;}
			set { SetRowValue<int>( "DisplayOrder", value , true); }
		}
		public virtual System.String 		Code9			
		{
			get { return GetRowValue<System.String>( "Code9", false ) ;}
			set { SetRowValue<System.String>( "Code9", value , false); }
		}
		public virtual System.String 		Code10			
		{
			get { return GetRowValue<System.String>( "Code10", false ) ;}
			set { SetRowValue<System.String>( "Code10", value , false); }
		}
		public virtual System.String 		CodeDescription			
		{
			get { return GetRowValue<System.String>( "CodeDescription", false ) ;}
			set { SetRowValue<System.String>( "CodeDescription", value , false); }
		}
		/// <summary>
		/// The getter turns the stored UTC value into local time and the setter turns input into
		/// UTC. For example, in a UTC+2 zone, setting 10:00 local stores 08:00 and reading it back
		/// gives 10:00. DateTime.MinValue passes through unchanged both ways, so an unset value
		/// stays recognizable.
		/// </summary>
		public virtual DateTime 		LastModifiedDate			
		{
			get { DateTime t = GetRowValue<DateTime>( "LastModifiedDate", true ) ; 
				return t == DateTime.MinValue ? t : t.ToLocalTime();}
			// Convert.ChangeType on a value that is already a DateTime returns it as it is; the
			// conversion to UTC happens on the next line.
			set { DateTime t = (System.DateTime)Convert.ChangeType ( value , typeof( System.DateTime ) );
				SetRowValue<System.DateTime>( "LastModifiedDate", t == DateTime.MinValue ? t : t.ToUniversalTime() , true); }
		}
		public virtual System.Guid 		LastModifiedByUid			
		{
			get { return GetRowValue<System.Guid>( "LastModifiedByUid", false ) ;}
			set { SetRowValue<System.Guid>( "LastModifiedByUid", value , false); }
		}
		public virtual DateTime 		DateSaved			
		{
			get { DateTime t = GetRowValue<DateTime>( "DateSaved", true ) ; 
				return t == DateTime.MinValue ? t : t.ToLocalTime();}
			set { DateTime t = (System.DateTime)Convert.ChangeType ( value , typeof( System.DateTime ) );
				SetRowValue<System.DateTime>( "DateSaved", t == DateTime.MinValue ? t : t.ToUniversalTime() , true); }
		}
		/// <summary>
		/// Reads PatientUid under the read lock; DBNull gives a null Patient, and any other value
		/// is resolved through GetRelatedObject.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Patient 		Patient			
		{
			get {
				object rowValue = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate { return Row[ "PatientUid" ]; } );
				return rowValue == System.DBNull.Value ? (cyviRix.Prm.BusinessObject.Patient) null : (cyviRix.Prm.BusinessObject.Patient) GetRelatedObject ("Patient", rowValue );
			  }
			// Setting the Patient passes PatientUid as the local column and PersonUid as the
			// related key column to SetRelatedObject.
			set { SetRelatedObject( value, "PatientUid", "PersonUid" ); }
		}
		
		/// <summary>
		/// Unlike Patient, the whole lookup runs inside the read lock and loads through
		/// Context.GetObjectFromTable with the Preferred load rule instead of GetRelatedObject. The
		/// setter is the same.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Patient PatientPreferred
		{
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate 
					{
						object rowValue = Row[ "PatientUid" ];
						return rowValue == System.DBNull.Value ? 
							(cyviRix.Prm.BusinessObject.Patient) null : 
							Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Patient>( rowValue, ObjectContext.LoadRules.Preferred );
					}
				);
			}
			set { SetRelatedObject( value, "PatientUid", "PersonUid" ); }
		}

		/// <summary>
		/// Checks the raw row under the read lock; unknown names return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue( System.String propName )
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate
			{
				switch ( propName )
				{
					case "ChargeCapturePatientDiagnosisHistoryUid":
						return this.Row["ChargeCapturePatientDiagnosisHistoryUid"] == System.DBNull.Value;
					case "PatientUid":
						return this.Row["PatientUid"] == System.DBNull.Value;
					case "DisplayOrder":
						return this.Row["DisplayOrder"] == System.DBNull.Value;
					case "Code9":
						return this.Row["Code9"] == System.DBNull.Value;
					case "Code10":
						return this.Row["Code10"] == System.DBNull.Value;
					case "CodeDescription":
						return this.Row["CodeDescription"] == System.DBNull.Value;
					case "LastModifiedDate":
						return this.Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return this.Row["LastModifiedByUid"] == System.DBNull.Value;
					case "DateSaved":
						return this.Row["DateSaved"] == System.DBNull.Value;
					default:
						return false;
				}
			} );
		}
		
		/// <summary>
		/// Complete means the key, PatientUid, DisplayOrder and DateSaved are not DBNull; the
		/// trailing true only closes the chain of conditions.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				return 	
					this.Row["ChargeCapturePatientDiagnosisHistoryUid"] != System.DBNull.Value &&
					this.Row["PatientUid"] != System.DBNull.Value &&
					this.Row["DisplayOrder"] != System.DBNull.Value &&
					this.Row["DateSaved"] != System.DBNull.Value && 
				true;
			}
		}
		
		/// <summary>
		/// Columns that can be DBNull return null instead of a default value, so DisplayOrder and
		/// the dates come back as nullable int and DateTime. Dates go through their properties and
		/// so come back in local time, and unknown names go to the base class.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch ( propName )
			{
				case "ChargeCapturePatientDiagnosisHistoryUid" :
					return ChargeCapturePatientDiagnosisHistoryUid;
				case "PatientUid" :
					return PatientUid;
				case "DisplayOrder" :
					return (Row["DisplayOrder"] == System.DBNull.Value ? (int?)null : (int?)DisplayOrder );
				case "Code9" :
					return (Row["Code9"] == System.DBNull.Value ? (string)null : (string)Code9 );
				case "Code10" :
					return (Row["Code10"] == System.DBNull.Value ? (string)null : (string)Code10 );
				case "CodeDescription" :
					return (Row["CodeDescription"] == System.DBNull.Value ? (string)null : (string)CodeDescription );
				case "LastModifiedDate" :
					return (Row["LastModifiedDate"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)LastModifiedDate );
				case "LastModifiedByUid" :
					return LastModifiedByUid;
				case "DateSaved" :
					return (Row["DateSaved"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)DateSaved );
				case "Patient" :
					return Patient;
				default:
					return base.GetProperty ( propName );
			} 
		}
		
		/// <summary>
		/// A null value for a Guid field becomes Guid.Empty. For the other fields, null writes
		/// DBNull straight into the row under the write lock, bypassing the typed setter. Other
		/// values are converted with Convert.ChangeType, so a string "7" sets DisplayOrder to 7,
		/// and a string that cannot be parsed throws.
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			switch ( propName )
			{
				case "ChargeCapturePatientDiagnosisHistoryUid" :
					ChargeCapturePatientDiagnosisHistoryUid = (System.Guid) Convert.ChangeType ( value ==  null ? System.Guid.Empty : value , typeof( System.Guid ) );
					break;
				case "PatientUid" :
					PatientUid = (System.Guid) Convert.ChangeType ( value ==  null ? System.Guid.Empty : value , typeof( System.Guid ) );
					break;
				case "DisplayOrder" :
					if ( value == null )
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row[ "DisplayOrder" ] = System.DBNull.Value; } );
					}
					else
					{
						DisplayOrder = (int) Convert.ChangeType(value, typeof( int ));
					}
					break;
				case "Code9" :
					if ( value == null )
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row[ "Code9" ] = System.DBNull.Value; } );
					}
					else
					{
						Code9 = (string) Convert.ChangeType(value, typeof( string ));
					}
					break;
				case "Code10" :
					if ( value == null )
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row[ "Code10" ] = System.DBNull.Value; } );
					}
					else
					{
						Code10 = (string) Convert.ChangeType(value, typeof( string ));
					}
					break;
				case "CodeDescription" :
					if ( value == null )
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row[ "CodeDescription" ] = System.DBNull.Value; } );
					}
					else
					{
						CodeDescription = (string) Convert.ChangeType(value, typeof( string ));
					}
					break;
				case "LastModifiedDate" :
					if ( value == null )
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row[ "LastModifiedDate" ] = System.DBNull.Value; } );
					}
					else
					{
						// Going through the property setter means a non-null date is converted to
						// UTC before it is stored.
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof( DateTime ));
					}
					break;
				case "LastModifiedByUid" :
					LastModifiedByUid = (System.Guid) Convert.ChangeType ( value ==  null ? System.Guid.Empty : value , typeof( System.Guid ) );
					break;
				case "DateSaved" :
					if ( value == null )
					{ 
						this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate { return Row[ "DateSaved" ] = System.DBNull.Value; } );
					}
					else
					{
						DateSaved = (DateTime) Convert.ChangeType(value, typeof( DateTime ));
					}
					break;
				// Names not handled here go to the base class.
				default:
					base.SetProperty( propName, value );
					break;
			}
		}
		
	}		// End of class ChargeCapturePatientDiagnosisHistoryBase
    
    /// <summary>
	/// Object ChargeCapturePatientDiagnosisHistoryRelation extends the ObjectRelation 
	/// base class to provided named based methods to access to relationship.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ChargeCapturePatientDiagnosisHistoryRelation : ObjectRelationBase<ChargeCapturePatientDiagnosisHistory>
	{
		public ChargeCapturePatientDiagnosisHistoryRelation( IEntityObject eo, string aRelation )
			: base( eo, aRelation )
		{
		}

		public ChargeCapturePatientDiagnosisHistoryRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule )
			: base( eo, aRelation, updateRule, deleteRule )
		{
		}

		/// <summary>
		/// Each list method first creates an empty typed list from the EntityMapFactory and then
		/// fills it from the relation through a base helper. The result is a separate list,
		/// read-only here and sorted in the overloads below.
		/// </summary>
		public IEntityObjectList <ChargeCapturePatientDiagnosisHistory>GetReadOnlyList()
		{
			IEntityObjectList<ChargeCapturePatientDiagnosisHistory> list = ( IEntityObjectList<ChargeCapturePatientDiagnosisHistory> )ObjectContext.EntityMapFactory.CreateEntityList<ChargeCapturePatientDiagnosisHistory>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		/// <summary>
		/// Sorts by a single property name in the given direction.
		/// </summary>
		public IEntityObjectList <ChargeCapturePatientDiagnosisHistory>GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ChargeCapturePatientDiagnosisHistory> list = ( IEntityObjectList<ChargeCapturePatientDiagnosisHistory> )ObjectContext.EntityMapFactory.CreateEntityList<ChargeCapturePatientDiagnosisHistory>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		public IEntityObjectList <ChargeCapturePatientDiagnosisHistory>GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ChargeCapturePatientDiagnosisHistory> list = ( IEntityObjectList<ChargeCapturePatientDiagnosisHistory> )ObjectContext.EntityMapFactory.CreateEntityList<ChargeCapturePatientDiagnosisHistory>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList <ChargeCapturePatientDiagnosisHistory>GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<ChargeCapturePatientDiagnosisHistory> list = ( IEntityObjectList<ChargeCapturePatientDiagnosisHistory> )ObjectContext.EntityMapFactory.CreateEntityList<ChargeCapturePatientDiagnosisHistory>();
			CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// Filters the related objects with the base Find and casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ChargeCapturePatientDiagnosisHistory> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ChargeCapturePatientDiagnosisHistory>)base.Find( qualifierFormat, parameters );
		}
	}		// End of class ChargeCapturePatientDiagnosisHistoryRelation
}		// End of namespace
