/*
 * Maps one row of a patient health-concern history table onto a typed entity object, and every
 * column value lives in the DataRow held by the base EntityObject. The constructor fills defaults
 * for a newly created row and registers four relation collections and ten to-one relations with
 * the entity map. Those registrations back the Rel* properties and the navigation properties
 * further down. Scalar properties go through GetRowValue and SetRowValue, and the three DateTime
 * columns are kept in UTC in the row but shown in local time. GetProperty, SetProperty and
 * IsDBNullValue give name-based access to the same columns, while navigation properties read a
 * foreign-key column and resolve the related object through the context.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for the history row. All column state is held in Row, and the only per-instance
    /// fields are the four relation objects built in the constructor, so two instances over the
    /// same DataRow see the same column values.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class PatientCP_HealthConcernHistoryBase : EntityObject<PatientCP_HealthConcernHistory>
	{
		#region Private Member Data
			/// <summary>
			/// Goal relation object, created in the constructor with Rule.None for both rules; it
			/// is readonly, so the matching property returns this same instance on every call.
			/// </summary>
			private readonly RelPatientCP_Goal_PatientCP_HealthConcernRelation _RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_HealthConcernHistory;
			/// <summary>
			/// Observation-item relation object, created with Rule.Cascade as its second rule,
			/// unlike the goal relation.
			/// </summary>
			private readonly RelPatientCP_HealthConcern_ObservationItemRelation _RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory;
			/// <summary>
			/// Patient-history relation object, also created with Rule.Cascade as its second rule.
			/// </summary>
			private readonly RelPatientCP_HealthConcern_PatientHistoryRelation _RelPatientCP_HealthConcern_PatientHistoryPatientCP_HealthConcernHistory;
			/// <summary>
			/// Problem-diagnosis relation object, likewise created with Rule.Cascade as its second
			/// rule.
			/// </summary>
			private readonly RelPatientCP_HealthConcern_PatientProblemDiagnosisRelation _RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientCP_HealthConcernHistory;
		#endregion
		
		#region .Ctor
		/// <summary>
		/// Column defaults are applied first, and only for created rows. Relations are then
		/// registered for every row, whether new or loaded, so the Rel* and navigation properties
		/// work either way.
		/// </summary>
		public PatientCP_HealthConcernHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{						
			// A row that is not reported as created keeps whatever it already holds, including
			// DBNull in required columns, so IsComplete can be false for such a row.
			if (IsCreated)
			{
				// All defaults are written inside one write lock on the table name, as a single
				// locked step rather than one lock per column.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is applied only while the column is still DBNull, so values
					// placed in the row before construction survive. A new row gets a fresh random
					// Guid as its key.
					if (Row["PatientCP_HealthConcernHistoryUid"] == DBNull.Value) Row["PatientCP_HealthConcernHistoryUid"] = Guid.NewGuid();
					// The boolean flags start as false. IsCurrentHistoryRow, IsRisk, IsDelete and
					// Inactive are all required by IsComplete.
					if (Row["IsCurrentHistoryRow"] == DBNull.Value) Row["IsCurrentHistoryRow"] = false;
					if (Row["IsRisk"] == DBNull.Value) Row["IsRisk"] = false;
					// Both priorities start at 0 and are stored as short, the type that
					// PatientPriority and ProviderPriority read and write.
					if (Row["PatientPriority"] == DBNull.Value) Row["PatientPriority"] = (short) 0;
					if (Row["ProviderPriority"] == DBNull.Value) Row["ProviderPriority"] = (short) 0;
					// StatusUid starts at a fixed status Guid, so a new row already meets the
					// StatusUid check in IsComplete without the caller choosing a status.
					if (Row["StatusUid"] == DBNull.Value) Row["StatusUid"] = new Guid("821BA6C6-17CF-469D-A85D-62807714E99A");
					if (Row["IsDelete"] == DBNull.Value) Row["IsDelete"] = false;
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					// Each of the three timestamps calls DateTime.UtcNow separately, so they can
					// differ by a few ticks. They are stored as UTC, and their getters convert
					// them to local time.
					if (Row["CreatedDateTime"] == DBNull.Value) Row["CreatedDateTime"] = DateTime.UtcNow;
					if (Row["Sequence"] == DBNull.Value) Row["Sequence"] = DateTime.UtcNow;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Relation objects receive this entity, their relation name and two rules; the goal
			// relation passes Rule.None twice.
			_RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_HealthConcernHistory = new RelPatientCP_Goal_PatientCP_HealthConcernRelation(this, "RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_HealthConcernHistory", Rule.None, Rule.None);
			// The same name string selects the RelationInfo from emap and registers the object, so
			// the two strings must match the map entry exactly.
			AddRelation<RelPatientCP_Goal_PatientCP_HealthConcern>("RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_HealthConcernHistory", emap.GetRelationInfo("RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_HealthConcernHistory"), _RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_HealthConcernHistory);			
			// The observation-item relation passes Rule.Cascade as its second rule.
			_RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory = new RelPatientCP_HealthConcern_ObservationItemRelation(this, "RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory", Rule.None, Rule.Cascade);
			AddRelation<RelPatientCP_HealthConcern_ObservationItem>("RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory", emap.GetRelationInfo("RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory"), _RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory);			
			// The patient-history relation is built and registered the same way, with Rule.Cascade
			// as its second rule.
			_RelPatientCP_HealthConcern_PatientHistoryPatientCP_HealthConcernHistory = new RelPatientCP_HealthConcern_PatientHistoryRelation(this, "RelPatientCP_HealthConcern_PatientHistoryPatientCP_HealthConcernHistory", Rule.None, Rule.Cascade);
			AddRelation<RelPatientCP_HealthConcern_PatientHistory>("RelPatientCP_HealthConcern_PatientHistoryPatientCP_HealthConcernHistory", emap.GetRelationInfo("RelPatientCP_HealthConcern_PatientHistoryPatientCP_HealthConcernHistory"), _RelPatientCP_HealthConcern_PatientHistoryPatientCP_HealthConcernHistory);			
			// The problem-diagnosis relation follows the same pattern, with Rule.Cascade as its
			// second rule.
			_RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientCP_HealthConcernHistory = new RelPatientCP_HealthConcern_PatientProblemDiagnosisRelation(this, "RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientCP_HealthConcernHistory", Rule.None, Rule.Cascade);
			AddRelation<RelPatientCP_HealthConcern_PatientProblemDiagnosis>("RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientCP_HealthConcernHistory", emap.GetRelationInfo("RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientCP_HealthConcernHistory"), _RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientCP_HealthConcernHistory);			
			// These ten plain registrations name the to-one links that the Answer through Visit
			// navigation properties resolve; no relation object is kept for them.
			AddRelation("Answer", emap.GetRelationInfo("Answer"));
			AddRelation("CP_HealthConcern", emap.GetRelationInfo("CP_HealthConcern"));
			AddRelation("Disease", emap.GetRelationInfo("Disease"));
			AddRelation("Status", emap.GetRelationInfo("Status"));
			AddRelation("Question", emap.GetRelationInfo("Question"));
			AddRelation("PatientCP_CarePlan", emap.GetRelationInfo("PatientCP_CarePlan"));
			AddRelation("PatientFamilyHistory", emap.GetRelationInfo("PatientFamilyHistory"));
			AddRelation("PatientHistory", emap.GetRelationInfo("PatientHistory"));
			AddRelation("Provider", emap.GetRelationInfo("Provider"));
			AddRelation("Visit", emap.GetRelationInfo("Visit"));
	}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Primary key column. Created rows get a new Guid in the constructor, and IsComplete
		/// requires the column to be non-null.
		/// </summary>
		public virtual System.Guid PatientCP_HealthConcernHistoryUid
		{
			get
			{
				// Required columns such as this one pass true or false as GetRowValue's second
				// argument exactly as written for each column. Keep that argument unchanged when
				// adding or editing a column.
				return GetRowValue<System.Guid>("PatientCP_HealthConcernHistoryUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientCP_HealthConcernHistoryUid", value);
			}
		}
				
		/// <summary>
		/// Care plan key, the one column required by IsComplete that the constructor does not
		/// default. A new row therefore stays incomplete until it is set.
		/// </summary>
		public virtual System.Guid PatientCP_CarePlanUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientCP_CarePlanUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientCP_CarePlanUid", value);
			}
		}
				
		/// <summary>
		/// History-row flag that defaults to false. Clearing it through SetProperty with null
		/// writes DBNull, which GetProperty then reports as null.
		/// </summary>
		public virtual bool IsCurrentHistoryRow
		{
			get
			{
				return GetRowValue<bool>("IsCurrentHistoryRow", true);
			}
			set
			{
				SetRowValue<bool>("IsCurrentHistoryRow", value);
			}
		}
				
		/// <summary>
		/// Grouping key with no navigation property. Its setter passes an extra false to
		/// SetRowValue, as do the optional columns; the setters for the columns IsComplete
		/// requires, and for LastModifiedDate, omit that argument.
		/// </summary>
		public virtual System.Guid GroupingUid
		{
			get
			{
				return GetRowValue<System.Guid>("GroupingUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("GroupingUid", value, false);
			}
		}
				
		/// <summary>
		/// Provider key. The Provider navigation setter pairs this column with the related object's
		/// PersonUid rather than with a column named ProviderUid.
		/// </summary>
		public virtual System.Guid ProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProviderUid", value, false);
			}
		}
				
		/// <summary>
		/// Key read by the CP_HealthConcern navigation properties to look up a
		/// ListCP_HealthConcern.
		/// </summary>
		public virtual System.Guid CP_HealthConcernUid
		{
			get
			{
				return GetRowValue<System.Guid>("CP_HealthConcernUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("CP_HealthConcernUid", value, false);
			}
		}
				
		/// <summary>
		/// Free-text column with no default. GetProperty returns null when the column is DBNull.
		/// </summary>
		public virtual string Concern
		{
			get
			{
				return GetRowValue<string>("Concern", false);
			}
			set
			{
				SetRowValue<string>("Concern", value, false);
			}
		}
				
		/// <summary>
		/// Problem-diagnosis key. No navigation property reads it here, so it is reached only as a
		/// Guid or through the name-based members.
		/// </summary>
		public virtual System.Guid PatientProblemDiagnosisUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientProblemDiagnosisUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientProblemDiagnosisUid", value, false);
			}
		}
				
		/// <summary>
		/// Family-history key, read by the PatientFamilyHistory navigation properties.
		/// </summary>
		public virtual System.Guid PatientFamilyHistoryUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientFamilyHistoryUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientFamilyHistoryUid", value, false);
			}
		}
				
		/// <summary>
		/// Procedure-history key. It has no navigation property and no registered relation in the
		/// constructor.
		/// </summary>
		public virtual System.Guid PatientProcedureHistoryUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientProcedureHistoryUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientProcedureHistoryUid", value, false);
			}
		}
				
		/// <summary>
		/// Patient-history key, read by the PatientHistory navigation properties.
		/// </summary>
		public virtual System.Guid PatientHistoryUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientHistoryUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientHistoryUid", value, false);
			}
		}
				
		/// <summary>
		/// Disease key, read by the Disease navigation properties to look up a ListDisease.
		/// </summary>
		public virtual System.Guid DiseaseUid
		{
			get
			{
				return GetRowValue<System.Guid>("DiseaseUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("DiseaseUid", value, false);
			}
		}
				
		/// <summary>
		/// Answer key, read by the Answer navigation properties to look up a ListAnswer.
		/// </summary>
		public virtual System.Guid AnswerUid
		{
			get
			{
				return GetRowValue<System.Guid>("AnswerUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("AnswerUid", value, false);
			}
		}
				
		/// <summary>
		/// Question key, read by the Question navigation properties to look up a ListQuestion.
		/// </summary>
		public virtual System.Guid QuestionUid
		{
			get
			{
				return GetRowValue<System.Guid>("QuestionUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("QuestionUid", value, false);
			}
		}
				
		/// <summary>
		/// Free-text notes with no default. A newly created row leaves this column DBNull, so
		/// IsDBNullValue("Notes") returns true for it.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}
				
		/// <summary>
		/// Risk flag. It defaults to false on creation and is required by IsComplete.
		/// </summary>
		public virtual bool IsRisk
		{
			get
			{
				return GetRowValue<bool>("IsRisk", true);
			}
			set
			{
				SetRowValue<bool>("IsRisk", value);
			}
		}
				
		/// <summary>
		/// Visit key, read by the Visit navigation properties.
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VisitUid", value, false);
			}
		}
				
		/// <summary>
		/// Stored as Int16. SetProperty converts its input with Convert.ChangeType, so "3" becomes
		/// 3, while 40000 exceeds 32767 and throws OverflowException.
		/// </summary>
		public virtual short PatientPriority
		{
			get
			{
				return GetRowValue<short>("PatientPriority", true);
			}
			set
			{
				SetRowValue<short>("PatientPriority", value);
			}
		}
				
		/// <summary>
		/// Same Int16 storage, default of 0 and conversion rules as PatientPriority.
		/// </summary>
		public virtual short ProviderPriority
		{
			get
			{
				return GetRowValue<short>("ProviderPriority", true);
			}
			set
			{
				SetRowValue<short>("ProviderPriority", value);
			}
		}
				
		/// <summary>
		/// Status key, defaulted for created rows. The Status navigation setter pairs it with
		/// MiscUid on the related ListMisc.
		/// </summary>
		public virtual System.Guid StatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("StatusUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("StatusUid", value);
			}
		}
				
		/// <summary>
		/// Delete flag. It defaults to false and is required by IsComplete.
		/// </summary>
		public virtual bool IsDelete
		{
			get
			{
				return GetRowValue<bool>("IsDelete", true);
			}
			set
			{
				SetRowValue<bool>("IsDelete", value);
			}
		}
				
		/// <summary>
		/// Inactive flag. It defaults to false and is required by IsComplete; the InactiveDate
		/// column is kept separately and is not set here.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value);
			}
		}
				
		/// <summary>
		/// Date held as a NeoDate. The setter stores the wrapped DateTime, and no UTC conversion is
		/// applied in either direction, unlike the DateTime properties below.
		/// </summary>
		public virtual Neo.Core.NeoDate ActiveDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("ActiveDate", false);
			}
			set
			{
				SetRowValue<Neo.Core.NeoDate>("ActiveDate", value.DateTime, false);
			}
		}
				
		/// <summary>
		/// Stored the same way as ActiveDate, without time-zone conversion.
		/// </summary>
		public virtual Neo.Core.NeoDate InactiveDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("InactiveDate", false);
			}
			set
			{
				SetRowValue<Neo.Core.NeoDate>("InactiveDate", value.DateTime, false);
			}
		}
				
		/// <summary>
		/// Creation time, stored in UTC and returned in local time. For example, a stored 08:00 UTC
		/// reads back as 10:00 on a machine at UTC+2.
		/// </summary>
		public virtual System.DateTime CreatedDateTime
		{
			get
			{
				DateTime value = GetRowValue<DateTime>("CreatedDateTime", true);
				// DateTime.MinValue is returned unchanged, so a minimum value is never shifted by
				// the local offset.
				return (value != DateTime.MinValue) ? value.ToLocalTime() : value;
			}
			set
			{
				// Converting a DateTime to DateTime returns the same value. ToUniversalTime treats
				// Local or Unspecified kinds as local time and leaves a Utc kind alone, so 10:00
				// local at UTC+2 is stored as 08:00.
				DateTime utc = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
				SetRowValue<DateTime>("CreatedDateTime", (utc != DateTime.MinValue) ? utc.ToUniversalTime() : utc);
			}
		}
				
		/// <summary>
		/// Same UTC storage and local display as CreatedDateTime. The constructor fills it with the
		/// creation time, but IsComplete does not require it, so it can be DBNull.
		/// </summary>
		public virtual System.DateTime Sequence
		{
			get
			{
				// Unlike CreatedDateTime, this getter passes false as the second argument. A
				// DBNull column can be detected safely through SequenceNull.
				DateTime value = GetRowValue<DateTime>("Sequence", false);
				return (value != DateTime.MinValue) ? value.ToLocalTime() : value;
			}
			set
			{
				DateTime utc = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
				SetRowValue<DateTime>("Sequence", (utc != DateTime.MinValue) ? utc.ToUniversalTime() : utc, false);
			}
		}
			
		/// <summary>
		/// Nullable view of Sequence that turns a DBNull column into null instead of a DateTime.
		/// </summary>
		public virtual System.Nullable<System.DateTime> SequenceNull
		{
			get
			{
				DateTime? value = null;
				
				// The column is checked for DBNull inside the read lock, and Sequence is read only
				// when a value exists, so the result is either null or the local-time value.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => {	// bypass if db null
					return value = (Row["Sequence"] != DBNull.Value) ?  (DateTime?) Sequence : (DateTime?) null; } );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {	// lock before do any querying, for performance purposes
					{
						// null clears the column directly. Any other value goes through the
						// Sequence setter, so it is converted to UTC the same way.
						if ( value == null )
						{
							Row["Sequence"] = DBNull.Value; 
						}
						else
						{
							DateTime myvalue = (DateTime)value; 
							Sequence = myvalue; 
						}
					} } );
			}
		}
				
		/// <summary>
		/// Key of whoever last modified the row. It has no navigation property and no default.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
				
		/// <summary>
		/// Last-change time, defaulted to the creation time and stored as UTC. It follows the same
		/// MinValue rule as CreatedDateTime, although IsComplete does not require it.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				return (value != DateTime.MinValue) ? value.ToLocalTime() : value;
			}
			set
			{
				DateTime utc = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
				SetRowValue<DateTime>("LastModifiedDate", (utc != DateTime.MinValue) ? utc.ToUniversalTime() : utc);
			}
		}
		
		/// <summary>
		/// Reads the key under the read lock, then resolves the ListAnswer through GetRelatedObject
		/// outside that lock. A DBNull key yields null.
		/// </summary>
		public virtual ListAnswer Answer
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["AnswerUid"]; });	// lock before do any querying, for performance purposes
				return (uid != DBNull.Value) ? (ListAnswer) GetRelatedObject("ListAnswer", uid) : (ListAnswer) null;
			}
			set
			{
				// SetRelatedObject receives this row's key column and the related type's key
				// column, and for Answer both are named AnswerUid.
				SetRelatedObject(value, "AnswerUid", "AnswerUid");	
			}
		}
				
		/// <summary>
		/// Same key as Answer, but both the column read and the lookup run inside the read lock,
		/// and the object comes from Context.GetObjectFromTable with LoadRules.Preferred.
		/// </summary>
		public virtual ListAnswer AnswerPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListAnswer>(emap.TableName, () => {	// lock before do any querying, for performance purposes
				{
					object uid = Row["AnswerUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<ListAnswer>(uid, ObjectContext.LoadRules.Preferred) : null;
				} } );
			}
			set
			{
				// Identical to the Answer setter; the two properties differ only in how they load.
				SetRelatedObject(value, "AnswerUid", "AnswerUid");	
			}
		}
		/// <summary>
		/// Resolves ListCP_HealthConcern from CP_HealthConcernUid, with null for a DBNull key.
		/// </summary>
		public virtual ListCP_HealthConcern CP_HealthConcern
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["CP_HealthConcernUid"]; });	// lock before do any querying, for performance purposes
				return (uid != DBNull.Value) ? (ListCP_HealthConcern) GetRelatedObject("ListCP_HealthConcern", uid) : (ListCP_HealthConcern) null;
			}
			set
			{
				SetRelatedObject(value, "CP_HealthConcernUid", "CP_HealthConcernUid");	
			}
		}
				
		/// <summary>
		/// Preferred-load variant of CP_HealthConcern, with the whole lookup held inside the read
		/// lock.
		/// </summary>
		public virtual ListCP_HealthConcern CP_HealthConcernPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListCP_HealthConcern>(emap.TableName, () => {	// lock before do any querying, for performance purposes
				{
					object uid = Row["CP_HealthConcernUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<ListCP_HealthConcern>(uid, ObjectContext.LoadRules.Preferred) : null;
				} } );
			}
			set
			{
				SetRelatedObject(value, "CP_HealthConcernUid", "CP_HealthConcernUid");	
			}
		}
		/// <summary>
		/// Resolves ListDisease from DiseaseUid, with null for a DBNull key.
		/// </summary>
		public virtual ListDisease Disease
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["DiseaseUid"]; });	// lock before do any querying, for performance purposes
				return (uid != DBNull.Value) ? (ListDisease) GetRelatedObject("ListDisease", uid) : (ListDisease) null;
			}
			set
			{
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");	
			}
		}
				
		/// <summary>
		/// Preferred-load variant of Disease, with the whole lookup held inside the read lock.
		/// </summary>
		public virtual ListDisease DiseasePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListDisease>(emap.TableName, () => {	// lock before do any querying, for performance purposes
				{
					object uid = Row["DiseaseUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<ListDisease>(uid, ObjectContext.LoadRules.Preferred) : null;
				} } );
			}
			set
			{
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");	
			}
		}
		/// <summary>
		/// Resolves the status as a ListMisc keyed by StatusUid. Created rows always have a key
		/// here because of the constructor default.
		/// </summary>
		public virtual ListMisc Status
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["StatusUid"]; });	// lock before do any querying, for performance purposes
				return (uid != DBNull.Value) ? (ListMisc) GetRelatedObject("ListMisc", uid) : (ListMisc) null;
			}
			set
			{
				// The related key column is MiscUid, so a ListMisc's MiscUid ends up in this row's
				// StatusUid.
				SetRelatedObject(value, "StatusUid", "MiscUid");	
			}
		}
				
		/// <summary>
		/// Preferred-load variant of Status. Its setter uses the same StatusUid to MiscUid pairing.
		/// </summary>
		public virtual ListMisc StatusPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListMisc>(emap.TableName, () => {	// lock before do any querying, for performance purposes
				{
					object uid = Row["StatusUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<ListMisc>(uid, ObjectContext.LoadRules.Preferred) : null;
				} } );
			}
			set
			{
				SetRelatedObject(value, "StatusUid", "MiscUid");	
			}
		}
		/// <summary>
		/// Resolves ListQuestion from QuestionUid, with null for a DBNull key.
		/// </summary>
		public virtual ListQuestion Question
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["QuestionUid"]; });	// lock before do any querying, for performance purposes
				return (uid != DBNull.Value) ? (ListQuestion) GetRelatedObject("ListQuestion", uid) : (ListQuestion) null;
			}
			set
			{
				SetRelatedObject(value, "QuestionUid", "QuestionUid");	
			}
		}
				
		/// <summary>
		/// Preferred-load variant of Question, with the whole lookup held inside the read lock.
		/// </summary>
		public virtual ListQuestion QuestionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListQuestion>(emap.TableName, () => {	// lock before do any querying, for performance purposes
				{
					object uid = Row["QuestionUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<ListQuestion>(uid, ObjectContext.LoadRules.Preferred) : null;
				} } );
			}
			set
			{
				SetRelatedObject(value, "QuestionUid", "QuestionUid");	
			}
		}
		/// <summary>
		/// Resolves the owning care plan from PatientCP_CarePlanUid, the column that new rows need
		/// set before IsComplete returns true.
		/// </summary>
		public virtual PatientCP_CarePlan PatientCP_CarePlan
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["PatientCP_CarePlanUid"]; });	// lock before do any querying, for performance purposes
				return (uid != DBNull.Value) ? (PatientCP_CarePlan) GetRelatedObject("PatientCP_CarePlan", uid) : (PatientCP_CarePlan) null;
			}
			set
			{
				SetRelatedObject(value, "PatientCP_CarePlanUid", "PatientCP_CarePlanUid");	
			}
		}
				
		/// <summary>
		/// Preferred-load variant of PatientCP_CarePlan, with the whole lookup held inside the read
		/// lock.
		/// </summary>
		public virtual PatientCP_CarePlan PatientCP_CarePlanPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<PatientCP_CarePlan>(emap.TableName, () => {	// lock before do any querying, for performance purposes
				{
					object uid = Row["PatientCP_CarePlanUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<PatientCP_CarePlan>(uid, ObjectContext.LoadRules.Preferred) : null;
				} } );
			}
			set
			{
				SetRelatedObject(value, "PatientCP_CarePlanUid", "PatientCP_CarePlanUid");	
			}
		}
		/// <summary>
		/// Resolves PatientFamilyHistory from PatientFamilyHistoryUid, with null for a DBNull key.
		/// </summary>
		public virtual PatientFamilyHistory PatientFamilyHistory
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["PatientFamilyHistoryUid"]; });	// lock before do any querying, for performance purposes
				return (uid != DBNull.Value) ? (PatientFamilyHistory) GetRelatedObject("PatientFamilyHistory", uid) : (PatientFamilyHistory) null;
			}
			set
			{
				SetRelatedObject(value, "PatientFamilyHistoryUid", "PatientFamilyHistoryUid");	
			}
		}
				
		/// <summary>
		/// Preferred-load variant of PatientFamilyHistory, with the whole lookup held inside the
		/// read lock.
		/// </summary>
		public virtual PatientFamilyHistory PatientFamilyHistoryPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<PatientFamilyHistory>(emap.TableName, () => {	// lock before do any querying, for performance purposes
				{
					object uid = Row["PatientFamilyHistoryUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<PatientFamilyHistory>(uid, ObjectContext.LoadRules.Preferred) : null;
				} } );
			}
			set
			{
				SetRelatedObject(value, "PatientFamilyHistoryUid", "PatientFamilyHistoryUid");	
			}
		}
		/// <summary>
		/// Resolves PatientHistory from PatientHistoryUid, with null for a DBNull key.
		/// </summary>
		public virtual PatientHistory PatientHistory
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["PatientHistoryUid"]; });	// lock before do any querying, for performance purposes
				return (uid != DBNull.Value) ? (PatientHistory) GetRelatedObject("PatientHistory", uid) : (PatientHistory) null;
			}
			set
			{
				SetRelatedObject(value, "PatientHistoryUid", "PatientHistoryUid");	
			}
		}
				
		/// <summary>
		/// Preferred-load variant of PatientHistory, with the whole lookup held inside the read
		/// lock.
		/// </summary>
		public virtual PatientHistory PatientHistoryPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<PatientHistory>(emap.TableName, () => {	// lock before do any querying, for performance purposes
				{
					object uid = Row["PatientHistoryUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<PatientHistory>(uid, ObjectContext.LoadRules.Preferred) : null;
				} } );
			}
			set
			{
				SetRelatedObject(value, "PatientHistoryUid", "PatientHistoryUid");	
			}
		}
		/// <summary>
		/// Resolves the Provider whose key is stored in ProviderUid.
		/// </summary>
		public virtual Provider Provider
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["ProviderUid"]; });	// lock before do any querying, for performance purposes
				return (uid != DBNull.Value) ? (Provider) GetRelatedObject("Provider", uid) : (Provider) null;
			}
			set
			{
				// The related key column is PersonUid rather than ProviderUid.
				SetRelatedObject(value, "ProviderUid", "PersonUid");	
			}
		}
				
		/// <summary>
		/// Preferred-load variant of Provider, using the same PersonUid pairing in its setter.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Provider>(emap.TableName, () => {	// lock before do any querying, for performance purposes
				{
					object uid = Row["ProviderUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<Provider>(uid, ObjectContext.LoadRules.Preferred) : null;
				} } );
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");	
			}
		}
		/// <summary>
		/// Resolves the Visit from VisitUid, with null for a DBNull key.
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["VisitUid"]; });	// lock before do any querying, for performance purposes
				return (uid != DBNull.Value) ? (Visit) GetRelatedObject("Visit", uid) : (Visit) null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");	
			}
		}
				
		/// <summary>
		/// Preferred-load variant of Visit, with the whole lookup held inside the read lock.
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, () => {	// lock before do any querying, for performance purposes
				{
					object uid = Row["VisitUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<Visit>(uid, ObjectContext.LoadRules.Preferred) : null;
				} } );
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");	
			}
		}
		
		
		
		/// <summary>
		/// Read-only access to the goal relation object from the constructor. There is no setter,
		/// and the same object is returned on every call.
		/// </summary>
		public RelPatientCP_Goal_PatientCP_HealthConcernRelation RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_HealthConcernHistory
		{
			get
			{
				return _RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_HealthConcernHistory;
			}
		}
		
		/// <summary>
		/// Read-only access to the observation-item relation built with Rule.Cascade.
		/// </summary>
		public RelPatientCP_HealthConcern_ObservationItemRelation RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory
		{
			get
			{
				return _RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory;
			}
		}
		
		/// <summary>
		/// Read-only access to the patient-history relation built with Rule.Cascade.
		/// </summary>
		public RelPatientCP_HealthConcern_PatientHistoryRelation RelPatientCP_HealthConcern_PatientHistoryPatientCP_HealthConcernHistory
		{
			get
			{
				return _RelPatientCP_HealthConcern_PatientHistoryPatientCP_HealthConcernHistory;
			}
		}
		
		/// <summary>
		/// Read-only access to the problem-diagnosis relation built with Rule.Cascade.
		/// </summary>
		public RelPatientCP_HealthConcern_PatientProblemDiagnosisRelation RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientCP_HealthConcernHistory
		{
			get
			{
				return _RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientCP_HealthConcernHistory;
			}
		}
		
		#endregion
		
		#region Implementation
		/// <summary>
		/// Tests one column for DBNull by property name under the read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
			{
				// The name is compared against each column name in turn. Any other name, including
				// navigation names such as "Answer", gives false without reaching a base
				// implementation. On a new row, "Notes" gives true while "IsRisk" gives false,
				// because the constructor defaulted IsRisk.
				return 
					propName == "PatientCP_HealthConcernHistoryUid" ? Row["PatientCP_HealthConcernHistoryUid"] == DBNull.Value :
					propName == "PatientCP_CarePlanUid" ? Row["PatientCP_CarePlanUid"] == DBNull.Value :
					propName == "IsCurrentHistoryRow" ? Row["IsCurrentHistoryRow"] == DBNull.Value :
					propName == "GroupingUid" ? Row["GroupingUid"] == DBNull.Value :
					propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value :
					propName == "CP_HealthConcernUid" ? Row["CP_HealthConcernUid"] == DBNull.Value :
					propName == "Concern" ? Row["Concern"] == DBNull.Value :
					propName == "PatientProblemDiagnosisUid" ? Row["PatientProblemDiagnosisUid"] == DBNull.Value :
					propName == "PatientFamilyHistoryUid" ? Row["PatientFamilyHistoryUid"] == DBNull.Value :
					propName == "PatientProcedureHistoryUid" ? Row["PatientProcedureHistoryUid"] == DBNull.Value :
					propName == "PatientHistoryUid" ? Row["PatientHistoryUid"] == DBNull.Value :
					propName == "DiseaseUid" ? Row["DiseaseUid"] == DBNull.Value :
					propName == "AnswerUid" ? Row["AnswerUid"] == DBNull.Value :
					propName == "QuestionUid" ? Row["QuestionUid"] == DBNull.Value :
					propName == "Notes" ? Row["Notes"] == DBNull.Value :
					propName == "IsRisk" ? Row["IsRisk"] == DBNull.Value :
					propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value :
					propName == "PatientPriority" ? Row["PatientPriority"] == DBNull.Value :
					propName == "ProviderPriority" ? Row["ProviderPriority"] == DBNull.Value :
					propName == "StatusUid" ? Row["StatusUid"] == DBNull.Value :
					propName == "IsDelete" ? Row["IsDelete"] == DBNull.Value :
					propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
					propName == "ActiveDate" ? Row["ActiveDate"] == DBNull.Value :
					propName == "InactiveDate" ? Row["InactiveDate"] == DBNull.Value :
					propName == "CreatedDateTime" ? Row["CreatedDateTime"] == DBNull.Value :
					propName == "Sequence" ? Row["Sequence"] == DBNull.Value :
					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
					false;
			});
		}
		
		/// <summary>
		/// True only when all ten listed columns are non-null. Only PatientCP_CarePlanUid is not
		/// defaulted by the constructor, so a created row becomes complete once that key is set.
		/// Sequence and LastModifiedDate are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					Row["PatientCP_HealthConcernHistoryUid"] != DBNull.Value &&
					Row["PatientCP_CarePlanUid"] != DBNull.Value &&
					Row["IsCurrentHistoryRow"] != DBNull.Value &&
					Row["IsRisk"] != DBNull.Value &&
					Row["PatientPriority"] != DBNull.Value &&
					Row["ProviderPriority"] != DBNull.Value &&
					Row["StatusUid"] != DBNull.Value &&
					Row["IsDelete"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["CreatedDateTime"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Name-based read of columns and navigation objects that returns boxed values.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid columns are returned through their properties with no DBNull check first.
				case "PatientCP_HealthConcernHistoryUid":
					return this.PatientCP_HealthConcernHistoryUid;
				case "PatientCP_CarePlanUid":
					return this.PatientCP_CarePlanUid;
				case "IsCurrentHistoryRow":
					// Nullable columns check for DBNull first and return null; otherwise they
					// return the boxed value from the typed property.
					return Row["IsCurrentHistoryRow"] == DBNull.Value ? null : (object) this.IsCurrentHistoryRow;
				case "GroupingUid":
					return this.GroupingUid;
				case "ProviderUid":
					return this.ProviderUid;
				case "CP_HealthConcernUid":
					return this.CP_HealthConcernUid;
				case "Concern":
					return Row["Concern"] == DBNull.Value ? null : (object) this.Concern;
				case "PatientProblemDiagnosisUid":
					return this.PatientProblemDiagnosisUid;
				case "PatientFamilyHistoryUid":
					return this.PatientFamilyHistoryUid;
				case "PatientProcedureHistoryUid":
					return this.PatientProcedureHistoryUid;
				case "PatientHistoryUid":
					return this.PatientHistoryUid;
				case "DiseaseUid":
					return this.DiseaseUid;
				case "AnswerUid":
					return this.AnswerUid;
				case "QuestionUid":
					return this.QuestionUid;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : (object) this.Notes;
				case "IsRisk":
					return Row["IsRisk"] == DBNull.Value ? null : (object) this.IsRisk;
				case "VisitUid":
					return this.VisitUid;
				case "PatientPriority":
					return Row["PatientPriority"] == DBNull.Value ? null : (object) this.PatientPriority;
				case "ProviderPriority":
					return Row["ProviderPriority"] == DBNull.Value ? null : (object) this.ProviderPriority;
				case "StatusUid":
					return this.StatusUid;
				case "IsDelete":
					return Row["IsDelete"] == DBNull.Value ? null : (object) this.IsDelete;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object) this.Inactive;
				case "ActiveDate":
					return Row["ActiveDate"] == DBNull.Value ? null : (object) this.ActiveDate;
				case "InactiveDate":
					return Row["InactiveDate"] == DBNull.Value ? null : (object) this.InactiveDate;
				case "CreatedDateTime":
					// The DateTime cases go through the properties, so they return local time.
					return Row["CreatedDateTime"] == DBNull.Value ? null : (object) this.CreatedDateTime;
				case "Sequence":
					return Row["Sequence"] == DBNull.Value ? null : (object) this.Sequence;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object) this.LastModifiedDate;
				// Navigation names return the related object, or null when its key column is
				// DBNull.
				case "Answer":
					return this.Answer;
				case "CP_HealthConcern":
					return this.CP_HealthConcern;
				case "Disease":
					return this.Disease;
				case "Status":
					return this.Status;
				case "Question":
					return this.Question;
				case "PatientCP_CarePlan":
					return this.PatientCP_CarePlan;
				case "PatientFamilyHistory":
					return this.PatientFamilyHistory;
				case "PatientHistory":
					return this.PatientHistory;
				case "Provider":
					return this.Provider;
				case "Visit":
					return this.Visit;
				// Unrecognised names, including the Rel* relation properties, go to
				// EntityObject.GetProperty.
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Name-based write that converts the value to the column type and assigns it through the
		/// typed property.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "PatientCP_HealthConcernHistoryUid":
					// For Guid columns a null value becomes Guid.Empty, so this method never
					// writes DBNull to them. Convert.ChangeType cannot turn a string into a Guid
					// and throws InvalidCastException, so the value must already be a Guid.
					this.PatientCP_HealthConcernHistoryUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PatientCP_CarePlanUid":
					this.PatientCP_CarePlanUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "IsCurrentHistoryRow":
					// For the remaining columns, null writes DBNull directly under the write lock
					// and bypasses the typed setter; any other value is converted and assigned
					// through the property.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsCurrentHistoryRow"] = DBNull.Value; });
					}
					else
					{
						// Convert.ChangeType to Boolean accepts "true" or "false" strings and
						// numbers, where any nonzero number becomes true.
						this.IsCurrentHistoryRow = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "GroupingUid":
					this.GroupingUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ProviderUid":
					this.ProviderUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "CP_HealthConcernUid":
					this.CP_HealthConcernUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "Concern":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Concern"] = DBNull.Value; });
					}
					else
					{
						// Any non-null value is turned into its string form by Convert.ChangeType
						// before it is stored.
						this.Concern = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "PatientProblemDiagnosisUid":
					this.PatientProblemDiagnosisUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PatientFamilyHistoryUid":
					this.PatientFamilyHistoryUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PatientProcedureHistoryUid":
					this.PatientProcedureHistoryUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PatientHistoryUid":
					this.PatientHistoryUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "DiseaseUid":
					this.DiseaseUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "AnswerUid":
					this.AnswerUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "QuestionUid":
					this.QuestionUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
					}
					else
					{
						this.Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "IsRisk":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsRisk"] = DBNull.Value; });
					}
					else
					{
						this.IsRisk = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "VisitUid":
					this.VisitUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PatientPriority":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PatientPriority"] = DBNull.Value; });
					}
					else
					{
						// A value outside -32768 to 32767 throws OverflowException here, and the
						// column keeps its old value.
						this.PatientPriority = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "ProviderPriority":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ProviderPriority"] = DBNull.Value; });
					}
					else
					{
						this.ProviderPriority = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "StatusUid":
					this.StatusUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "IsDelete":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsDelete"] = DBNull.Value; });
					}
					else
					{
						this.IsDelete = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
					}
					else
					{
						this.Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "ActiveDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ActiveDate"] = DBNull.Value; });
					}
					else
					{
						// A non-null value is wrapped in a new NeoDate, whose DateTime the
						// ActiveDate setter stores.
						this.ActiveDate = new Neo.Core.NeoDate(value);
					}
					break;
				case "InactiveDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["InactiveDate"] = DBNull.Value; });
					}
					else
					{
						this.InactiveDate = new Neo.Core.NeoDate(value);
					}
					break;
				case "CreatedDateTime":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CreatedDateTime"] = DBNull.Value; });
					}
					else
					{
						// The value goes through CreatedDateTime, so a local time is stored as
						// UTC. Passing null stores DBNull instead, which makes IsComplete false.
						this.CreatedDateTime = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "Sequence":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Sequence"] = DBNull.Value; });
					}
					else
					{
						// The value passes through the Sequence setter and its UTC conversion;
						// null leaves the column DBNull, which SequenceNull reports as null.
						this.Sequence = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
					}
					else
					{
						// The value passes through the LastModifiedDate setter, so local input is
						// stored as UTC.
						this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default:
					// Other names, including navigation names such as "Status", are handed to
					// EntityObject.SetProperty.
					base.SetProperty(propName, value);
					break;
					
			}
		}
		#endregion
	}
}
