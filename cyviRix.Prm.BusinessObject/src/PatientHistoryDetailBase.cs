/*
 * Typed wrapper over a PatientHistoryDetail DataRow inside an ObjectContext. Each property reads
 * or writes its column through GetRowValue/SetRowValue or direct Row access. Direct access is
 * wrapped in the context's EntityObjectLock, keyed by the table name. A newly created row is given
 * defaults, and every instance registers its relations in the constructor. GetProperty,
 * SetProperty and IsDBNullValue map property-name strings onto the same columns. AnswerTimeFrame
 * is a cached custom object that Validate serializes back into its column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientHistoryDetailBase : EntityObject<PatientHistoryDetail>, IHasCustomType
	{

		/// <summary>
		/// Built once in the constructor and exposed read-only through
		/// RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail.
		/// </summary>
		readonly RelPatientCP_HealthConcern_PatientHistoryRelation _RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail;
		
					/// <summary>
					/// Cache for AnswerTimeFrame: the getter creates it lazily, the setter and
					/// ReloadProperties clear it, and Validate writes it back to the row.
					/// </summary>
					protected TimeFrame answerTimeFrame = null;
		/// <summary>
		/// On a newly created row, defaults are filled in under the write lock, only where the
		/// column is still DBNull, so values already on the row are kept. Relations are registered
		/// for every instance, new or loaded.
		/// </summary>
		public PatientHistoryDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			
			if (IsCreated)
			{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{
				
				
				
				
				if (this.Row["PatientHistoryDetailUid"] == System.DBNull.Value)
				{
					this.Row["PatientHistoryDetailUid"] = Guid.NewGuid();
				}
				
				
				
				
					if (this.Row["Denies"] == System.DBNull.Value)
					{
						this.Row["Denies"] = false;
					}
				
				
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// Stored in UTC, matching the LastModifiedDate setter, which converts to
						// UTC before writing.
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				
					});
			  }
			
				_RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail = new RelPatientCP_HealthConcern_PatientHistoryRelation(this, "RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail", Rule.None, Rule.None);
				
						// Each relation name must be one EntityMap.GetRelationInfo knows about;
						// the first one also passes the relation object built just above.
						this.AddRelation<RelPatientCP_HealthConcern_PatientHistory>("RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail", EntityMap.GetRelationInfo("RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail"), _RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail);
						AddRelation("Answer", EntityMap.GetRelationInfo("Answer"));
						AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
						AddRelation("Question", EntityMap.GetRelationInfo("Question"));
						AddRelation("PatientHistory", EntityMap.GetRelationInfo("PatientHistory"));
		}
		
		public virtual Guid PatientHistoryDetailUid
		{
			get { return GetRowValue<Guid>("PatientHistoryDetailUid", false); }
			// Among the setters, the boolean passed is true only for PatientHistoryDetailUid,
			// Denies and LastModifiedDate, the same columns the constructor gives defaults.
			set { SetRowValue<Guid>("PatientHistoryDetailUid", value, true); }
		}
		
		public virtual Guid PatientHistoryUid
		{
			get { return GetRowValue<Guid>("PatientHistoryUid", false); }
			set { SetRowValue<Guid>("PatientHistoryUid", value, false); }
		}
		
		public virtual Guid QuestionUid
		{
			get { return GetRowValue<Guid>("QuestionUid", false); }
			set { SetRowValue<Guid>("QuestionUid", value, false); }
		}
		
		public virtual Guid AnswerUid
		{
			get { return GetRowValue<Guid>("AnswerUid", false); }
			set { SetRowValue<Guid>("AnswerUid", value, false); }
		}
		
		public virtual String QuestionName
		{
			get { return GetRowValue<String>("QuestionName", false); }
			set { SetRowValue<String>("QuestionName", value, false); }
		}
		
		public virtual String AnswerName
		{
			get { return GetRowValue<String>("AnswerName", false); }
			set { SetRowValue<String>("AnswerName", value, false); }
		}
		
		/// <summary>
		/// The getter creates a TimeFrame bound to this entity and column name and reuses it until
		/// it is cleared. The setter detaches the change handler from the old instance, clears the
		/// cache and writes a serialized string. When TimeFrame is an XmlProperty this is
		/// value.Serialize(), and a null value stays null. The next get builds a fresh TimeFrame
		/// instead of returning the object that was passed in.
		/// </summary>
		public virtual TimeFrame AnswerTimeFrame
		{
			get { if (answerTimeFrame == null) { answerTimeFrame = new TimeFrame(this, "AnswerTimeFrame"); } return answerTimeFrame; }
			set
			{
				var notifier = answerTimeFrame as INotifyPropertyChanged;
				if (notifier != null) notifier.PropertyChanged -= CustomTypePropertyChanged;
				answerTimeFrame = null;
				String serialized;
				if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
				{ serialized = value?.Serialize(); }
				else
				{ serialized = SerializationLib.ToXml(AnswerTimeFrame); }
				this.SetRowValue<TimeFrame>("AnswerTimeFrame", serialized, false);
			}
		}
		
		public virtual NeoDate AnswerDate
		{
			get { return GetRowValue<NeoDate>("AnswerDate", false); }
			// Stores the DateTime wrapped by the NeoDate, not the NeoDate itself.
			set { SetRowValue<NeoDate>("AnswerDate", ((NeoDate)value).DateTime, false); }
		}
		
		public virtual int QuestionDisplayOrder
		{
			get { return GetRowValue<int>("QuestionDisplayOrder", false); }
			set { SetRowValue<int>("QuestionDisplayOrder", value, false); }
		}
		
		/// <summary>
		/// Maps a DBNull column to null under the read lock, otherwise returns
		/// QuestionDisplayOrder. Setting null writes DBNull; any other value goes through
		/// QuestionDisplayOrder.
		/// </summary>
		public virtual int? QuestionDisplayOrderNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
			object v = Row["QuestionDisplayOrder"];
			if (v == System.DBNull.Value) return (Nullable<int>)null;
			return QuestionDisplayOrder;
				});
			}
			set 
            { 
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
                {
                    if (!value.HasValue) Row["QuestionDisplayOrder"] = System.DBNull.Value;
                    else QuestionDisplayOrder = value.Value;
                });
			}
		}
		
		/// <summary>
		/// Stored in UTC and returned in local time; DateTime.MinValue passes through unconverted
		/// both ways so it keeps its value. For example, in a UTC+2 zone, setting 10:00 local
		/// stores 08:00, and reading it back gives 10:00.
		/// </summary>
		public virtual DateTime RecordDateTime
		{
			get { 
                var result = GetRowValue<DateTime>("RecordDateTime", false);
                return (result== DateTime.MinValue) ? result : result.ToLocalTime(); 
            }
			set { 
                var convertedValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("RecordDateTime", (convertedValue == DateTime.MinValue) ? convertedValue : convertedValue.ToUniversalTime(), false);
            }
		}
		
		/// <summary>
		/// Same null mapping as QuestionDisplayOrderNull; non-null values pass through
		/// RecordDateTime, so they get its UTC/local conversion.
		/// </summary>
		public virtual DateTime? RecordDateTimeNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
			object v = Row["RecordDateTime"];
			if (v == System.DBNull.Value) return (Nullable<DateTime>)null;
			return RecordDateTime;
				});
			}
			set 
            { 
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
                {
                    if (!value.HasValue) Row["RecordDateTime"] = System.DBNull.Value;
                    else RecordDateTime = value.Value;
                });
			}
		}
		
		public virtual Boolean Denies
		{
			get { return GetRowValue<Boolean>("Denies", true); }
			set { SetRowValue<Boolean>("Denies", value, true); }
		}
		
		public virtual Guid ProcedureUid
		{
			get { return GetRowValue<Guid>("ProcedureUid", false); }
			set { SetRowValue<Guid>("ProcedureUid", value, false); }
		}
		
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// Same UTC-in, local-out rule as RecordDateTime. On creation the constructor has already
		/// set it to DateTime.UtcNow.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get { 
                var result = GetRowValue<DateTime>("LastModifiedDate", true);
                return (result== DateTime.MinValue) ? result : result.ToLocalTime(); 
            }
			set { 
                var convertedValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (convertedValue == DateTime.MinValue) ? convertedValue : convertedValue.ToUniversalTime(), true);
            }
		}
		
		/// <summary>
		/// Reads AnswerUid under the read lock and returns null for DBNull, otherwise the related
		/// ListAnswer. The setter writes the related object's AnswerUid into this row.
		/// </summary>
		public virtual ListAnswer Answer
		{
			get { object _v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row["AnswerUid"]; }); return (_v == System.DBNull.Value) ? null : (ListAnswer)base.GetRelatedObject("ListAnswer",_v); }
			set { SetRelatedObject(value, "AnswerUid", "AnswerUid"); }
		}
		
		/// <summary>
		/// Same key as Answer, but the object is loaded with Context.GetObjectFromTable using
		/// LoadRules.Preferred, and the row read happens inside the lock.
		/// </summary>
		public virtual ListAnswer AnswerPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
            {
            var _v = Row["AnswerUid"];
			return _v != System.DBNull.Value ? Context.GetObjectFromTable<ListAnswer>(_v, ObjectContext.LoadRules.Preferred) : null; });
            }
			set { SetRelatedObject(value, "AnswerUid", "AnswerUid"); }
		}
		
		public virtual ListProcedure Procedure
		{
			get { object _v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row["ProcedureUid"]; }); return (_v == System.DBNull.Value) ? null : (ListProcedure)base.GetRelatedObject("ListProcedure",_v); }
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
		}
		
		public virtual ListProcedure ProcedurePreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
            {
            var _v = Row["ProcedureUid"];
			return _v != System.DBNull.Value ? Context.GetObjectFromTable<ListProcedure>(_v, ObjectContext.LoadRules.Preferred) : null; });
            }
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
		}
		
		public virtual ListQuestion Question
		{
			get { object _v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row["QuestionUid"]; }); return (_v == System.DBNull.Value) ? null : (ListQuestion)base.GetRelatedObject("ListQuestion",_v); }
			set { SetRelatedObject(value, "QuestionUid", "QuestionUid"); }
		}
		
		public virtual ListQuestion QuestionPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
            {
            var _v = Row["QuestionUid"];
			return _v != System.DBNull.Value ? Context.GetObjectFromTable<ListQuestion>(_v, ObjectContext.LoadRules.Preferred) : null; });
            }
			set { SetRelatedObject(value, "QuestionUid", "QuestionUid"); }
		}
		
		public virtual PatientHistory PatientHistory
		{
			get { object _v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row["PatientHistoryUid"]; }); return (_v == System.DBNull.Value) ? null : (PatientHistory)base.GetRelatedObject("PatientHistory",_v); }
			set { SetRelatedObject(value, "PatientHistoryUid", "PatientHistoryUid"); }
		}
		
		public virtual PatientHistory PatientHistoryPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
            {
            var _v = Row["PatientHistoryUid"];
			return _v != System.DBNull.Value ? Context.GetObjectFromTable<PatientHistory>(_v, ObjectContext.LoadRules.Preferred) : null; });
            }
			set { SetRelatedObject(value, "PatientHistoryUid", "PatientHistoryUid"); }
		}
	
		public RelPatientCP_HealthConcern_PatientHistoryRelation RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail
		{
			get { return _RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail; }
		}
		
	    /// <summary>
	    /// Answers under the read lock. AnswerTimeFrame always reports false because it is an
	    /// object built on demand, and unknown names also give false.
	    /// </summary>
	    public override bool IsDBNullValue(string propName)
		{
			    return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
                {
			switch(propName)
			{
				case "PatientHistoryDetailUid": 
				return (Row["PatientHistoryDetailUid"] == System.DBNull.Value);
				case "PatientHistoryUid": 
				return (Row["PatientHistoryUid"] == System.DBNull.Value);
				case "QuestionUid": 
				return (Row["QuestionUid"] == System.DBNull.Value);
				case "AnswerUid": 
				return (Row["AnswerUid"] == System.DBNull.Value);
				case "QuestionName": 
				return (Row["QuestionName"] == System.DBNull.Value);
				case "AnswerName": 
				return (Row["AnswerName"] == System.DBNull.Value);
				case "AnswerTimeFrame": 
				return false;
				case "AnswerDate": 
				return (Row["AnswerDate"] == System.DBNull.Value);
				case "QuestionDisplayOrder": 
				return (Row["QuestionDisplayOrder"] == System.DBNull.Value);
				case "RecordDateTime": 
				return (Row["RecordDateTime"] == System.DBNull.Value);
				case "Denies": 
				return (Row["Denies"] == System.DBNull.Value);
				case "ProcedureUid": 
				return (Row["ProcedureUid"] == System.DBNull.Value);
				case "LastModifiedByUid": 
				return (Row["LastModifiedByUid"] == System.DBNull.Value);
				case "LastModifiedDate": 
				return (Row["LastModifiedDate"] == System.DBNull.Value);
			}
			return false;
             });
		}
		
	    /// <summary>
	    /// True only when the key and Denies are both non-null, the two columns the constructor
	    /// fills on creation.
	    /// </summary>
	    public override bool IsComplete
		{
			get {
				return (Row["PatientHistoryDetailUid"] != System.DBNull.Value)
				 && (Row["Denies"] != System.DBNull.Value);
			}
		}

		/// <summary>
		/// Nullable columns return null for DBNull. The Guid columns return their property value
		/// without a DBNull check, and the relation names return the related objects. Any other
		/// name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "PatientHistoryDetailUid":
					return PatientHistoryDetailUid;
				case "PatientHistoryUid":
					return PatientHistoryUid;
				case "QuestionUid":
					return QuestionUid;
				case "AnswerUid":
					return AnswerUid;
				case "QuestionName":
					if (Row["QuestionName"] == System.DBNull.Value) return null;
					return QuestionName;
				case "AnswerName":
					if (Row["AnswerName"] == System.DBNull.Value) return null;
					return AnswerName;
				case "AnswerTimeFrame":
					return AnswerTimeFrame;
				case "AnswerDate":
					if (Row["AnswerDate"] == System.DBNull.Value) return null;
					return AnswerDate;
				case "QuestionDisplayOrder":
					if (Row["QuestionDisplayOrder"] == System.DBNull.Value) return null;
					return QuestionDisplayOrder;
				case "RecordDateTime":
					if (Row["RecordDateTime"] == System.DBNull.Value) return null;
					return RecordDateTime;
				case "Denies":
					if (Row["Denies"] == System.DBNull.Value) return null;
					return Denies;
				case "ProcedureUid":
					return ProcedureUid;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return LastModifiedDate;
				case "Answer":
					return Answer;
				case "Procedure":
					return Procedure;
				case "Question":
					return Question;
				case "PatientHistory":
					return PatientHistory;
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// A null Guid becomes Guid.Empty, written through the property, while a null for the other
		/// scalar columns writes DBNull under the write lock. AnswerTimeFrame is cast and passed to
		/// its setter, and AnswerDate is wrapped in a new NeoDate.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "PatientHistoryDetailUid":
						PatientHistoryDetailUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case "PatientHistoryUid":
						PatientHistoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case "QuestionUid":
						QuestionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case "AnswerUid":
						AnswerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case "QuestionName":
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row["QuestionName"] = System.DBNull.Value);
						else QuestionName = (string)Convert.ChangeType(value, typeof(string));
						break;
				case "AnswerName":
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row["AnswerName"] = System.DBNull.Value);
						else AnswerName = (string)Convert.ChangeType(value, typeof(string));
						break;
				case "AnswerTimeFrame":
						AnswerTimeFrame = (TimeFrame)value;
						break;
				case "AnswerDate":
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row["AnswerDate"] = System.DBNull.Value);
						else AnswerDate = new NeoDate(value);
						break;
				case "QuestionDisplayOrder":
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row["QuestionDisplayOrder"] = System.DBNull.Value);
						else QuestionDisplayOrder = (int)Convert.ChangeType(value, typeof(int));
						break;
				case "RecordDateTime":
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row["RecordDateTime"] = System.DBNull.Value);
						else RecordDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						break;
				case "Denies":
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row["Denies"] = System.DBNull.Value);
						else Denies = (bool)Convert.ChangeType(value, typeof(bool));
						break;
				case "ProcedureUid":
						ProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case "LastModifiedByUid":
						LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case "LastModifiedDate":
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row["LastModifiedDate"] = System.DBNull.Value);
						else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						break;
				default: base.SetProperty(propName, value);
					break;
			}
		}
/// <summary>
/// Detaches the change handler and drops the cached TimeFrame, so the next AnswerTimeFrame get
/// builds a new one.
/// </summary>
public virtual void ReloadProperties()
		{
			
			if (answerTimeFrame != null) 
			{
				(answerTimeFrame as INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged;
				answerTimeFrame = null;
			}
		}
		/// <summary>
		/// Writes the cached TimeFrame into the row before base validation, so changes made through
		/// the cached object reach the column; if it was never read, the row is left as is.
		/// </summary>
		public override void Validate()
		{
			if (answerTimeFrame != null) row["AnswerTimeFrame"] = answerTimeFrame.Serialize();
			base.Validate();
		}
	}

}
