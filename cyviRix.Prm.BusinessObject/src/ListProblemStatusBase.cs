/*
 * Wraps one DataRow of ListProblemStatus as a typed entity. When a row is newly created, the
 * constructor fills missing defaults and then registers five relations. Four of them are child
 * collections. The fifth is the ResolvedProblemStatus link, which points to another
 * ListProblemStatus row. Typed properties read and write the row through GetRowValue and
 * SetRowValue. GetProperty and SetProperty expose the same columns by name, turning null into
 * DBNull and back. Raw row access is wrapped in Context.EntityObjectLock read or write locks keyed
 * by the table name. LastModifiedDate is stored in UTC and shown in local time.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ListProblemStatusBase : EntityObject<ListProblemStatus> {
		/// <summary>
		/// Defaults are written only for rows created in this context. Each one is set only if the
		/// column is still DBNull, so values already in the row are kept. For example, a new row
		/// that arrives with Name set keeps that Name but gets a fresh ProblemStatusUid and
		/// Inactive = false.
		/// </summary>
		public ListProblemStatusBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {

			if (IsCreated)
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { 
				  if( Row["ProblemStatusUid"] == DBNull.Value ) Row["ProblemStatusUid"] = Guid.NewGuid();
				  if( Row["ActiveStatus"] == DBNull.Value ) Row["ActiveStatus"] = true;
				  // 1 corresponds to DurationTypes.Acute.
				  if( Row["DurationType"] == DBNull.Value ) Row["DurationType"] = (short)1;
				  if( Row["UserDefined"] == DBNull.Value ) Row["UserDefined"] = (short)1;
				  if( Row["Inactive"] == DBNull.Value ) Row["Inactive"] = false;
				  // Stored in UTC to match the LastModifiedDate getter, which converts to local
				  // time when read.
				  if( Row["LastModifiedDate"] == DBNull.Value ) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
				{
					// This block is not governed by the if above. It runs for every instance,
					// created or loaded, so the relation fields are always set after construction.
					// Each name passed to AddRelation must match a relation name in the entity
					// map, because the info is looked up by that string.
					_ListProblemStatusResolvedProblemStatus = new ListProblemStatusRelation(this, "ListProblemStatusResolvedProblemStatus", Rule.None, Rule.None);
					AddRelation<ListProblemStatus>("ListProblemStatusResolvedProblemStatus", emap.GetRelationInfo("ListProblemStatusResolvedProblemStatus"), _ListProblemStatusResolvedProblemStatus);
					_ListSurveyAnswerProblemStatus = new ListSurveyAnswerRelation(this, "ListSurveyAnswerProblemStatus", Rule.None, Rule.None);
					AddRelation<ListSurveyAnswer>("ListSurveyAnswerProblemStatus", emap.GetRelationInfo("ListSurveyAnswerProblemStatus"), _ListSurveyAnswerProblemStatus);
					_PatientProblemDiagnosisHistoryProblemStatus = new PatientProblemDiagnosisHistoryRelation(this, "PatientProblemDiagnosisHistoryProblemStatus", Rule.None, Rule.None);
					AddRelation<PatientProblemDiagnosisHistory>("PatientProblemDiagnosisHistoryProblemStatus", emap.GetRelationInfo("PatientProblemDiagnosisHistoryProblemStatus"), _PatientProblemDiagnosisHistoryProblemStatus);
					_SurveyResponseProblemStatus = new SurveyResponseRelation(this, "SurveyResponseProblemStatus", Rule.None, Rule.None);
					AddRelation<SurveyResponse>("SurveyResponseProblemStatus", emap.GetRelationInfo("SurveyResponseProblemStatus"), _SurveyResponseProblemStatus);
					// The ResolvedProblemStatus relation is registered without a relation object,
					// unlike the four child relations above.
					AddRelation("ResolvedProblemStatus", emap.GetRelationInfo("ResolvedProblemStatus"));
				}
		}

		#region Enumerations

		/// <summary>
		/// Backed by short because the DurationType column holds an Int16. SetProperty converts
		/// values to Int16 before casting to this enum.
		/// </summary>
		public enum DurationTypes: short {
			Unknown = 0,
			Acute = 1,
			Chronic = 2,
		}

		#endregion
		
#region public properties
		
		public virtual System.Guid ProblemStatusUid {
			get { return (System.Guid)GetRowValue<System.Guid>( "ProblemStatusUid", false ); }
			set { SetRowValue<System.Guid>( "ProblemStatusUid", value, true ); }
		}
		public virtual string ExternalID {
			get { return (string)GetRowValue<string>( "ExternalID", false ); }
			set { SetRowValue<string>( "ExternalID", value, false ); }
		}
		public virtual string Name {
			get { return (string)GetRowValue<string>( "Name", true ); }
			set { SetRowValue<string>( "Name", value, true ); }
		}
		public virtual string Notes {
			get { return (string)GetRowValue<string>( "Notes", false ); }
			set { SetRowValue<string>( "Notes", value, false ); }
		}
		public virtual System.Boolean ActiveStatus {
			get { return (System.Boolean)GetRowValue<System.Boolean>( "ActiveStatus", true ); }
			set { SetRowValue<System.Boolean>( "ActiveStatus", value, true ); }
		}
		public virtual DurationTypes DurationType {
			get { return (DurationTypes)GetRowValue<DurationTypes>( "DurationType", true ); }
			set { SetRowValue<DurationTypes>( "DurationType", value, true ); }
		}
		public virtual System.Guid ResolvedProblemStatusUid {
			get { return (System.Guid)GetRowValue<System.Guid>( "ResolvedProblemStatusUid", false ); }
			set { SetRowValue<System.Guid>( "ResolvedProblemStatusUid", value, false ); }
		}
		public virtual System.Int16 UserDefined {
			get { return (System.Int16)GetRowValue<System.Int16>( "UserDefined", true ); }
			set { SetRowValue<System.Int16>( "UserDefined", value, true ); }
		}
		public virtual System.Boolean Inactive {
			get { return (System.Boolean)GetRowValue<System.Boolean>( "Inactive", true ); }
			set { SetRowValue<System.Boolean>( "Inactive", value, true ); }
		}
		public virtual System.Guid LastModifiedByUid {
			get { return (System.Guid)GetRowValue<System.Guid>( "LastModifiedByUid", false ); }
			set { SetRowValue<System.Guid>( "LastModifiedByUid", value, false ); }
		}
		public virtual System.DateTime LastModifiedDate {
			// DateTime.MinValue passes through unconverted both ways, so an unset value stays
			// MinValue. Other values are stored in UTC: a local 10:00 at UTC+2 is stored as 08:00
			// and read back as 10:00. Convert.ChangeType from DateTime to DateTime returns the
			// same value.
			get { System.DateTime UTCTime = GetRowValue<System.DateTime>( "LastModifiedDate", true ); return (UTCTime == DateTime.MinValue) ? UTCTime : UTCTime.ToLocalTime(); }
			set { System.DateTime LocalTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>( "LastModifiedDate", (LocalTime == DateTime.MinValue) ? LocalTime : LocalTime.ToUniversalTime(), true ); }
		}

		public virtual ListProblemStatus ResolvedProblemStatus {
			get {
				// Only the key read happens under the lock. The related object is fetched
				// afterwards through GetRelatedObject by table name. A DBNull key returns null
				// rather than an empty lookup.
				object Uid = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ResolvedProblemStatusUid"]);
				if(Uid != DBNull.Value )
					return (ListProblemStatus)GetRelatedObject("ListProblemStatus", Uid);
				return null;
			}
			set {
				// The foreign-key column and the target's key column are passed by name. The
				// setter of ResolvedProblemStatusPreferred makes the same call.
				SetRelatedObject(value, "ResolvedProblemStatusUid", "ProblemStatusUid");
			}
		}
		/// <summary>
		/// Unlike ResolvedProblemStatus, the whole lookup, including the fetch with
		/// LoadRules.Preferred, runs inside the read lock.
		/// </summary>
		public virtual ListProblemStatus ResolvedProblemStatusPreferred {
			get {
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object Uid = Row["ResolvedProblemStatusUid"];
					if(Uid != DBNull.Value )
						return Context.GetObjectFromTable<ListProblemStatus>(Uid, ObjectContext.LoadRules.Preferred); 
					return null;
				});
			}
			set {
				SetRelatedObject(value, "ResolvedProblemStatusUid", "ProblemStatusUid");
			}
		}
		
		public ListProblemStatusRelation ListProblemStatusResolvedProblemStatus {
			get { return _ListProblemStatusResolvedProblemStatus; }
		}
		
		public ListSurveyAnswerRelation ListSurveyAnswerProblemStatus {
			get { return _ListSurveyAnswerProblemStatus; }
		}
		
		public PatientProblemDiagnosisHistoryRelation PatientProblemDiagnosisHistoryProblemStatus {
			get { return _PatientProblemDiagnosisHistoryProblemStatus; }
		}
		
		public SurveyResponseRelation SurveyResponseProblemStatus {
			get { return _SurveyResponseProblemStatus; }
		}

#endregion

#region Extra code

		/// <summary>
		/// Unknown names return false, and so does the relation property ResolvedProblemStatus,
		/// which is not a column.
		/// </summary>
		public override System.Boolean IsDBNullValue( string propName )
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => propName switch { 
				"ProblemStatusUid" => Row["ProblemStatusUid"] == DBNull.Value, 
				"ExternalID" => Row["ExternalID"] == DBNull.Value, 
				"Name" => Row["Name"] == DBNull.Value, 
				"Notes" => Row["Notes"] == DBNull.Value, 
				"ActiveStatus" => Row["ActiveStatus"] == DBNull.Value, 
				"DurationType" => Row["DurationType"] == DBNull.Value, 
				"ResolvedProblemStatusUid" => Row["ResolvedProblemStatusUid"] == DBNull.Value, 
				"UserDefined" => Row["UserDefined"] == DBNull.Value, 
				"Inactive" => Row["Inactive"] == DBNull.Value, 
				"LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value, 
				"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value, 
				_ => false, 
			});
		}
		
		/// <summary>
		/// True only when the key, Name, ActiveStatus, DurationType, UserDefined and Inactive are
		/// all non-null. ExternalID, Notes, ResolvedProblemStatusUid, LastModifiedByUid and
		/// LastModifiedDate may be empty.
		/// </summary>
		public override bool IsComplete { 
			get {
				return Row["ProblemStatusUid"] != DBNull.Value &&  
					Row["Name"] != DBNull.Value &&  
					Row["ActiveStatus"] != DBNull.Value &&  
					Row["DurationType"] != DBNull.Value &&  
					Row["UserDefined"] != DBNull.Value &&  
					Row["Inactive"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Nullable columns return null on DBNull, and value types are boxed as nullable, for
		/// example DurationTypes?. The three Guid columns skip the DBNull check and go straight to
		/// the typed getter. Names not listed here are passed to the base class.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName ) { 
			case  "ProblemStatusUid": return ProblemStatusUid;
			case  "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
			case  "Name": return Row["Name"] == DBNull.Value ? null : Name;
			case  "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
			case  "ActiveStatus": return Row["ActiveStatus"] == DBNull.Value ? null : (System.Boolean?)ActiveStatus;
			case  "DurationType": return Row["DurationType"] == DBNull.Value ? null : (DurationTypes?)DurationType;
			case  "ResolvedProblemStatusUid": return ResolvedProblemStatusUid;
			case  "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (System.Int16?)UserDefined;
			case  "Inactive": return Row["Inactive"] == DBNull.Value ? null : (System.Boolean?)Inactive;
			case  "LastModifiedByUid": return LastModifiedByUid;
			case  "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (System.DateTime?)LastModifiedDate;
			case  "ResolvedProblemStatus": return ResolvedProblemStatus;
			default: return base.GetProperty( propName );
			}
		}
		
		/// <summary>
		/// For most columns, null writes DBNull directly under a write lock and bypasses the typed
		/// setter. The three Guid columns turn null into Guid.Empty instead, so this method never
		/// stores DBNull in them. For DurationType, 2 or "2" becomes Chronic, while "Chronic" fails
		/// the Int16 conversion with a FormatException.
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			switch( propName ) { 
				case  "ProblemStatusUid": ProblemStatusUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case  "ExternalID": 
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else ExternalID = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case  "Name": 
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Name"] = DBNull.Value);
					else Name = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case  "Notes": 
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = DBNull.Value);
					else Notes = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case  "ActiveStatus": 
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ActiveStatus"] = DBNull.Value);
					else ActiveStatus = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
					break;
				case  "DurationType": 
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DurationType"] = DBNull.Value);
					else DurationType = (DurationTypes)Convert.ChangeType(value, typeof(System.Int16)); 
					break;
				case  "ResolvedProblemStatusUid": ResolvedProblemStatusUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case  "UserDefined": 
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); 
					break;
				case  "Inactive": 
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
					break;
				case  "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case  "LastModifiedDate": 
					if( value == null ) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
					break;
				default: base.SetProperty( propName, value ); break;
			}
		}

		/// <summary>
		/// Set once in the constructor and exposed unchanged by the matching properties.
		/// </summary>
		private readonly ListProblemStatusRelation _ListProblemStatusResolvedProblemStatus;
		private readonly ListSurveyAnswerRelation _ListSurveyAnswerProblemStatus;
		private readonly PatientProblemDiagnosisHistoryRelation _PatientProblemDiagnosisHistoryProblemStatus;
		private readonly SurveyResponseRelation _SurveyResponseProblemStatus;
#endregion
	}
}
