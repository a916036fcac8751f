/*
 * Wraps one DataRow of a goal-history table as a typed entity. Each property reads or writes a
 * named column, either through the base GetRowValue/SetRowValue helpers or directly on Row inside
 * a read or write lock taken per table name on Context.EntityObjectLock. Construction fills
 * defaults into a newly created row and registers four child relation objects and eight parent
 * relations by name. Foreign-key columns back paired navigation properties that resolve related
 * entities through the context. Four TimeFrame columns are held as lazily built objects that
 * Validate serializes back into the row, and GetProperty, SetProperty and IsDBNullValue give
 * name-based access to the same columns, turning DBNull into null and back.
 */
using System;
using System.ComponentModel;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base over the goal-history row; the generic argument ties it to the
	/// PatientCP_GoalHistory type. Every column name used below must exist in the row's table,
	/// because indexing a DataRow with an unknown column name throws an ArgumentException.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCP_GoalHistoryBase : EntityObject<PatientCP_GoalHistory>, IHasCustomType
	{
		#region class PatientCP_GoalHistoryBase

		/// <summary>
		/// Takes the backing row and its context. Defaults are written only when the base reports
		/// the row as newly created, so rows loaded from storage keep whatever they hold, DBNull
		/// cells included, and relations are registered in both cases.
		/// </summary>
		public PatientCP_GoalHistoryBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
			if (IsCreated)
			{
				// Defaults are written under the table's write lock, and each column is filled
				// only while it is still DBNull. Any value placed in the row before this
				// constructor runs therefore survives, and running the block twice would change
				// nothing.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					// A new row gets a fresh random Guid as its key unless one was already
					// supplied, so two new objects never share a key by default.
					if(base.Row["PatientCP_GoalHistoryUid"] == DBNull.Value)
						base.Row["PatientCP_GoalHistoryUid"] = Guid.NewGuid();
					if(base.Row["IsCurrentHistoryRow"] == DBNull.Value)
						base.Row["IsCurrentHistoryRow"] = false;
					if(base.Row["Achieved"] == DBNull.Value)
						base.Row["Achieved"] = false;
					// Enum columns hold the underlying short, so the defaults are cast to short
					// before storing; both Author and Operator start at none, which is 0.
					if(base.Row["Author"] == DBNull.Value)
						base.Row["Author"] = (short)Authors.none;
					if(base.Row["Operator"] == DBNull.Value)
						base.Row["Operator"] = (short)Operators.none;
					// Both priority columns start at zero for a new row; they are required by
					// IsComplete, so leaving them DBNull would make the object incomplete.
					if(base.Row["PatientPriority"] == DBNull.Value)
						base.Row["PatientPriority"] = 0;
					if(base.Row["ProviderPriority"] == DBNull.Value)
						base.Row["ProviderPriority"] = 0;
					// Status starts at one fixed Guid, so a new row points at that status entry
					// through the Status navigation until StatusUid or Status is set to something
					// else.
					if(base.Row["StatusUid"] == DBNull.Value)
						base.Row["StatusUid"] = new Guid("{821BA6C6-17CF-469D-A85D-62807714E99A}");
					if(base.Row["IsDelete"] == DBNull.Value)
						base.Row["IsDelete"] = false;
					if(base.Row["Inactive"] == DBNull.Value)
						base.Row["Inactive"] = false;
					// The three timestamps come from separate DateTime.UtcNow calls and may differ
					// slightly. They are stored in UTC because the DateTime properties below
					// convert to local time on read and back to UTC on write.
					if(base.Row["CreatedDateTime"] == DBNull.Value)
						base.Row["CreatedDateTime"] = DateTime.UtcNow;
					// Sequence is seeded with a creation timestamp rather than a number; it is the
					// only one of the three not required by IsComplete.
					if(base.Row["Sequence"] == DBNull.Value)
						base.Row["Sequence"] = DateTime.UtcNow;
					if(base.Row["LastModifiedDate"] == DBNull.Value)
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Each child relation object is built with Rule.None and Rule.Cascade and then
			// registered under the same name used to fetch its relation info from EntityMap. The
			// name string must match the mapping in both calls, and the field is assigned before
			// registration so the accessor property never returns null.
			this._PatientCP_GoalReviewHistoryPatientCP_GoalHistory = new PatientCP_GoalReviewHistoryRelation(this, "PatientCP_GoalReviewHistoryPatientCP_GoalHistory", Rule.None, Rule.Cascade);
			this.AddRelation<PatientCP_GoalReviewHistory>("PatientCP_GoalReviewHistoryPatientCP_GoalHistory", this.EntityMap.GetRelationInfo("PatientCP_GoalReviewHistoryPatientCP_GoalHistory"), this._PatientCP_GoalReviewHistoryPatientCP_GoalHistory);
			this._RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_GoalHistory = new RelPatientCP_Goal_PatientCP_HealthConcernRelation(this, "RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_GoalHistory", Rule.None, Rule.Cascade);
			this.AddRelation<RelPatientCP_Goal_PatientCP_HealthConcern>("RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_GoalHistory", this.EntityMap.GetRelationInfo("RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_GoalHistory"), this._RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_GoalHistory);
			this._RelPatientCP_Goal_PatientCP_InterventionPatientCP_GoalHistory = new RelPatientCP_Goal_PatientCP_InterventionRelation(this, "RelPatientCP_Goal_PatientCP_InterventionPatientCP_GoalHistory", Rule.None, Rule.Cascade);
			this.AddRelation<RelPatientCP_Goal_PatientCP_Intervention>("RelPatientCP_Goal_PatientCP_InterventionPatientCP_GoalHistory", this.EntityMap.GetRelationInfo("RelPatientCP_Goal_PatientCP_InterventionPatientCP_GoalHistory"), this._RelPatientCP_Goal_PatientCP_InterventionPatientCP_GoalHistory);
			this._RelPatientCP_Goal_PatientProblemDiagnosisPatientCP_GoalHistory = new RelPatientCP_Goal_PatientProblemDiagnosisRelation(this, "RelPatientCP_Goal_PatientProblemDiagnosisPatientCP_GoalHistory", Rule.None, Rule.Cascade);
			this.AddRelation<RelPatientCP_Goal_PatientProblemDiagnosis>("RelPatientCP_Goal_PatientProblemDiagnosisPatientCP_GoalHistory", this.EntityMap.GetRelationInfo("RelPatientCP_Goal_PatientProblemDiagnosisPatientCP_GoalHistory"), this._RelPatientCP_Goal_PatientProblemDiagnosisPatientCP_GoalHistory);
			// Parent relations are registered by name alone, without a relation object; navigation
			// to them goes through the properties further down, which read the matching
			// foreign-key column. The trailing comments name the target table, which is why Status
			// points at Misc.
			AddRelation("CP_Goal", base.EntityMap.GetRelationInfo("CP_Goal"));			//to CP_Goal
			AddRelation("Answer", base.EntityMap.GetRelationInfo("Answer"));			//to Answer
			AddRelation("Status", base.EntityMap.GetRelationInfo("Status"));			//to Misc
			AddRelation("ObservationItem", base.EntityMap.GetRelationInfo("ObservationItem"));			//to ObservationItem
			AddRelation("Question", base.EntityMap.GetRelationInfo("Question"));			//to Question
			AddRelation("PatientCP_CarePlan", base.EntityMap.GetRelationInfo("PatientCP_CarePlan"));			//to PatientCP_CarePlan
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));			//to Provider
			AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));			//to Visit
		}

		#region Public Properties

		/// <summary>
		/// Plain column property: both accessors go through the base helpers, which handle locking
		/// themselves. The last argument of SetRowValue is true for exactly the twelve columns
		/// IsComplete requires, this key among them, and false for all others.
		/// </summary>
		public virtual System.Guid PatientCP_GoalHistoryUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("PatientCP_GoalHistoryUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PatientCP_GoalHistoryUid", value, true);
			}
		}
		/// <summary>
		/// Who authored the goal, kept in the Author column as a short. The constructor defaults
		/// new rows to none, and SetProperty casts any short into this type without a range check,
		/// so numbers outside 0 to 3 can still be stored.
		/// </summary>
		public enum Authors : short {
			none = 0,
			provider = 1,
			patient = 2,
			both = 3
		}
		/// <summary>
		/// Required by IsComplete but not defaulted by the constructor, so a newly created object
		/// stays incomplete until this key is set.
		/// </summary>
		public virtual System.Guid PatientCP_CarePlanUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("PatientCP_CarePlanUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PatientCP_CarePlanUid", value, true);
			}
		}
		/// <summary>
		/// Boolean flags like this one are defaulted to false on creation and are required by
		/// IsComplete. Their getters pass true to GetRowValue, as do the getters of every other
		/// required column that is not a Guid.
		/// </summary>
		public virtual bool IsCurrentHistoryRow
		{
			get
			{
				return (bool)this.GetRowValue<bool>("IsCurrentHistoryRow", true);
			}
			set
			{
				this.SetRowValue<bool>("IsCurrentHistoryRow", value, true);
			}
		}
		/// <summary>
		/// Optional Guid column. SetProperty turns a null into Guid.Empty rather than DBNull, so
		/// clearing it to DBNull needs direct row access.
		/// </summary>
		public virtual System.Guid GroupingUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("GroupingUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("GroupingUid", value, false);
			}
		}
		/// <summary>
		/// Foreign key read by the CP_Goal and CP_GoalPreferred navigation properties. Setting it
		/// here changes the key without going through SetRelatedObject.
		/// </summary>
		public virtual System.Guid CP_GoalUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("CP_GoalUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("CP_GoalUid", value, false);
			}
		}
		/// <summary>
		/// Foreign key behind the ObservationItem navigation properties.
		/// </summary>
		public virtual System.Guid ObservationItemUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("ObservationItemUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ObservationItemUid", value, false);
			}
		}
		/// <summary>
		/// Foreign key behind the Question navigation properties.
		/// </summary>
		public virtual System.Guid QuestionUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("QuestionUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("QuestionUid", value, false);
			}
		}
		/// <summary>
		/// Foreign key behind the Answer navigation properties.
		/// </summary>
		public virtual System.Guid AnswerUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("AnswerUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("AnswerUid", value, false);
			}
		}
		/// <summary>
		/// Required flag, defaulted to false on creation.
		/// </summary>
		public virtual bool Achieved
		{
			get
			{
				return (bool)this.GetRowValue<bool>("Achieved", true);
			}
			set
			{
				this.SetRowValue<bool>("Achieved", value, true);
			}
		}
		/// <summary>
		/// Foreign key behind the Provider navigation, whose related key column is PersonUid rather
		/// than ProviderUid.
		/// </summary>
		public virtual System.Guid ProviderUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("ProviderUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ProviderUid", value, false);
			}
		}
		/// <summary>
		/// Typed through the Authors enum while the row holds the underlying short; the getter and
		/// setter both pass true, like the other required columns.
		/// </summary>
		public virtual Authors Author
		{
			get
			{
				return (Authors)this.GetRowValue<Authors>("Author", true);
			}
			set
			{
				this.SetRowValue<Authors>("Author", value, true);
			}
		}
		/// <summary>
		/// Optional text column; SetProperty clears it to DBNull when given null.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return (string)this.GetRowValue<string>("Name", false);
			}
			set
			{
				this.SetRowValue<string>("Name", value, false);
			}
		}
		/// <summary>
		/// Optional text column, independent of the two decimal columns below.
		/// </summary>
		public virtual string GoalValue
		{
			get
			{
				return (string)this.GetRowValue<string>("GoalValue", false);
			}
			set
			{
				this.SetRowValue<string>("GoalValue", value, false);
			}
		}
		/// <summary>
		/// Non-nullable view of Value1. Use Value1Null to tell an empty cell apart from a stored
		/// zero.
		/// </summary>
		public virtual decimal Value1
		{
			get
			{
				return (decimal)this.GetRowValue<decimal>("Value1", false);
			}
			set
			{
				this.SetRowValue<decimal>("Value1", value, false);
			}
		}
		/// <summary>
		/// Nullable view: the raw cell is read under the table's read lock and DBNull becomes null;
		/// otherwise the value is fetched again through Value1. For example, a cleared cell returns
		/// null while a stored 0 returns 0m.
		/// </summary>
		public virtual decimal? Value1Null
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(Context.EntityObjectLock, this.emap.TableName, () => {
					object returnValue = null;
					returnValue = base.Row["Value1"];
					if (returnValue == DBNull.Value)
					{
						return null;
					}
					return this.Value1;
				});
			}
			set
			{
				// Null writes DBNull straight into the row, while any other value is handed to the
				// Value1 setter, all inside one write lock.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () => {
					if (!value.HasValue)
					{
						base.Row["Value1"] = DBNull.Value;
					}
					else
					{
						this.Value1 = value.Value;
					}
				});
			}
		}
		/// <summary>
		/// Non-nullable view of Value2; use Value2Null to distinguish an empty cell.
		/// </summary>
		public virtual decimal Value2
		{
			get
			{
				return (decimal)this.GetRowValue<decimal>("Value2", false);
			}
			set
			{
				this.SetRowValue<decimal>("Value2", value, false);
			}
		}
		/// <summary>
		/// Same pattern as Value1Null: DBNull becomes null and any stored value is read back
		/// through Value2.
		/// </summary>
		public virtual decimal? Value2Null
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(Context.EntityObjectLock, this.emap.TableName, () => {
					object returnValue = null;
					returnValue = base.Row["Value2"];
					if (returnValue == DBNull.Value)
					{
						return null;
					}
					return this.Value2;
				});
			}
			set
			{
				// Null clears the cell to DBNull under the write lock; a value goes through the
				// Value2 setter.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () => {
					if (!value.HasValue)
					{
						base.Row["Value2"] = DBNull.Value;
					}
					else
					{
						this.Value2 = value.Value;
					}
				});
			}
		}
		/// <summary>
		/// Comparison operator typed through the Operators enum. Unlike Author it is not required
		/// by IsComplete and its accessors pass false, though the constructor still defaults it to
		/// none.
		/// </summary>
		public virtual Operators Operator
		{
			get
			{
				return (Operators)this.GetRowValue<Operators>("Operator", false);
			}
			set
			{
				this.SetRowValue<Operators>("Operator", value, false);
			}
		}
		/// <summary>
		/// Returns null only when the cell is DBNull. Because creation stores none (0), a fresh row
		/// yields Operators.none here until the cell is cleared.
		/// </summary>
		public virtual Operators? OperatorNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Operators?>(Context.EntityObjectLock, this.emap.TableName, () => {
					object returnValue = null;
					returnValue = base.Row["Operator"];
					if (returnValue == DBNull.Value)
					{
						return null;
					}
					return this.Operator;
				});
			}
			set
			{
				// Null writes DBNull directly; any value is routed through the Operator setter
				// inside the same write lock.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () => {
					if (!value.HasValue)
					{
						base.Row["Operator"] = DBNull.Value;
					}
					else
					{
						this.Operator = value.Value;
					}
				});
			}
		}
		/// <summary>
		/// Cached TimeFrame for the AchievedDateTimeFrame column. Null means it has not been built
		/// yet or was dropped by the setter or ReloadProperties, and Validate writes it back only
		/// while it is non-null.
		/// </summary>
		protected TimeFrame achievedDateTimeFrame;
		public virtual TimeFrame AchievedDateTimeFrame
		{
			get
			{
				// Built on first access from this entity and the column name, then reused. Edits
				// made on the returned object reach the row only when Validate serializes it.
				if ((object)this.achievedDateTimeFrame == null)
                    this.achievedDateTimeFrame = new TimeFrame(this, "AchievedDateTimeFrame");
				return this.achievedDateTimeFrame;
			}
			set
			{
				// The cached instance is detached from CustomTypePropertyChanged and dropped
				// before the new value is written. Later changes on it no longer reach this
				// entity, and the next get builds a fresh TimeFrame.
				if ((object)this.achievedDateTimeFrame != null)
                    ((System.ComponentModel.INotifyPropertyChanged)this.achievedDateTimeFrame).PropertyChanged -= (this.CustomTypePropertyChanged);
				this.achievedDateTimeFrame = null;
				string str;
				// Both types are fixed, so this test has the same outcome on every call. In the
				// first branch a null value stores null in the column.
				if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
					str = value != null ? value.Serialize() : null;
				else
					str = SerializationLib.ToXml(this.AchievedDateTimeFrame);
				// The serialized text goes into the row, not the object.
				this.SetRowValue<TimeFrame>("AchievedDateTimeFrame", str, false);
			}
		}
		

		/// <summary>
		/// Date column exposed as NeoDate. The setter stores only value.DateTime, so clearing the
		/// cell to DBNull goes through SetProperty with null.
		/// </summary>
		public virtual NeoDate AchievedDate
		{
			get
			{
				return (NeoDate)this.GetRowValue<NeoDate>("AchievedDate", false);
			}
			set
			{
				this.SetRowValue<NeoDate>("AchievedDate", value.DateTime, false);
		}
}
		/// <summary>
		/// Cache for DateToAchieveTimeFrame, following the same lazy pattern and lifecycle as
		/// achievedDateTimeFrame.
		/// </summary>
		protected TimeFrame dateToAchieveTimeFrame;
		public virtual TimeFrame DateToAchieveTimeFrame
		{
			get
			{
				// Created on first read from this entity and the column name and reused
				// afterwards.
				if ((object)this.dateToAchieveTimeFrame == null)
                    this.dateToAchieveTimeFrame = new TimeFrame(this, "DateToAchieveTimeFrame");
				return this.dateToAchieveTimeFrame;
			}
			set
			{
				// Detaches and drops the old cached object before writing, so the next get
				// rebuilds it.
				if ((object)this.dateToAchieveTimeFrame != null)
                    ((System.ComponentModel.INotifyPropertyChanged)this.dateToAchieveTimeFrame).PropertyChanged -= (this.CustomTypePropertyChanged);
				this.dateToAchieveTimeFrame = null;
				string str;
				if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
					str = value != null ? value.Serialize() : null;
				else
					str = SerializationLib.ToXml(this.DateToAchieveTimeFrame);
				this.SetRowValue<TimeFrame>("DateToAchieveTimeFrame", str, false);
			}
		}
		

		/// <summary>
		/// Target date as NeoDate; the setter stores the underlying DateTime only.
		/// </summary>
		public virtual NeoDate DateToAchieve
		{
			get
			{
				return (NeoDate)this.GetRowValue<NeoDate>("DateToAchieve", false);
			}
			set
			{
				this.SetRowValue<NeoDate>("DateToAchieve", value.DateTime, false);
		}
}
		/// <summary>
		/// Cache for StartDateTimeFrame, following the same pattern as the other TimeFrame caches.
		/// </summary>
		protected TimeFrame startDateTimeFrame;
		public virtual TimeFrame StartDateTimeFrame
		{
			get
			{
				if ((object)this.startDateTimeFrame == null)
                    this.startDateTimeFrame = new TimeFrame(this, "StartDateTimeFrame");
				return this.startDateTimeFrame;
			}
			set
			{
				// Detaches the old cached object and clears the cache before the new serialized
				// value is stored.
				if ((object)this.startDateTimeFrame != null)
                    ((System.ComponentModel.INotifyPropertyChanged)this.startDateTimeFrame).PropertyChanged -= (this.CustomTypePropertyChanged);
				this.startDateTimeFrame = null;
				string str;
				if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
					str = value != null ? value.Serialize() : null;
				else
					str = SerializationLib.ToXml(this.StartDateTimeFrame);
				this.SetRowValue<TimeFrame>("StartDateTimeFrame", str, false);
			}
		}
		

		/// <summary>
		/// Start date as NeoDate; SetProperty with null is the path that clears it.
		/// </summary>
		public virtual NeoDate StartDate
		{
			get
			{
				return (NeoDate)this.GetRowValue<NeoDate>("StartDate", false);
			}
			set
			{
				this.SetRowValue<NeoDate>("StartDate", value.DateTime, false);
		}
}
		/// <summary>
		/// Cache for EndTimeFrame, following the same pattern as the other TimeFrame caches.
		/// </summary>
		protected TimeFrame endTimeFrame;
		public virtual TimeFrame EndTimeFrame
		{
			get
			{
				if ((object)this.endTimeFrame == null)
                    this.endTimeFrame = new TimeFrame(this, "EndTimeFrame");
				return this.endTimeFrame;
			}
			set
			{
				// Detaches the old cached object and clears the cache before the new serialized
				// value is stored.
				if ((object)this.endTimeFrame != null)
                    ((System.ComponentModel.INotifyPropertyChanged)this.endTimeFrame).PropertyChanged -= (this.CustomTypePropertyChanged);
				this.endTimeFrame = null;
				string str;
				if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
					str = value != null ? value.Serialize() : null;
				else
					str = SerializationLib.ToXml(this.EndTimeFrame);
				this.SetRowValue<TimeFrame>("EndTimeFrame", str, false);
			}
		}
		

		/// <summary>
		/// End date as NeoDate; the setter stores the underlying DateTime only.
		/// </summary>
		public virtual NeoDate EndDate
		{
			get
			{
				return (NeoDate)this.GetRowValue<NeoDate>("EndDate", false);
			}
			set
			{
				this.SetRowValue<NeoDate>("EndDate", value.DateTime, false);
		}
}
		/// <summary>
		/// Priority stored as short and required by IsComplete. Through SetProperty an int 3
		/// becomes 3, but a number above 32767 makes Convert.ChangeType throw OverflowException.
		/// </summary>
		public virtual short PatientPriority
		{
			get
			{
				return (short)this.GetRowValue<short>("PatientPriority", true);
			}
			set
			{
				this.SetRowValue<short>("PatientPriority", value, true);
			}
		}
		/// <summary>
		/// Same storage and conversion rules as PatientPriority.
		/// </summary>
		public virtual short ProviderPriority
		{
			get
			{
				return (short)this.GetRowValue<short>("ProviderPriority", true);
			}
			set
			{
				this.SetRowValue<short>("ProviderPriority", value, true);
			}
		}
		/// <summary>
		/// Backs the Status navigation. It is required and defaulted by the constructor, and its
		/// setter passes true while its getter passes false, as for the other required Guid
		/// columns.
		/// </summary>
		public virtual System.Guid StatusUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("StatusUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("StatusUid", value, true);
			}
		}
		/// <summary>
		/// Foreign key behind the Visit navigation properties.
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("VisitUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("VisitUid", value, false);
			}
		}
		/// <summary>
		/// Required flag, defaulted to false on creation; nothing in this class filters rows by it.
		/// </summary>
		public virtual bool IsDelete
		{
			get
			{
				return (bool)this.GetRowValue<bool>("IsDelete", true);
			}
			set
			{
				this.SetRowValue<bool>("IsDelete", value, true);
			}
		}
		/// <summary>
		/// Required flag, defaulted to false on creation.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return (bool)this.GetRowValue<bool>("Inactive", true);
			}
			set
			{
				this.SetRowValue<bool>("Inactive", value, true);
			}
		}
		/// <summary>
		/// Optional free-text column; SetProperty clears it to DBNull when given null.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return (string)this.GetRowValue<string>("Notes", false);
			}
			set
			{
				this.SetRowValue<string>("Notes", value, false);
			}
		}
		

		/// <summary>
		/// Date column as NeoDate; the setter stores the underlying DateTime.
		/// </summary>
		public virtual NeoDate ActiveDate
		{
			get
			{
				return (NeoDate)this.GetRowValue<NeoDate>("ActiveDate", false);
			}
			set
			{
				this.SetRowValue<NeoDate>("ActiveDate", value.DateTime, false);
		}
}
		

		/// <summary>
		/// Date column as NeoDate; the setter stores the underlying DateTime.
		/// </summary>
		public virtual NeoDate InactiveDate
		{
			get
			{
				return (NeoDate)this.GetRowValue<NeoDate>("InactiveDate", false);
			}
			set
			{
				this.SetRowValue<NeoDate>("InactiveDate", value.DateTime, false);
		}
}
		/// <summary>
		/// Stored in UTC and returned in local time. DateTime.MinValue passes through unchanged
		/// both ways, so that empty marker is not shifted by the time-zone offset. Example: at
		/// UTC+2 a stored 08:00 reads back as 10:00.
		/// </summary>
		public virtual DateTime CreatedDateTime
		{
			get
			{
				var returnValue = (DateTime) this.GetRowValue<DateTime>("CreatedDateTime", true);
				return (returnValue == DateTime.MinValue) ? returnValue : returnValue.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType returns a DateTime argument unchanged. ToUniversalTime then
				// treats Local and Unspecified kinds as local time and leaves a Utc kind
				// untouched, so at UTC+2 a local 10:00 is stored as 08:00.
				var actualValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<DateTime>("CreatedDateTime", (actualValue == DateTime.MinValue) ? actualValue : actualValue.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Same UTC-to-local conversion as CreatedDateTime, but optional: the getter and setter
		/// pass false and IsComplete ignores it.
		/// </summary>
		public virtual DateTime Sequence
		{
			get
			{
				var returnValue = (DateTime) this.GetRowValue<DateTime>("Sequence", false);
				return (returnValue == DateTime.MinValue) ? returnValue : returnValue.ToLocalTime();
			}
			set
			{
				var actualValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<DateTime>("Sequence", (actualValue == DateTime.MinValue) ? actualValue : actualValue.ToUniversalTime(), false);
			}
		}
		/// <summary>
		/// Nullable view of Sequence: DBNull becomes null, and otherwise the value comes back
		/// through Sequence and so in local time.
		/// </summary>
		public virtual DateTime? SequenceNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<DateTime?>(Context.EntityObjectLock, this.emap.TableName, () => {
					object returnValue = null;
					returnValue = base.Row["Sequence"];
					if (returnValue == DBNull.Value)
					{
						return null;
					}
					return this.Sequence;
				});
			}
			set
			{
				// Null clears the cell; a value goes through the Sequence setter, which converts
				// it to UTC.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () => {
					if (!value.HasValue)
					{
						base.Row["Sequence"] = DBNull.Value;
					}
					else
					{
						this.Sequence = value.Value;
					}
				});
			}
		}
		/// <summary>
		/// Optional Guid column; SetProperty maps null to Guid.Empty.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		/// <summary>
		/// Required timestamp with the same UTC storage and local-time reads as CreatedDateTime.
		/// Nothing in this class updates it on change, so callers must set it themselves.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				var returnValue = (DateTime) this.GetRowValue<DateTime>("LastModifiedDate", true);
				return (returnValue == DateTime.MinValue) ? returnValue : returnValue.ToLocalTime();
			}
			set
			{
				var actualValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<DateTime>("LastModifiedDate", (actualValue == DateTime.MinValue) ? actualValue : actualValue.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Navigation through CP_GoalUid. Only the foreign key is read under the lock; the lookup
		/// by type name runs outside it, and a DBNull key gives null with no lookup.
		/// </summary>
		public virtual ListCP_Goal CP_Goal
		{
			get
			{                
                object returnValue = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, this.emap.TableName, () => {
                	return base.Row["CP_GoalUid"];
				});
                if (returnValue != DBNull.Value)
                    return (ListCP_Goal)this.GetRelatedObject("ListCP_Goal", returnValue);
                else
                    return null;
			}
			set
			{
				// SetRelatedObject receives this row's key column and the key column on the
				// related side; here both are named CP_GoalUid.
				this.SetRelatedObject(value, "CP_GoalUid", "CP_GoalUid");
			}
		}
		/// <summary>
		/// Variant that asks the context for the object with LoadRules.Preferred and performs that
		/// lookup while still holding the read lock. Its setter is identical to CP_Goal's.
		/// </summary>
		public virtual ListCP_Goal CP_GoalPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => {
                	object fkValue = base.Row["CP_GoalUid"];
					if (fkValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ListCP_Goal>(fkValue, (ObjectContext.LoadRules.Preferred));
					else
						return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "CP_GoalUid", "CP_GoalUid");
			}
		}
		/// <summary>
		/// Navigation through AnswerUid; a DBNull key returns null with no lookup.
		/// </summary>
		public virtual ListAnswer Answer
		{
			get
			{                
                object returnValue = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, this.emap.TableName, () => {
                	return base.Row["AnswerUid"];
				});
                if (returnValue != DBNull.Value)
                    return (ListAnswer)this.GetRelatedObject("ListAnswer", returnValue);
                else
                    return null;
			}
			set
			{
				this.SetRelatedObject(value, "AnswerUid", "AnswerUid");
			}
		}
		/// <summary>
		/// LoadRules.Preferred lookup of the same answer, done inside the read lock.
		/// </summary>
		public virtual ListAnswer AnswerPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => {
                	object fkValue = base.Row["AnswerUid"];
					if (fkValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ListAnswer>(fkValue, (ObjectContext.LoadRules.Preferred));
					else
						return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "AnswerUid", "AnswerUid");
			}
		}
		/// <summary>
		/// Navigation through StatusUid into the ListMisc table. Because the constructor defaults
		/// StatusUid, a new row resolves to that default status entry.
		/// </summary>
		public virtual ListMisc Status
		{
			get
			{                
                object returnValue = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, this.emap.TableName, () => {
                	return base.Row["StatusUid"];
				});
                if (returnValue != DBNull.Value)
                    return (ListMisc)this.GetRelatedObject("ListMisc", returnValue);
                else
                    return null;
			}
			set
			{
				// The related key column differs from the local one: StatusUid here maps to
				// MiscUid on the ListMisc side.
				this.SetRelatedObject(value, "StatusUid", "MiscUid");
			}
		}
		/// <summary>
		/// LoadRules.Preferred lookup of the status entry; its setter uses the same StatusUid to
		/// MiscUid mapping.
		/// </summary>
		public virtual ListMisc StatusPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => {
                	object fkValue = base.Row["StatusUid"];
					if (fkValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ListMisc>(fkValue, (ObjectContext.LoadRules.Preferred));
					else
						return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "StatusUid", "MiscUid");
			}
		}
		/// <summary>
		/// Navigation through ObservationItemUid; a DBNull key returns null.
		/// </summary>
		public virtual ListObservationItem ObservationItem
		{
			get
			{                
                object returnValue = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, this.emap.TableName, () => {
                	return base.Row["ObservationItemUid"];
				});
                if (returnValue != DBNull.Value)
                    return (ListObservationItem)this.GetRelatedObject("ListObservationItem", returnValue);
                else
                    return null;
			}
			set
			{
				this.SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
			}
		}
		/// <summary>
		/// LoadRules.Preferred lookup of the observation item, done inside the read lock.
		/// </summary>
		public virtual ListObservationItem ObservationItemPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => {
                	object fkValue = base.Row["ObservationItemUid"];
					if (fkValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ListObservationItem>(fkValue, (ObjectContext.LoadRules.Preferred));
					else
						return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
			}
		}
		/// <summary>
		/// Navigation through QuestionUid; a DBNull key returns null.
		/// </summary>
		public virtual ListQuestion Question
		{
			get
			{                
                object returnValue = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, this.emap.TableName, () => {
                	return base.Row["QuestionUid"];
				});
                if (returnValue != DBNull.Value)
                    return (ListQuestion)this.GetRelatedObject("ListQuestion", returnValue);
                else
                    return null;
			}
			set
			{
				this.SetRelatedObject(value, "QuestionUid", "QuestionUid");
			}
		}
		/// <summary>
		/// LoadRules.Preferred lookup of the question, done inside the read lock.
		/// </summary>
		public virtual ListQuestion QuestionPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => {
                	object fkValue = base.Row["QuestionUid"];
					if (fkValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ListQuestion>(fkValue, (ObjectContext.LoadRules.Preferred));
					else
						return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "QuestionUid", "QuestionUid");
			}
		}
		/// <summary>
		/// Navigation to the owning care plan through PatientCP_CarePlanUid, which IsComplete
		/// requires.
		/// </summary>
		public virtual PatientCP_CarePlan PatientCP_CarePlan
		{
			get
			{                
                object returnValue = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, this.emap.TableName, () => {
                	return base.Row["PatientCP_CarePlanUid"];
				});
                if (returnValue != DBNull.Value)
                    return (PatientCP_CarePlan)this.GetRelatedObject("PatientCP_CarePlan", returnValue);
                else
                    return null;
			}
			set
			{
				this.SetRelatedObject(value, "PatientCP_CarePlanUid", "PatientCP_CarePlanUid");
			}
		}
		/// <summary>
		/// LoadRules.Preferred lookup of the care plan; its setter is the same as
		/// PatientCP_CarePlan's.
		/// </summary>
		public virtual PatientCP_CarePlan PatientCP_CarePlanPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => {
                	object fkValue = base.Row["PatientCP_CarePlanUid"];
					if (fkValue != DBNull.Value)
						return this.Context.GetObjectFromTable<PatientCP_CarePlan>(fkValue, (ObjectContext.LoadRules.Preferred));
					else
						return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "PatientCP_CarePlanUid", "PatientCP_CarePlanUid");
			}
		}
		/// <summary>
		/// Navigation through ProviderUid; the related Provider is keyed by PersonUid.
		/// </summary>
		public virtual Provider Provider
		{
			get
			{                
                object returnValue = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, this.emap.TableName, () => {
                	return base.Row["ProviderUid"];
				});
                if (returnValue != DBNull.Value)
                    return (Provider)this.GetRelatedObject("Provider", returnValue);
                else
                    return null;
			}
			set
			{
				// Maps the local ProviderUid column to PersonUid on the Provider side.
				this.SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		/// <summary>
		/// LoadRules.Preferred lookup of the provider, with the same ProviderUid to PersonUid
		/// mapping in the setter.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => {
                	object fkValue = base.Row["ProviderUid"];
					if (fkValue != DBNull.Value)
						return this.Context.GetObjectFromTable<Provider>(fkValue, (ObjectContext.LoadRules.Preferred));
					else
						return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		/// <summary>
		/// Navigation through VisitUid; a DBNull key returns null.
		/// </summary>
		public virtual Visit Visit
		{
			get
			{                
                object returnValue = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, this.emap.TableName, () => {
                	return base.Row["VisitUid"];
				});
                if (returnValue != DBNull.Value)
                    return (Visit)this.GetRelatedObject("Visit", returnValue);
                else
                    return null;
			}
			set
			{
				this.SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		/// <summary>
		/// LoadRules.Preferred lookup of the visit, done inside the read lock.
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => {
                	object fkValue = base.Row["VisitUid"];
					if (fkValue != DBNull.Value)
						return this.Context.GetObjectFromTable<Visit>(fkValue, (ObjectContext.LoadRules.Preferred));
					else
						return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		#endregion

		#region Relationship Properties

		/// <summary>
		/// Child relation objects are assigned once in the constructor, then exposed read-only
		/// through the properties below.
		/// </summary>
		private readonly PatientCP_GoalReviewHistoryRelation _PatientCP_GoalReviewHistoryPatientCP_GoalHistory;
		public PatientCP_GoalReviewHistoryRelation PatientCP_GoalReviewHistoryPatientCP_GoalHistory
		{
			get { return this._PatientCP_GoalReviewHistoryPatientCP_GoalHistory; }
		}

		private readonly RelPatientCP_Goal_PatientCP_HealthConcernRelation _RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_GoalHistory;
		public RelPatientCP_Goal_PatientCP_HealthConcernRelation RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_GoalHistory
		{
			get { return this._RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_GoalHistory; }
		}

		private readonly RelPatientCP_Goal_PatientCP_InterventionRelation _RelPatientCP_Goal_PatientCP_InterventionPatientCP_GoalHistory;
		public RelPatientCP_Goal_PatientCP_InterventionRelation RelPatientCP_Goal_PatientCP_InterventionPatientCP_GoalHistory
		{
			get { return this._RelPatientCP_Goal_PatientCP_InterventionPatientCP_GoalHistory; }
		}

		private readonly RelPatientCP_Goal_PatientProblemDiagnosisRelation _RelPatientCP_Goal_PatientProblemDiagnosisPatientCP_GoalHistory;
		public RelPatientCP_Goal_PatientProblemDiagnosisRelation RelPatientCP_Goal_PatientProblemDiagnosisPatientCP_GoalHistory
		{
			get { return this._RelPatientCP_Goal_PatientProblemDiagnosisPatientCP_GoalHistory; }
		}
		#endregion

		#region Misc Methods

		/// <summary>
		/// Checks one named column under the read lock. Returns true only when propName matches a
		/// column listed here and that cell is DBNull. Unknown names, the four TimeFrame columns
		/// and relation names all return false, and unlike GetProperty nothing is passed to the
		/// base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => {
// A matched name whose cell holds a value falls out of the chain to the final false, like an
// unmatched name.
if(propName == "PatientCP_GoalHistoryUid")
					{
						if(base.Row["PatientCP_GoalHistoryUid"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "PatientCP_CarePlanUid")
					{
						if(base.Row["PatientCP_CarePlanUid"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "IsCurrentHistoryRow")
					{
						if(base.Row["IsCurrentHistoryRow"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "GroupingUid")
					{
						if(base.Row["GroupingUid"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "CP_GoalUid")
					{
						if(base.Row["CP_GoalUid"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "ObservationItemUid")
					{
						if(base.Row["ObservationItemUid"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "QuestionUid")
					{
						if(base.Row["QuestionUid"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "AnswerUid")
					{
						if(base.Row["AnswerUid"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "Achieved")
					{
						if(base.Row["Achieved"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "ProviderUid")
					{
						if(base.Row["ProviderUid"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "Author")
					{
						if(base.Row["Author"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "Name")
					{
						if(base.Row["Name"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "GoalValue")
					{
						if(base.Row["GoalValue"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "Value1")
					{
						if(base.Row["Value1"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "Value2")
					{
						if(base.Row["Value2"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "Operator")
					{
						if(base.Row["Operator"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "AchievedDate")
					{
						if(base.Row["AchievedDate"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "DateToAchieve")
					{
						if(base.Row["DateToAchieve"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "StartDate")
					{
						if(base.Row["StartDate"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "EndDate")
					{
						if(base.Row["EndDate"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "PatientPriority")
					{
						if(base.Row["PatientPriority"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "ProviderPriority")
					{
						if(base.Row["ProviderPriority"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "StatusUid")
					{
						if(base.Row["StatusUid"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "VisitUid")
					{
						if(base.Row["VisitUid"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "IsDelete")
					{
						if(base.Row["IsDelete"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "Inactive")
					{
						if(base.Row["Inactive"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "Notes")
					{
						if(base.Row["Notes"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "ActiveDate")
					{
						if(base.Row["ActiveDate"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "InactiveDate")
					{
						if(base.Row["InactiveDate"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "CreatedDateTime")
					{
						if(base.Row["CreatedDateTime"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "Sequence")
					{
						if(base.Row["Sequence"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "LastModifiedByUid")
					{
						if(base.Row["LastModifiedByUid"] == DBNull.Value)
							return true;
					}
					else
					if(propName == "LastModifiedDate")
					{
						if(base.Row["LastModifiedDate"] == DBNull.Value)
							return true;
					}
				return false;
			});
		}

		/// <summary>
		/// Stops at the first required column that is DBNull. For a freshly created row the
		/// constructor fills every required column except PatientCP_CarePlanUid, so this stays
		/// false until a care plan key is set and then becomes true.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if(base.Row["PatientCP_GoalHistoryUid"] == DBNull.Value)
					return false;
				if(base.Row["PatientCP_CarePlanUid"] == DBNull.Value)
					return false;
				if(base.Row["IsCurrentHistoryRow"] == DBNull.Value)
					return false;
				if(base.Row["Achieved"] == DBNull.Value)
					return false;
				if(base.Row["Author"] == DBNull.Value)
					return false;
				if(base.Row["PatientPriority"] == DBNull.Value)
					return false;
				if(base.Row["ProviderPriority"] == DBNull.Value)
					return false;
				if(base.Row["StatusUid"] == DBNull.Value)
					return false;
				if(base.Row["IsDelete"] == DBNull.Value)
					return false;
				if(base.Row["Inactive"] == DBNull.Value)
					return false;
				if(base.Row["CreatedDateTime"] == DBNull.Value)
					return false;
				if(base.Row["LastModifiedDate"] == DBNull.Value)
					return false;
				return true;
			}
		}

		/// <summary>
		/// Name-based reader. Guid columns are returned through their typed property with no DBNull
		/// check, while every other column gives null for DBNull and a boxed value otherwise.
		/// TimeFrame names return the cached object, building it if needed, relation names return
		/// the resolved entity, and any other name goes to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "PatientCP_GoalHistoryUid":
					return this.PatientCP_GoalHistoryUid;
				case "PatientCP_CarePlanUid":
					return this.PatientCP_CarePlanUid;
				case "IsCurrentHistoryRow":
					// The DBNull check comes first so a cleared cell yields null instead of
					// whatever the typed getter would produce.
					return (base.Row["IsCurrentHistoryRow"] == DBNull.Value) ? null : (object)this.IsCurrentHistoryRow;
				case "GroupingUid":
					return this.GroupingUid;
				case "CP_GoalUid":
					return this.CP_GoalUid;
				case "ObservationItemUid":
					return this.ObservationItemUid;
				case "QuestionUid":
					return this.QuestionUid;
				case "AnswerUid":
					return this.AnswerUid;
				case "Achieved":
					return (base.Row["Achieved"] == DBNull.Value) ? null : (object)this.Achieved;
				case "ProviderUid":
					return this.ProviderUid;
				case "Author":
					return (base.Row["Author"] == DBNull.Value) ? null : (object)this.Author;
				case "Name":
					return (base.Row["Name"] == DBNull.Value) ? null : (object)this.Name;
				case "GoalValue":
					return (base.Row["GoalValue"] == DBNull.Value) ? null : (object)this.GoalValue;
				case "Value1":
					return (base.Row["Value1"] == DBNull.Value) ? null : (object)this.Value1;
				case "Value2":
					return (base.Row["Value2"] == DBNull.Value) ? null : (object)this.Value2;
				case "Operator":
					return (base.Row["Operator"] == DBNull.Value) ? null : (object)this.Operator;
				case "AchievedDateTimeFrame":
					return this.AchievedDateTimeFrame;
				case "AchievedDate":
					return (base.Row["AchievedDate"] == DBNull.Value) ? null : (object)this.AchievedDate;
				case "DateToAchieveTimeFrame":
					return this.DateToAchieveTimeFrame;
				case "DateToAchieve":
					return (base.Row["DateToAchieve"] == DBNull.Value) ? null : (object)this.DateToAchieve;
				case "StartDateTimeFrame":
					return this.StartDateTimeFrame;
				case "StartDate":
					return (base.Row["StartDate"] == DBNull.Value) ? null : (object)this.StartDate;
				case "EndTimeFrame":
					return this.EndTimeFrame;
				case "EndDate":
					return (base.Row["EndDate"] == DBNull.Value) ? null : (object)this.EndDate;
				case "PatientPriority":
					return (base.Row["PatientPriority"] == DBNull.Value) ? null : (object)this.PatientPriority;
				case "ProviderPriority":
					return (base.Row["ProviderPriority"] == DBNull.Value) ? null : (object)this.ProviderPriority;
				case "StatusUid":
					return this.StatusUid;
				case "VisitUid":
					return this.VisitUid;
				case "IsDelete":
					return (base.Row["IsDelete"] == DBNull.Value) ? null : (object)this.IsDelete;
				case "Inactive":
					return (base.Row["Inactive"] == DBNull.Value) ? null : (object)this.Inactive;
				case "Notes":
					return (base.Row["Notes"] == DBNull.Value) ? null : (object)this.Notes;
				case "ActiveDate":
					return (base.Row["ActiveDate"] == DBNull.Value) ? null : (object)this.ActiveDate;
				case "InactiveDate":
					return (base.Row["InactiveDate"] == DBNull.Value) ? null : (object)this.InactiveDate;
				case "CreatedDateTime":
					return (base.Row["CreatedDateTime"] == DBNull.Value) ? null : (object)this.CreatedDateTime;
				case "Sequence":
					return (base.Row["Sequence"] == DBNull.Value) ? null : (object)this.Sequence;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return (base.Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
				case "CP_Goal":
					return this.CP_Goal;
				case "Answer":
					return this.Answer;
				case "Status":
					return this.Status;
				case "ObservationItem":
					return this.ObservationItem;
				case "Question":
					return this.Question;
				case "PatientCP_CarePlan":
					return this.PatientCP_CarePlan;
				case "Provider":
					return this.Provider;
				case "Visit":
					return this.Visit;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Name-based writer that converts value with Convert.ChangeType before calling the typed
		/// setter. Null clears non-Guid columns to DBNull under the write lock but becomes
		/// Guid.Empty for Guid columns, so those are never cleared here. Unknown names go to the
		/// base implementation.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "PatientCP_GoalHistoryUid":
					// Convert.ChangeType returns a Guid argument unchanged but cannot turn other
					// types, such as a string, into a Guid and throws InvalidCastException for
					// them.
					this.PatientCP_GoalHistoryUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PatientCP_CarePlanUid":
					this.PatientCP_CarePlanUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "IsCurrentHistoryRow":
					// Bool columns accept anything Convert.ChangeType can turn into bool, so the
					// string "true" and the integer 1 both store true.
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["IsCurrentHistoryRow"] = DBNull.Value;});
					else
						this.IsCurrentHistoryRow = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "GroupingUid":
					this.GroupingUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "CP_GoalUid":
					this.CP_GoalUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ObservationItemUid":
					this.ObservationItemUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "QuestionUid":
					this.QuestionUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "AnswerUid":
					this.AnswerUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "Achieved":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["Achieved"] = DBNull.Value;});
					else
						this.Achieved = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "ProviderUid":
					this.ProviderUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				// Enum columns convert to short first and then cast: an int 2 becomes (short)2 and
				// then Authors.patient. The cast does not check that the number names a member.
				case "Author":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["Author"] = DBNull.Value;});
					else
						this.Author = (Authors)Convert.ChangeType(value, typeof(short));
					break;
				case "Name":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["Name"] = DBNull.Value;});
					else
						this.Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "GoalValue":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["GoalValue"] = DBNull.Value;});
					else
						this.GoalValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				// Decimal columns accept any convertible number or numeric string; a non-numeric
				// string throws FormatException from the conversion.
				case "Value1":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["Value1"] = DBNull.Value;});
					else
						this.Value1 = (decimal)Convert.ChangeType(value, typeof(decimal));
					break;
				case "Value2":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["Value2"] = DBNull.Value;});
					else
						this.Value2 = (decimal)Convert.ChangeType(value, typeof(decimal));
					break;
				// Same short-then-cast route as Author; an int 7 becomes Operators.between.
				case "Operator":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["Operator"] = DBNull.Value;});
					else
						this.Operator = (Operators)Convert.ChangeType(value, typeof(short));
					break;
				// A direct cast, so value must be a TimeFrame or null; null is passed on to the
				// setter.
				case "AchievedDateTimeFrame":
					this.AchievedDateTimeFrame = (TimeFrame)value;
					break;
				// Date columns wrap the raw value in a new NeoDate, and the setter then stores its
				// DateTime.
				case "AchievedDate":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["AchievedDate"] = DBNull.Value;});
					else
						this.AchievedDate = new NeoDate(value);
					break;
				case "DateToAchieveTimeFrame":
					this.DateToAchieveTimeFrame = (TimeFrame)value;
					break;
				case "DateToAchieve":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["DateToAchieve"] = DBNull.Value;});
					else
						this.DateToAchieve = new NeoDate(value);
					break;
				case "StartDateTimeFrame":
					this.StartDateTimeFrame = (TimeFrame)value;
					break;
				case "StartDate":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["StartDate"] = DBNull.Value;});
					else
						this.StartDate = new NeoDate(value);
					break;
				case "EndTimeFrame":
					this.EndTimeFrame = (TimeFrame)value;
					break;
				case "EndDate":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["EndDate"] = DBNull.Value;});
					else
						this.EndDate = new NeoDate(value);
					break;
				// Conversion to short throws OverflowException for numbers outside the short
				// range, such as 40000.
				case "PatientPriority":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["PatientPriority"] = DBNull.Value;});
					else
						this.PatientPriority = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "ProviderPriority":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["ProviderPriority"] = DBNull.Value;});
					else
						this.ProviderPriority = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "StatusUid":
					this.StatusUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "VisitUid":
					this.VisitUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "IsDelete":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["IsDelete"] = DBNull.Value;});
					else
						this.IsDelete = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Inactive":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["Inactive"] = DBNull.Value;});
					else
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Notes":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["Notes"] = DBNull.Value;});
					else
						this.Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ActiveDate":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["ActiveDate"] = DBNull.Value;});
					else
						this.ActiveDate = new NeoDate(value);
					break;
				case "InactiveDate":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["InactiveDate"] = DBNull.Value;});
					else
						this.InactiveDate = new NeoDate(value);
					break;
				// Goes through the property setter, so the converted value is shifted to UTC
				// before storage.
				case "CreatedDateTime":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["CreatedDateTime"] = DBNull.Value;});
					else
						this.CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "Sequence":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["Sequence"] = DBNull.Value;});
					else
						this.Sequence = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, this.emap.TableName, ()=> {return base.Row["LastModifiedDate"] = DBNull.Value;});
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
		

		/// <summary>
		/// Detaches this entity's change handler from each cached TimeFrame and drops all four, so
		/// the next get rebuilds them from the current row contents and Validate skips them until
		/// then.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if((object)this.achievedDateTimeFrame != null)
            {
                ((System.ComponentModel.INotifyPropertyChanged)this.achievedDateTimeFrame).PropertyChanged -= (this.CustomTypePropertyChanged);
				this.achievedDateTimeFrame = null;
            }
			if((object)this.dateToAchieveTimeFrame != null)
            {
                ((System.ComponentModel.INotifyPropertyChanged)this.dateToAchieveTimeFrame).PropertyChanged -= (this.CustomTypePropertyChanged);
				this.dateToAchieveTimeFrame = null;
            }
			if((object)this.startDateTimeFrame != null)
            {
                ((System.ComponentModel.INotifyPropertyChanged)this.startDateTimeFrame).PropertyChanged -= (this.CustomTypePropertyChanged);
				this.startDateTimeFrame = null;
            }
			if((object)this.endTimeFrame != null)
            {
                ((System.ComponentModel.INotifyPropertyChanged)this.endTimeFrame).PropertyChanged -= (this.CustomTypePropertyChanged);
				this.endTimeFrame = null;
            }
		}

		/// <summary>
		/// Writes each TimeFrame that has been built back into its column as serialized text.
		/// Columns whose TimeFrame was never accessed are left as stored.
		/// </summary>
		public override void Validate()
		{
			if((object)this.achievedDateTimeFrame != null)
				base.row["AchievedDateTimeFrame"] = this.achievedDateTimeFrame.Serialize();
			if((object)this.dateToAchieveTimeFrame != null)
				base.row["DateToAchieveTimeFrame"] = this.dateToAchieveTimeFrame.Serialize();
			if((object)this.startDateTimeFrame != null)
				base.row["StartDateTimeFrame"] = this.startDateTimeFrame.Serialize();
			if((object)this.endTimeFrame != null)
				base.row["EndTimeFrame"] = this.endTimeFrame.Serialize();
			// The base validation runs last, after the serialized TimeFrame columns are in the
			// row.
			base.Validate();
		}


		#endregion

		#region enum Operators
		/// <summary>
		/// Comparison operators kept as a short in the Operator column, with none (0) as the
		/// creation default. SetProperty casts any short into this type without checking that it
		/// names a member.
		/// </summary>
		public enum Operators : short {
			none = 0,
			less_than = 1,
			greater_than = 2,
			equal = 3,
			equal_or_less_than = 4,
			equal_or_greater_than = 5,
			not_equal = 6,
			between = 7
		}
		#endregion
	}

}
