/*
 * Wraps one DataRow of the patient history table as a typed entity: each scalar property reads or
 * writes a named column through GetRowValue and SetRowValue, and the navigation properties turn
 * foreign-key columns into related objects. The Null-suffixed properties and the GetProperty and
 * SetProperty switches translate between DBNull in the row and null for callers. The constructor
 * fills defaults on newly created rows and registers two child relations and five parent relations
 * by name. Those names must match relation info held in EntityMap. Most direct Row access runs
 * inside the context's read or write lock, keyed by emap.TableName. The two DateTime columns are
 * stored in universal time and returned in local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity for one patient history record; all column access goes through the inherited Row,
	/// Context and emap members.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientHistoryBase : EntityObject<PatientHistory>
	{
/// <summary>
/// Child relation to PatientCP_HealthConcernHistory rows, built once in the constructor and exposed
/// read-only by PatientCP_HealthConcernHistoryPatientHistory.
/// </summary>
private readonly PatientCP_HealthConcernHistoryRelation _PatientCP_HealthConcernHistoryPatientHistory;
/// <summary>
/// Child relation to PatientHistoryDetail rows, built in the constructor with a Cascade delete
/// rule.
/// </summary>
private readonly PatientHistoryDetailRelation _PatientHistoryDetailPatientHistory;
		/// <summary>
		/// The base constructor binds this object to aRow and aContext; the relation fields are
		/// only assigned after the defaults block below.
		/// </summary>
		public PatientHistoryBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// Defaults apply only when the framework flags the row as newly created; rows loaded
			// from storage keep their values, including DBNull.
			if( IsCreated )
			{
				// A write lock is taken because the delegate mutates the shared row; each column
				// is filled only if still DBNull, so values already present in aRow are kept.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { 
					if( Row["PatientHistoryUid"] == DBNull.Value )
						Row["PatientHistoryUid"] = System.Guid.NewGuid();
					if( Row["HistoryGroupDisplayOrder"] == DBNull.Value )
						Row["HistoryGroupDisplayOrder"] = (int) 0;
					if( Row["IsPatientInput"] == DBNull.Value )
						Row["IsPatientInput"] = (bool) false;
					if( Row["ActiveStateUid"] == DBNull.Value )
						Row["ActiveStateUid"] = new System.Guid("506B5714-4DDA-4080-81AF-E2B37D4C4F19");
					if( Row["LastModifiedDate"] == DBNull.Value )
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// Passes Rule.None for both update and delete, whereas the detail relation below
			// passes Cascade as its delete rule.
			_PatientCP_HealthConcernHistoryPatientHistory = new PatientCP_HealthConcernHistoryRelation(this, "PatientCP_HealthConcernHistoryPatientHistory", System.Data.Rule.None, System.Data.Rule.None);
			// Registers the relation object under the same name passed to its constructor; that
			// name must also exist in EntityMap or GetRelationInfo has nothing to return.
			AddRelation<PatientCP_HealthConcernHistory>(
				"PatientCP_HealthConcernHistoryPatientHistory",
				EntityMap.GetRelationInfo("PatientCP_HealthConcernHistoryPatientHistory"),
				_PatientCP_HealthConcernHistoryPatientHistory);
			// Cascade is passed as the delete rule, so deleting this history is set up to carry
			// through to its PatientHistoryDetail children.
			_PatientHistoryDetailPatientHistory = new PatientHistoryDetailRelation(this, "PatientHistoryDetailPatientHistory", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<PatientHistoryDetail>(
				"PatientHistoryDetailPatientHistory",
				EntityMap.GetRelationInfo("PatientHistoryDetailPatientHistory"),
				_PatientHistoryDetailPatientHistory);
			// Parent relations are registered without a relation object; the navigation properties
			// below resolve them from the foreign-key columns.
			AddRelation( "HistoryGroup", EntityMap.GetRelationInfo("HistoryGroup") );
			AddRelation( "ActiveState", EntityMap.GetRelationInfo("ActiveState") );
			AddRelation( "Patient", EntityMap.GetRelationInfo("Patient") );
			AddRelation( "Visit", EntityMap.GetRelationInfo("Visit") );
			AddRelation( "VisitProcedure", EntityMap.GetRelationInfo("VisitProcedure") );
		}

		public virtual System.Guid PatientHistoryUid
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>( "PatientHistoryUid", false );
			}
			
			set
			{
				SetRowValue<System.Guid>( "PatientHistoryUid", value, true );
			}
		}
		
		public virtual System.Guid PatientUid
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>( "PatientUid", false );
			}
			
			set
			{
				SetRowValue<System.Guid>( "PatientUid", value, true );
			}
		}
		
		public virtual System.Guid HistoryGroupUid
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>( "HistoryGroupUid", false );
			}
			
			set
			{
				SetRowValue<System.Guid>( "HistoryGroupUid", value, false );
			}
		}
		
		public virtual System.Guid VisitProcedureUid
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>( "VisitProcedureUid", false );
			}
			
			set
			{
				SetRowValue<System.Guid>( "VisitProcedureUid", value, false );
			}
		}
		
		public virtual System.String HistoryGroupName
		{
			get
			{
				return (System.String) GetRowValue<System.String>( "HistoryGroupName", false );
			}
			
			set
			{
				SetRowValue<System.String>( "HistoryGroupName", value, false );
			}
		}
		
		public virtual int HistoryGroupDisplayOrder
		{
			get
			{
				return (int) GetRowValue<int>( "HistoryGroupDisplayOrder", true );
			}
			
			set
			{
				SetRowValue<int>( "HistoryGroupDisplayOrder", value, true );
			}
		}
		
		public virtual System.String Notes
		{
			get
			{
				return (System.String) GetRowValue<System.String>( "Notes", false );
			}
			
			set
			{
				SetRowValue<System.String>( "Notes", value, false );
			}
		}
		
		/// <summary>
		/// Stored as the NeoDate's underlying DateTime; unlike OriginCreateTime there is no local
		/// or universal conversion.
		/// </summary>
		public virtual Neo.Core.NeoDate ActiveDate
		{
			get
			{
				return (Neo.Core.NeoDate) GetRowValue<Neo.Core.NeoDate>( "ActiveDate", false );
			}
			
			set
			{
				SetRowValue<Neo.Core.NeoDate>( "ActiveDate", value.DateTime, false );
			}
		}
		
		public virtual Neo.Core.NeoDate InactiveDate
		{
			get
			{
				return (Neo.Core.NeoDate) GetRowValue<Neo.Core.NeoDate>( "InactiveDate", false );
			}
			
			set
			{
				SetRowValue<Neo.Core.NeoDate>( "InactiveDate", value.DateTime, false );
			}
		}
		
		/// <summary>
		/// Getter converts the stored universal value to local time, e.g. 14:00 stored in a UTC+2
		/// zone reads back as 16:00.
		/// </summary>
		public virtual System.DateTime OriginCreateTime
		{
			get
			{
				System.DateTime local = GetRowValue<System.DateTime>( "OriginCreateTime", false );
				// DateTime.MinValue is passed through unchanged so it stays recognisable as the
				// empty value.
				if( local == DateTime.MinValue )
					return local;
				return local.ToLocalTime();
			}
			
			set
			{
				// A non-MinValue value is converted with ToUniversalTime, which treats an
				// Unspecified kind as local time.
				DateTime dtLocal = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime) );
				SetRowValue<System.DateTime>( "OriginCreateTime", dtLocal == DateTime.MinValue ? dtLocal : dtLocal.ToUniversalTime(), false );
				return;
			}
		}
		/// <summary>
		/// Returns null when the column is DBNull; otherwise it returns OriginCreateTime, so the
		/// local-time conversion applies.
		/// </summary>
		public virtual System.DateTime? OriginCreateTimeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () => {
				object val = Row["OriginCreateTime"];
				if (val == DBNull.Value) return null;
				return OriginCreateTime;
			});
			}
			
			set
			{
				// Null writes DBNull into the row; a value goes through the OriginCreateTime
				// setter so it is stored in universal time.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
				if (!value.HasValue)
					Row["OriginCreateTime"] = DBNull.Value;
				else
					OriginCreateTime = value.Value;
			});
			}
		}
		public virtual System.Boolean IsPatientInput
		{
			get
			{
				return (System.Boolean) GetRowValue<System.Boolean>( "IsPatientInput", true );
			}
			
			set
			{
				SetRowValue<System.Boolean>( "IsPatientInput", value, true );
			}
		}
		
		public virtual System.Guid VisitUid
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>( "VisitUid", false );
			}
			
			set
			{
				SetRowValue<System.Guid>( "VisitUid", value, false );
			}
		}
		
		public virtual System.Guid ActiveStateUid
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>( "ActiveStateUid", false );
			}
			
			set
			{
				SetRowValue<System.Guid>( "ActiveStateUid", value, true );
			}
		}
		
		public virtual System.Boolean IsLiving
		{
			get
			{
				return (System.Boolean) GetRowValue<System.Boolean>( "IsLiving", false );
			}
			
			set
			{
				SetRowValue<System.Boolean>( "IsLiving", value, false );
			}
		}
		/// <summary>
		/// Nullable view of IsLiving: DBNull reads as null, and assigning null writes DBNull back
		/// instead of false.
		/// </summary>
		public virtual System.Boolean? IsLivingNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Boolean?>(emap.TableName, () => {
				object val = Row["IsLiving"];
				if (val == DBNull.Value) return null;
				return IsLiving;
			});
			}
			
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
				if (!value.HasValue)
					Row["IsLiving"] = DBNull.Value;
				else
					IsLiving = value.Value;
			});
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>( "LastModifiedByUid", false );
			}
			
			set
			{
				SetRowValue<System.Guid>( "LastModifiedByUid", value, false );
			}
		}
		
		/// <summary>
		/// Same MinValue pass-through and local or universal conversion as OriginCreateTime,
		/// applied to the last-modified timestamp.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime local = GetRowValue<System.DateTime>( "LastModifiedDate", true );
				if( local == DateTime.MinValue )
					return local;
				return local.ToLocalTime();
			}
			
			set
			{
				DateTime dtLocal = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime) );
				SetRowValue<System.DateTime>( "LastModifiedDate", dtLocal == DateTime.MinValue ? dtLocal : dtLocal.ToUniversalTime(), true );
				return;
			}
		}
		
		/// <summary>
		/// Only reading the key is locked; the related ListHistoryGroup is resolved afterwards by
		/// entity name and key, and a DBNull key yields null.
		/// </summary>
		public virtual ListHistoryGroup HistoryGroup
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["HistoryGroupUid"]; });
				if ( val != DBNull.Value )
					return( ListHistoryGroup ) GetRelatedObject( "ListHistoryGroup", val );
				return null;
			}
			
			set
			{
				// Pairs the local HistoryGroupUid column with the related type's key column of the
				// same name.
				SetRelatedObject( value, "HistoryGroupUid", "HistoryGroupUid");
			}
		}
		
		/// <summary>
		/// Unlike HistoryGroup, the whole lookup runs inside the read lock and loads through
		/// GetObjectFromTable with LoadRules.Preferred.
		/// </summary>
		public virtual ListHistoryGroup HistoryGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object val = Row["HistoryGroupUid"];
				if( val != DBNull.Value )
					return Context.GetObjectFromTable<ListHistoryGroup>( val, ObjectContext.LoadRules.Preferred );
				return null;
				
			});
			}
			
			set
			{
				SetRelatedObject( value, "HistoryGroupUid", "HistoryGroupUid");
			}
		}
		
		public virtual ListMisc ActiveState
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ActiveStateUid"]; });
				if ( val != DBNull.Value )
					return( ListMisc ) GetRelatedObject( "ListMisc", val );
				return null;
			}
			
			set
			{
				// The local ActiveStateUid column maps to the ListMisc key column MiscUid.
				SetRelatedObject( value, "ActiveStateUid", "MiscUid");
			}
		}
		
		public virtual ListMisc ActiveStatePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object val = Row["ActiveStateUid"];
				if( val != DBNull.Value )
					return Context.GetObjectFromTable<ListMisc>( val, ObjectContext.LoadRules.Preferred );
				return null;
				
			});
			}
			
			set
			{
				SetRelatedObject( value, "ActiveStateUid", "MiscUid");
			}
		}
		
		public virtual Patient Patient
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PatientUid"]; });
				if ( val != DBNull.Value )
					return( Patient ) GetRelatedObject( "Patient", val );
				return null;
			}
			
			set
			{
				// The local PatientUid column maps to the Patient key column PersonUid.
				SetRelatedObject( value, "PatientUid", "PersonUid");
			}
		}
		
		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object val = Row["PatientUid"];
				if( val != DBNull.Value )
					return Context.GetObjectFromTable<Patient>( val, ObjectContext.LoadRules.Preferred );
				return null;
				
			});
			}
			
			set
			{
				SetRelatedObject( value, "PatientUid", "PersonUid");
			}
		}
		
		public virtual Visit Visit
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["VisitUid"]; });
				if ( val != DBNull.Value )
					return( Visit ) GetRelatedObject( "Visit", val );
				return null;
			}
			
			set
			{
				SetRelatedObject( value, "VisitUid", "VisitUid");
			}
		}
		
		public virtual Visit VisitPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object val = Row["VisitUid"];
				if( val != DBNull.Value )
					return Context.GetObjectFromTable<Visit>( val, ObjectContext.LoadRules.Preferred );
				return null;
				
			});
			}
			
			set
			{
				SetRelatedObject( value, "VisitUid", "VisitUid");
			}
		}
		
		public virtual VisitProcedure VisitProcedure
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["VisitProcedureUid"]; });
				if ( val != DBNull.Value )
					return( VisitProcedure ) GetRelatedObject( "VisitProcedure", val );
				return null;
			}
			
			set
			{
				SetRelatedObject( value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}
		
		public virtual VisitProcedure VisitProcedurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object val = Row["VisitProcedureUid"];
				if( val != DBNull.Value )
					return Context.GetObjectFromTable<VisitProcedure>( val, ObjectContext.LoadRules.Preferred );
				return null;
				
			});
			}
			
			set
			{
				SetRelatedObject( value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}
		
		/// <summary>
		/// Returns the relation object created in the constructor; it is never replaced.
		/// </summary>
		public PatientCP_HealthConcernHistoryRelation PatientCP_HealthConcernHistoryPatientHistory
		{
			get
			{
				return _PatientCP_HealthConcernHistoryPatientHistory;
			}
		}
		
		public PatientHistoryDetailRelation PatientHistoryDetailPatientHistory
		{
			get
			{
				return _PatientHistoryDetailPatientHistory;
			}
		}
		
		
		
		
		/// <summary>
		/// Answers per column name under a read lock; any name not listed, including relation
		/// names, returns false rather than falling back to the base.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			return
				propName == "PatientHistoryUid" ? Row["PatientHistoryUid"] == DBNull.Value :  
				propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value :  
				propName == "HistoryGroupUid" ? Row["HistoryGroupUid"] == DBNull.Value :  
				propName == "VisitProcedureUid" ? Row["VisitProcedureUid"] == DBNull.Value :  
				propName == "HistoryGroupName" ? Row["HistoryGroupName"] == DBNull.Value :  
				propName == "HistoryGroupDisplayOrder" ? Row["HistoryGroupDisplayOrder"] == DBNull.Value :  
				propName == "Notes" ? Row["Notes"] == DBNull.Value :  
				propName == "ActiveDate" ? Row["ActiveDate"] == DBNull.Value :  
				propName == "InactiveDate" ? Row["InactiveDate"] == DBNull.Value :  
				propName == "OriginCreateTime" ? Row["OriginCreateTime"] == DBNull.Value :  
				propName == "IsPatientInput" ? Row["IsPatientInput"] == DBNull.Value :  
				propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value :  
				propName == "ActiveStateUid" ? Row["ActiveStateUid"] == DBNull.Value :  
				propName == "IsLiving" ? Row["IsLiving"] == DBNull.Value :  
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :  
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :  
				false;
				});
		}
		
		/// <summary>
		/// A row is complete only when these five columns are set; the constructor defaults four of
		/// them, so a new row also needs PatientUid set before it counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					Row["PatientHistoryUid"] != DBNull.Value &&
					Row["PatientUid"] != DBNull.Value &&
					Row["HistoryGroupDisplayOrder"] != DBNull.Value &&
					Row["IsPatientInput"] != DBNull.Value &&
					Row["ActiveStateUid"] != DBNull.Value &&
					true;
			}
		}
		
		/// <summary>
		/// Guid columns are returned through their typed getters without a DBNull check; the other
		/// columns return null when DBNull; relation names return related objects; anything else
		/// goes to the base.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				case "PatientHistoryUid":
					return PatientHistoryUid;
				
				case "PatientUid":
					return PatientUid;
				
				case "HistoryGroupUid":
					return HistoryGroupUid;
				
				case "VisitProcedureUid":
					return VisitProcedureUid;
				
				case "HistoryGroupName":
					// The DBNull check comes first so callers get null instead of whatever the
					// typed getter produces for an empty column.
					if( Row["HistoryGroupName"] == DBNull.Value )
						return null;
					
					return HistoryGroupName;
				case "HistoryGroupDisplayOrder":
					if( Row["HistoryGroupDisplayOrder"] == DBNull.Value )
						return null;
					
					return HistoryGroupDisplayOrder;
				case "Notes":
					if( Row["Notes"] == DBNull.Value )
						return null;
					
					return Notes;
				case "ActiveDate":
					if( Row["ActiveDate"] == DBNull.Value )
						return null;
					
					return ActiveDate;
				case "InactiveDate":
					if( Row["InactiveDate"] == DBNull.Value )
						return null;
					
					return InactiveDate;
				case "OriginCreateTime":
					if( Row["OriginCreateTime"] == DBNull.Value )
						return null;
					
					return OriginCreateTime;
				case "IsPatientInput":
					if( Row["IsPatientInput"] == DBNull.Value )
						return null;
					
					return IsPatientInput;
				case "VisitUid":
					return VisitUid;
				
				case "ActiveStateUid":
					return ActiveStateUid;
				
				case "IsLiving":
					if( Row["IsLiving"] == DBNull.Value )
						return null;
					
					return IsLiving;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				
				case "LastModifiedDate":
					if( Row["LastModifiedDate"] == DBNull.Value )
						return null;
					
					return LastModifiedDate;
				
				case "HistoryGroup":
					return HistoryGroup;
					
				case "ActiveState":
					return ActiveState;
					
				case "Patient":
					return Patient;
					
				case "Visit":
					return Visit;
					
				case "VisitProcedure":
					return VisitProcedure;
				
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// For Guid columns null becomes Guid.Empty and is stored, never DBNull; for the other
		/// columns null writes DBNull under a write lock, and any other value is converted, e.g.
		/// "5" for HistoryGroupDisplayOrder becomes 5.
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			switch( propName )
			{
				case "PatientHistoryUid":
					PatientHistoryUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					return;
				case "PatientUid":
					PatientUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					return;
				case "HistoryGroupUid":
					HistoryGroupUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					return;
				case "VisitProcedureUid":
					VisitProcedureUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					return;
				case "HistoryGroupName":
					if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["HistoryGroupName"] = DBNull.Value); return; }
					HistoryGroupName = (System.String) Convert.ChangeType( value, typeof(System.String) );
					return;
				case "HistoryGroupDisplayOrder":
					if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["HistoryGroupDisplayOrder"] = DBNull.Value); return; }
					HistoryGroupDisplayOrder = (System.Int32) Convert.ChangeType( value, typeof(System.Int32) );
					return;
				case "Notes":
					if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["Notes"] = DBNull.Value); return; }
					Notes = (System.String) Convert.ChangeType( value, typeof(System.String) );
					return;
				case "ActiveDate":
					if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["ActiveDate"] = DBNull.Value); return; }
					// Date columns are built with the NeoDate constructor rather than
					// Convert.ChangeType.
					ActiveDate = new Neo.Core.NeoDate( value );
					return;
				case "InactiveDate":
					if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["InactiveDate"] = DBNull.Value); return; }
					InactiveDate = new Neo.Core.NeoDate( value );
					return;
				case "OriginCreateTime":
					if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["OriginCreateTime"] = DBNull.Value); return; }
					// Routed through the OriginCreateTime setter so the universal-time conversion
					// applies.
					OriginCreateTime = (System.DateTime) Convert.ChangeType( value, typeof(System.DateTime) );
					return;
				case "IsPatientInput":
					if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["IsPatientInput"] = DBNull.Value); return; }
					IsPatientInput = (System.Boolean) Convert.ChangeType( value, typeof(System.Boolean) );
					return;
				case "VisitUid":
					VisitUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					return;
				case "ActiveStateUid":
					ActiveStateUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					return;
				case "IsLiving":
					if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["IsLiving"] = DBNull.Value); return; }
					IsLiving = (System.Boolean) Convert.ChangeType( value, typeof(System.Boolean) );
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					return;
				case "LastModifiedDate":
					if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["LastModifiedDate"] = DBNull.Value); return; }
					LastModifiedDate = (System.DateTime) Convert.ChangeType( value, typeof(System.DateTime) );
					return;
				
				default:
					// Property names not handled here are passed to the base implementation.
					base.SetProperty(propName,value);
					return;
			}
		}
	}
}
