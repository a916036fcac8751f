using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Attributes;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientHistoryDetailBase : EntityObject<PatientHistoryDetail>, IHasCustomType
	{

		readonly RelPatientCP_HealthConcern_PatientHistoryRelation _RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail;
		
					/// <summary>
					/// Caches the TimeFrame wrapper built from the serialized row field; set to
					/// null whenever the row value must be reread.
					/// </summary>
					protected TimeFrame answerTimeFrame = null;
		public PatientHistoryDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			
			// Defaults are filled only for newly created rows, and only where the field is still
			// DBNull, so values supplied before construction are kept.
			if (IsCreated)
			{
					// The write lock covers all three defaults at once so other readers of this
					// table never see a partly initialised row.
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{
				
				
				
				
				if (this.Row[PatientHistoryDetail.EntityMap.PatientHistoryDetailUidField] == System.DBNull.Value)
				{
					this.Row[PatientHistoryDetail.EntityMap.PatientHistoryDetailUidField] = Guid.NewGuid();
				}
				
				
				
				
					if (this.Row[PatientHistoryDetail.EntityMap.DeniesField] == System.DBNull.Value)
					{
						this.Row[PatientHistoryDetail.EntityMap.DeniesField] = false;
					}
				
				
					if (this.Row[PatientHistoryDetail.EntityMap.LastModifiedDateField] == System.DBNull.Value)
					{
						// Stored in UTC; the LastModifiedDate getter converts it to local time.
						this.Row[PatientHistoryDetail.EntityMap.LastModifiedDateField] = DateTime.UtcNow;
					}
				
					});
			  }
			
				// Rule.None on both sides means changes here never cascade into linked health
				// concern records.
				_RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail = new RelPatientCP_HealthConcern_PatientHistoryRelation(this, "RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail", Rule.None, Rule.None);
				
						this.AddRelation<RelPatientCP_HealthConcern_PatientHistory>("RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail", EntityMap.GetRelationInfo("RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail"), _RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail);
						AddRelation("Answer", EntityMap.GetRelationInfo("Answer"));
						AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
						AddRelation("Question", EntityMap.GetRelationInfo("Question"));
						AddRelation("PatientHistory", EntityMap.GetRelationInfo("PatientHistory"));
		}
		
		public virtual Guid PatientHistoryDetailUid
		{
			get { return GetRowValue<Guid>(PatientHistoryDetail.EntityMap.PatientHistoryDetailUidField, false); }
			set { SetRowValue<Guid>(PatientHistoryDetail.EntityMap.PatientHistoryDetailUidField, value, true); }
		}
		
		public virtual Guid PatientHistoryUid
		{
			get { return GetRowValue<Guid>(PatientHistoryDetail.EntityMap.PatientHistoryUidField, false); }
			set { SetRowValue<Guid>(PatientHistoryDetail.EntityMap.PatientHistoryUidField, value, false); }
		}
		
		public virtual Guid QuestionUid
		{
			get { return GetRowValue<Guid>(PatientHistoryDetail.EntityMap.QuestionUidField, false); }
			set { SetRowValue<Guid>(PatientHistoryDetail.EntityMap.QuestionUidField, value, false); }
		}
		
		public virtual Guid AnswerUid
		{
			get { return GetRowValue<Guid>(PatientHistoryDetail.EntityMap.AnswerUidField, false); }
			set { SetRowValue<Guid>(PatientHistoryDetail.EntityMap.AnswerUidField, value, false); }
		}
		
		public virtual String QuestionName
		{
			get { return GetRowValue<String>(PatientHistoryDetail.EntityMap.QuestionNameField, false); }
			set { SetRowValue<String>(PatientHistoryDetail.EntityMap.QuestionNameField, value, false); }
		}
		
		public virtual String AnswerName
		{
			get { return GetRowValue<String>(PatientHistoryDetail.EntityMap.AnswerNameField, false); }
			set { SetRowValue<String>(PatientHistoryDetail.EntityMap.AnswerNameField, value, false); }
		}
		
		public virtual TimeFrame AnswerTimeFrame
		{
			// The wrapper is created lazily and then reused, so edits made through it stay on this
			// same instance until the setter or ReloadProperties discards it.
			get { if (answerTimeFrame == null) { answerTimeFrame = new TimeFrame(this, PatientHistoryDetail.EntityMap.AnswerTimeFrameField); } return answerTimeFrame; }
			set
			{
				// Unhooks the old wrapper's change handler before dropping it, so a stale instance
				// cannot keep writing into this row.
				var notifier = answerTimeFrame as INotifyPropertyChanged;
				if (notifier != null) notifier.PropertyChanged -= CustomTypePropertyChanged;
				answerTimeFrame = null;
				String serialized;
				// For an XmlProperty type, a null value serialises to null and clears the field.
				if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
				{ serialized = value?.Serialize(); }
				else
				{ serialized = SerializationLib.ToXml(AnswerTimeFrame); }
				this.SetRowValue<TimeFrame>(PatientHistoryDetail.EntityMap.AnswerTimeFrameField, serialized, false);
			}
		}
		
		public virtual NeoDate AnswerDate
		{
			get { return GetRowValue<NeoDate>(PatientHistoryDetail.EntityMap.AnswerDateField, false); }
			// The NeoDate is written as its underlying DateTime because the row column holds
			// DateTime.
			set { SetRowValue<NeoDate>(PatientHistoryDetail.EntityMap.AnswerDateField, ((NeoDate)value).DateTime, false); }
		}
		
		public virtual int QuestionDisplayOrder
		{
			get { return GetRowValue<int>(PatientHistoryDetail.EntityMap.QuestionDisplayOrderField, false); }
			set { SetRowValue<int>(PatientHistoryDetail.EntityMap.QuestionDisplayOrderField, value, false); }
		}
		
		public virtual int? QuestionDisplayOrderNull
		{
			// Null-aware form of QuestionDisplayOrder: DBNull maps to null instead of the int
			// default.
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
			object v = Row[PatientHistoryDetail.EntityMap.QuestionDisplayOrderField];
			if (v == System.DBNull.Value) return (Nullable<int>)null;
			return QuestionDisplayOrder;
				});
			}
			set 
            { 
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
                {
                    if (!value.HasValue) Row[PatientHistoryDetail.EntityMap.QuestionDisplayOrderField] = System.DBNull.Value;
                    else QuestionDisplayOrder = value.Value;
                });
			}
		}
		
		public virtual DateTime RecordDateTime
		{
			get { 
                var result = GetRowValue<DateTime>(PatientHistoryDetail.EntityMap.RecordDateTimeField, false);
                // DateTime.MinValue passes through unconverted, so an unset value is never shifted
                // by the local offset into an out-of-range time.
                return (result== DateTime.MinValue) ? result : result.ToLocalTime(); 
            }
			set { 
                var convertedValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Values are stored in UTC; for example 14:00 local at UTC+2 is stored as 12:00.
                SetRowValue<DateTime>(PatientHistoryDetail.EntityMap.RecordDateTimeField, (convertedValue == DateTime.MinValue) ? convertedValue : convertedValue.ToUniversalTime(), false);
            }
		}
		
		public virtual DateTime? RecordDateTimeNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
			object v = Row[PatientHistoryDetail.EntityMap.RecordDateTimeField];
			if (v == System.DBNull.Value) return (Nullable<DateTime>)null;
			return RecordDateTime;
				});
			}
			set 
            { 
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
                {
                    if (!value.HasValue) Row[PatientHistoryDetail.EntityMap.RecordDateTimeField] = System.DBNull.Value;
                    else RecordDateTime = value.Value;
                });
			}
		}
		
		public virtual Boolean Denies
		{
			// Denies is marked required, and the constructor guarantees a false default on new
			// rows.
			get { return GetRowValue<Boolean>(PatientHistoryDetail.EntityMap.DeniesField, true); }
			set { SetRowValue<Boolean>(PatientHistoryDetail.EntityMap.DeniesField, value, true); }
		}
		
		public virtual Guid ProcedureUid
		{
			get { return GetRowValue<Guid>(PatientHistoryDetail.EntityMap.ProcedureUidField, false); }
			set { SetRowValue<Guid>(PatientHistoryDetail.EntityMap.ProcedureUidField, value, false); }
		}
		
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>(PatientHistoryDetail.EntityMap.LastModifiedByUidField, false); }
			set { SetRowValue<Guid>(PatientHistoryDetail.EntityMap.LastModifiedByUidField, value, false); }
		}
		
		public virtual DateTime LastModifiedDate
		{
			get { 
                var result = GetRowValue<DateTime>(PatientHistoryDetail.EntityMap.LastModifiedDateField, true);
                return (result== DateTime.MinValue) ? result : result.ToLocalTime(); 
            }
			set { 
                var convertedValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>(PatientHistoryDetail.EntityMap.LastModifiedDateField, (convertedValue == DateTime.MinValue) ? convertedValue : convertedValue.ToUniversalTime(), true);
            }
		}
		
		public virtual ListAnswer Answer
		{
			// DBNull gives null without a lookup; otherwise the related ListAnswer is resolved by
			// key through the base relation lookup.
			get { object _v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row[PatientHistoryDetail.EntityMap.AnswerUidField]; }); return (_v == System.DBNull.Value) ? null : (ListAnswer)base.GetRelatedObject("ListAnswer",_v); }
			set { SetRelatedObject(value, PatientHistoryDetail.EntityMap.AnswerUidField, ListAnswer.EntityMap.AnswerUidField); }
		}
		
		/// <summary>
		/// The Preferred variants resolve by key straight from the context table with optimistic
		/// load rules, instead of through the named relation.
		/// </summary>
		public virtual ListAnswer AnswerPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
            {
            var _v = Row[PatientHistoryDetail.EntityMap.AnswerUidField];
			return _v != System.DBNull.Value ? Context.GetObjectFromTable<ListAnswer>(_v, ObjectContext.LoadRules.Preferred) : null; });
            }
			set { SetRelatedObject(value, PatientHistoryDetail.EntityMap.AnswerUidField, ListAnswer.EntityMap.AnswerUidField); }
		}
		
		public virtual ListProcedure Procedure
		{
			get { object _v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row[PatientHistoryDetail.EntityMap.ProcedureUidField]; }); return (_v == System.DBNull.Value) ? null : (ListProcedure)base.GetRelatedObject("ListProcedure",_v); }
			set { SetRelatedObject(value, PatientHistoryDetail.EntityMap.ProcedureUidField, ListProcedure.EntityMap.ProcedureUidField); }
		}
		
		public virtual ListProcedure ProcedurePreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
            {
            var _v = Row[PatientHistoryDetail.EntityMap.ProcedureUidField];
			return _v != System.DBNull.Value ? Context.GetObjectFromTable<ListProcedure>(_v, ObjectContext.LoadRules.Preferred) : null; });
            }
			set { SetRelatedObject(value, PatientHistoryDetail.EntityMap.ProcedureUidField, ListProcedure.EntityMap.ProcedureUidField); }
		}
		
		public virtual ListQuestion Question
		{
			get { object _v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row[PatientHistoryDetail.EntityMap.QuestionUidField]; }); return (_v == System.DBNull.Value) ? null : (ListQuestion)base.GetRelatedObject("ListQuestion",_v); }
			set { SetRelatedObject(value, PatientHistoryDetail.EntityMap.QuestionUidField, ListQuestion.EntityMap.QuestionUidField); }
		}
		
		public virtual ListQuestion QuestionPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
            {
            var _v = Row[PatientHistoryDetail.EntityMap.QuestionUidField];
			return _v != System.DBNull.Value ? Context.GetObjectFromTable<ListQuestion>(_v, ObjectContext.LoadRules.Preferred) : null; });
            }
			set { SetRelatedObject(value, PatientHistoryDetail.EntityMap.QuestionUidField, ListQuestion.EntityMap.QuestionUidField); }
		}
		
		public virtual PatientHistory PatientHistory
		{
			get { object _v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row[PatientHistoryDetail.EntityMap.PatientHistoryUidField]; }); return (_v == System.DBNull.Value) ? null : (PatientHistory)base.GetRelatedObject("PatientHistory",_v); }
			set { SetRelatedObject(value, PatientHistoryDetail.EntityMap.PatientHistoryUidField, PatientHistory.EntityMap.PatientHistoryUidField); }
		}
		
		public virtual PatientHistory PatientHistoryPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
            {
            var _v = Row[PatientHistoryDetail.EntityMap.PatientHistoryUidField];
			return _v != System.DBNull.Value ? Context.GetObjectFromTable<PatientHistory>(_v, ObjectContext.LoadRules.Preferred) : null; });
            }
			set { SetRelatedObject(value, PatientHistoryDetail.EntityMap.PatientHistoryUidField, PatientHistory.EntityMap.PatientHistoryUidField); }
		}
	
		public RelPatientCP_HealthConcern_PatientHistoryRelation RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail
		{
			get { return _RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail; }
		}
		
	    public override bool IsDBNullValue(string propName)
		{
			    return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
                {
			switch(propName)
			{
				case PatientHistoryDetail.EntityMap.PatientHistoryDetailUidProperty: 
				return (Row[PatientHistoryDetail.EntityMap.PatientHistoryDetailUidField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.PatientHistoryUidProperty: 
				return (Row[PatientHistoryDetail.EntityMap.PatientHistoryUidField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.QuestionUidProperty: 
				return (Row[PatientHistoryDetail.EntityMap.QuestionUidField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.AnswerUidProperty: 
				return (Row[PatientHistoryDetail.EntityMap.AnswerUidField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.QuestionNameProperty: 
				return (Row[PatientHistoryDetail.EntityMap.QuestionNameField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.AnswerNameProperty: 
				return (Row[PatientHistoryDetail.EntityMap.AnswerNameField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.AnswerTimeFrameProperty: 
				// AnswerTimeFrame is never reported as DBNull because its getter always returns a
				// wrapper object.
				return false;
				case PatientHistoryDetail.EntityMap.AnswerDateProperty: 
				return (Row[PatientHistoryDetail.EntityMap.AnswerDateField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.QuestionDisplayOrderProperty: 
				return (Row[PatientHistoryDetail.EntityMap.QuestionDisplayOrderField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.RecordDateTimeProperty: 
				return (Row[PatientHistoryDetail.EntityMap.RecordDateTimeField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.DeniesProperty: 
				return (Row[PatientHistoryDetail.EntityMap.DeniesField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.ProcedureUidProperty: 
				return (Row[PatientHistoryDetail.EntityMap.ProcedureUidField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.LastModifiedByUidProperty: 
				return (Row[PatientHistoryDetail.EntityMap.LastModifiedByUidField] == System.DBNull.Value);
				case PatientHistoryDetail.EntityMap.LastModifiedDateProperty: 
				return (Row[PatientHistoryDetail.EntityMap.LastModifiedDateField] == System.DBNull.Value);
			}
			return false;
             });
		}
		
	    public override bool IsComplete
		{
			get {
				// A row counts as complete only once its key and Denies are set, the two fields
				// the constructor defaults.
				return (Row[PatientHistoryDetail.EntityMap.PatientHistoryDetailUidField] != System.DBNull.Value)
				 && (Row[PatientHistoryDetail.EntityMap.DeniesField] != System.DBNull.Value);
			}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case PatientHistoryDetail.EntityMap.PatientHistoryDetailUidProperty:
					return PatientHistoryDetailUid;
				case PatientHistoryDetail.EntityMap.PatientHistoryUidProperty:
					return PatientHistoryUid;
				case PatientHistoryDetail.EntityMap.QuestionUidProperty:
					return QuestionUid;
				case PatientHistoryDetail.EntityMap.AnswerUidProperty:
					return AnswerUid;
				case PatientHistoryDetail.EntityMap.QuestionNameProperty:
					// Nullable value fields return null for DBNull, while Guid fields fall through
					// to their getters.
					if (Row[PatientHistoryDetail.EntityMap.QuestionNameField] == System.DBNull.Value) return null;
					return QuestionName;
				case PatientHistoryDetail.EntityMap.AnswerNameProperty:
					if (Row[PatientHistoryDetail.EntityMap.AnswerNameField] == System.DBNull.Value) return null;
					return AnswerName;
				case PatientHistoryDetail.EntityMap.AnswerTimeFrameProperty:
					return AnswerTimeFrame;
				case PatientHistoryDetail.EntityMap.AnswerDateProperty:
					if (Row[PatientHistoryDetail.EntityMap.AnswerDateField] == System.DBNull.Value) return null;
					return AnswerDate;
				case PatientHistoryDetail.EntityMap.QuestionDisplayOrderProperty:
					if (Row[PatientHistoryDetail.EntityMap.QuestionDisplayOrderField] == System.DBNull.Value) return null;
					return QuestionDisplayOrder;
				case PatientHistoryDetail.EntityMap.RecordDateTimeProperty:
					if (Row[PatientHistoryDetail.EntityMap.RecordDateTimeField] == System.DBNull.Value) return null;
					return RecordDateTime;
				case PatientHistoryDetail.EntityMap.DeniesProperty:
					if (Row[PatientHistoryDetail.EntityMap.DeniesField] == System.DBNull.Value) return null;
					return Denies;
				case PatientHistoryDetail.EntityMap.ProcedureUidProperty:
					return ProcedureUid;
				case PatientHistoryDetail.EntityMap.LastModifiedByUidProperty:
					return LastModifiedByUid;
				case PatientHistoryDetail.EntityMap.LastModifiedDateProperty:
					if (Row[PatientHistoryDetail.EntityMap.LastModifiedDateField] == System.DBNull.Value) return null;
					return LastModifiedDate;
				case PatientHistoryDetail.EntityMap.AnswerProperty:
					return Answer;
				case PatientHistoryDetail.EntityMap.ProcedureProperty:
					return Procedure;
				case PatientHistoryDetail.EntityMap.QuestionProperty:
					return Question;
				case PatientHistoryDetail.EntityMap.PatientHistoryProperty:
					return PatientHistory;
				default: return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case PatientHistoryDetail.EntityMap.PatientHistoryDetailUidProperty:
						// A null Guid is stored as Guid.Empty, not DBNull, so Guid fields cannot
						// be cleared to null this way.
						PatientHistoryDetailUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case PatientHistoryDetail.EntityMap.PatientHistoryUidProperty:
						PatientHistoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case PatientHistoryDetail.EntityMap.QuestionUidProperty:
						QuestionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case PatientHistoryDetail.EntityMap.AnswerUidProperty:
						AnswerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case PatientHistoryDetail.EntityMap.QuestionNameProperty:
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row[PatientHistoryDetail.EntityMap.QuestionNameField] = System.DBNull.Value);
						else QuestionName = (string)Convert.ChangeType(value, typeof(string));
						break;
				case PatientHistoryDetail.EntityMap.AnswerNameProperty:
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row[PatientHistoryDetail.EntityMap.AnswerNameField] = System.DBNull.Value);
						else AnswerName = (string)Convert.ChangeType(value, typeof(string));
						break;
				case PatientHistoryDetail.EntityMap.AnswerTimeFrameProperty:
						AnswerTimeFrame = (TimeFrame)value;
						break;
				case PatientHistoryDetail.EntityMap.AnswerDateProperty:
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row[PatientHistoryDetail.EntityMap.AnswerDateField] = System.DBNull.Value);
						else AnswerDate = new NeoDate(value);
						break;
				case PatientHistoryDetail.EntityMap.QuestionDisplayOrderProperty:
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row[PatientHistoryDetail.EntityMap.QuestionDisplayOrderField] = System.DBNull.Value);
						else QuestionDisplayOrder = (int)Convert.ChangeType(value, typeof(int));
						break;
				case PatientHistoryDetail.EntityMap.RecordDateTimeProperty:
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row[PatientHistoryDetail.EntityMap.RecordDateTimeField] = System.DBNull.Value);
						else RecordDateTime = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
						break;
				case PatientHistoryDetail.EntityMap.DeniesProperty:
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row[PatientHistoryDetail.EntityMap.DeniesField] = System.DBNull.Value);
						else Denies = (bool)Convert.ChangeType(value, typeof(bool));
						break;
				case PatientHistoryDetail.EntityMap.ProcedureUidProperty:
						ProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case PatientHistoryDetail.EntityMap.LastModifiedByUidProperty:
						LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case PatientHistoryDetail.EntityMap.LastModifiedDateProperty:
						if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() => Row[PatientHistoryDetail.EntityMap.LastModifiedDateField] = System.DBNull.Value);
						else LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
						break;
				default: base.SetProperty(propName, value);
					break;
			}
		}
/// <summary>
/// Drops the cached TimeFrame so the next read rebuilds it from the row, for example after the row
/// is reloaded.
/// </summary>
public virtual void ReloadProperties()
		{
			
			if (answerTimeFrame != null) 
			{
				(answerTimeFrame as INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged;
				answerTimeFrame = null;
			}
		}
		public override void Validate()
		{
			// Pending edits made through the cached TimeFrame are written back into the row before
			// base validation runs.
			if (answerTimeFrame != null) row[PatientHistoryDetail.EntityMap.AnswerTimeFrameField] = answerTimeFrame.Serialize();
			base.Validate();
		}
	}

}
