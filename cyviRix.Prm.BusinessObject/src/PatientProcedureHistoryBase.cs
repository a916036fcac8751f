/*
 * Wraps one DataRow as a typed entity, with each column exposed as a property that reads through
 * GetRowValue and writes through SetRowValue. When IsCreated is true, the constructor fills
 * defaults for empty columns; it then registers the relations that the related-object properties
 * and the name-based accessors use. Each foreign-key Guid column has two getters: one resolves
 * through GetRelatedObject, the other through GetObjectFromTable with the Preferred load rule. The
 * two TimeFrame properties are cached objects built on first read; Validate writes their
 * serialized text back into the row before base validation, and the setters and ReloadProperties
 * drop the cache. GetProperty, SetProperty and IsDBNullValue give access by string name to the
 * same columns, with their own null handling.
 */
using System;
using System.ComponentModel;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Excluded from coverage measurement; everything below operates on the Row inherited from
	/// EntityObject, keyed by the column names used as string literals throughout.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientProcedureHistoryBase : EntityObject<PatientProcedureHistory>, IHasCustomType
	{
		/// <summary>
		/// Defaults are filled before any relation is registered, so a created row already holds
		/// its key and flags when the relations are built.
		/// </summary>
		public PatientProcedureHistoryBase(DataRow aRow, ObjectContext aContext)
		: base(aRow, aContext)
		{
			// Defaults apply only when IsCreated is true. Rows built with IsCreated false keep
			// whatever the DataRow holds, including DBNull.
			if (IsCreated)
			{
				// All defaults are written inside one write lock on the table name. Each column is
				// checked for DBNull first, so a value already placed in the row is never
				// overwritten.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A fresh Guid is the row key; IsComplete requires this column, so without the
					// default a created row would not count as complete.
					if (Row["PatientProcedureHistoryUid"] == DBNull.Value)
						Row["PatientProcedureHistoryUid"] = System.Guid.NewGuid();
					if (Row["IsCurrentHistoryRow"] == DBNull.Value)
						Row["IsCurrentHistoryRow"] = false;
					if (Row["IsDelete"] == DBNull.Value)
						Row["IsDelete"] = false;
					// Sequence and LastModifiedDate are stored in UTC, matching their properties,
					// which convert to local time on read and back to UTC on write. Each default
					// makes its own call to UtcNow, so the two values can differ by a few ticks.
					if (Row["Sequence"] == DBNull.Value)
						Row["Sequence"] = DateTime.UtcNow;
					if (Row["IsPatientInput"] == DBNull.Value)
						Row["IsPatientInput"] = false;
					// LastModifiedDate is defaulted but is not one of the columns IsComplete
					// checks.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// The three relation objects built here are stored in readonly fields and exposed
			// through properties further down. Only the attachment-group relation passes
			// Rule.SetNull as its last rule; the other two pass Rule.Cascade.
			_RelAttachmentGroupPatientProcedureHistory = new RelAttachmentGroupRelation(this, "RelAttachmentGroupPatientProcedureHistory", System.Data.Rule.None, System.Data.Rule.SetNull);
			// The string given to each relation object and to AddRelation is the same name that
			// EntityMap.GetRelationInfo looks up, so the three must stay in step.
			AddRelation<RelAttachmentGroup>("RelAttachmentGroupPatientProcedureHistory", EntityMap.GetRelationInfo("RelAttachmentGroupPatientProcedureHistory"), _RelAttachmentGroupPatientProcedureHistory);
			_RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory = new RelOrderedProcedurePatientProcedureHistoryRelation(this, "RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<RelOrderedProcedurePatientProcedureHistory>("RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory", EntityMap.GetRelationInfo("RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory"), _RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory);
			_RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory = new RelPerformProcedurePatientProcedureHistoryRelation(this, "RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<RelPerformProcedurePatientProcedureHistory>("RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory", EntityMap.GetRelationInfo("RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory"), _RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory);
			// These eight relations have no relation object of their own. Their names match the
			// related-object properties below and the matching cases in GetProperty.
			AddRelation("HealthCareServiceLocation", EntityMap.GetRelationInfo("HealthCareServiceLocation"));
			AddRelation("HistoryGroup", EntityMap.GetRelationInfo("HistoryGroup"));
			AddRelation("NegationReason", EntityMap.GetRelationInfo("NegationReason"));
			AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
			AddRelation("ProcedureHistoryStatus", EntityMap.GetRelationInfo("ProcedureHistoryStatus"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
			AddRelation("ProcedureHistoryTerm", EntityMap.GetRelationInfo("ProcedureHistoryTerm"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		}

		/// <summary>
		/// Key column. The constructor defaults it to a new Guid, and IsComplete requires it.
		/// </summary>
		public virtual System.Guid PatientProcedureHistoryUid
		{
			get { return GetRowValue<System.Guid>("PatientProcedureHistoryUid", false); }
			set { SetRowValue<System.Guid>("PatientProcedureHistoryUid", value, true); }
		}
		
		/// <summary>
		/// The same true flag is passed to both GetRowValue and SetRowValue here and for the other
		/// columns that IsComplete checks, while most optional columns pass false.
		/// </summary>
		public virtual bool IsCurrentHistoryRow
		{
			get { return GetRowValue<bool>("IsCurrentHistoryRow", true); }
			set { SetRowValue<bool>("IsCurrentHistoryRow", value, true); }
		}
		
		/// <summary>
		/// PatientUid is the only column checked by IsComplete that the constructor does not
		/// default, so a newly created row is complete only once this is set.
		/// </summary>
		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
			set { SetRowValue<System.Guid>("PatientUid", value, true); }
		}
		
		/// <summary>
		/// GroupingUid is a plain column. Unlike the other Guid columns, it has no related-object
		/// property and no AddRelation entry.
		/// </summary>
		public virtual System.Guid GroupingUid
		{
			get { return GetRowValue<System.Guid>("GroupingUid", false); }
			set { SetRowValue<System.Guid>("GroupingUid", value, false); }
		}
		
		public virtual string Code
		{
			get { return GetRowValue<string>("Code", false); }
			set { SetRowValue<string>("Code", value, false); }
		}
		
		public virtual string TermName
		{
			get { return GetRowValue<string>("TermName", false); }
			set { SetRowValue<string>("TermName", value, false); }
		}
		
		public virtual string ShortDescription
		{
			get { return GetRowValue<string>("ShortDescription", false); }
			set { SetRowValue<string>("ShortDescription", value, false); }
		}
		
		/// <summary>
		/// ProcedureHistoryTermUid and the Guid columns after it each back a related-object
		/// property pair further down, which reads the same column name straight from Row.
		/// </summary>
		public virtual System.Guid ProcedureHistoryTermUid
		{
			get { return GetRowValue<System.Guid>("ProcedureHistoryTermUid", false); }
			set { SetRowValue<System.Guid>("ProcedureHistoryTermUid", value, false); }
		}
		
		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid", false); }
			set { SetRowValue<System.Guid>("VisitUid", value, false); }
		}
		
		public virtual System.Guid ProcedureUid
		{
			get { return GetRowValue<System.Guid>("ProcedureUid", false); }
			set { SetRowValue<System.Guid>("ProcedureUid", value, false); }
		}
		
		public virtual System.Guid HistoryGroupUid
		{
			get { return GetRowValue<System.Guid>("HistoryGroupUid", false); }
			set { SetRowValue<System.Guid>("HistoryGroupUid", value, false); }
		}
		
		public virtual System.Guid ProcedureHistoryStatusUid
		{
			get { return GetRowValue<System.Guid>("ProcedureHistoryStatusUid", false); }
			set { SetRowValue<System.Guid>("ProcedureHistoryStatusUid", value, false); }
		}
		
		public virtual System.Guid NegationReasonUid
		{
			get { return GetRowValue<System.Guid>("NegationReasonUid", false); }
			set { SetRowValue<System.Guid>("NegationReasonUid", value, false); }
		}
		
		/// <summary>
		/// This cache is shared by the getter, the setter, ReloadProperties and Validate. Null
		/// means nothing has been built since load or the last reset.
		/// </summary>
		protected TimeFrame performTimeFrame;
		public virtual TimeFrame PerformTimeFrame
		{
			get
			{
				// The object is created lazily and kept, so repeated reads return the same
				// instance until the setter or ReloadProperties clears the field.
				if (performTimeFrame == null)
				{
					performTimeFrame = new TimeFrame(this, "PerformTimeFrame");
				}
				return performTimeFrame;
			}
			set
			{
				// The handler is detached before the cached object is dropped, so a discarded
				// TimeFrame no longer reports changes to this entity. Removing a handler that was
				// never attached has no effect in C#.
				var currentValue = performTimeFrame as INotifyPropertyChanged;
				if (currentValue != null)
				{
					currentValue.PropertyChanged -= CustomTypePropertyChanged;
				}
				// The field is cleared rather than set to value. After this, the next get builds a
				// new TimeFrame, so the instance passed in is not the one later returned.
				performTimeFrame = null;

				string newValue;
				// Both types are fixed, so this test has the same result on every call. It chooses
				// the branch according to whether TimeFrame derives from XmlProperty.
				if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
				{
					// A null value yields a null string here through the null-conditional
					// operator.
					newValue = value?.Serialize();
				}
				else
				{
					newValue = SerializationLib.ToXml(PerformTimeFrame);
				}
				// The row receives the serialized text, not the object. Validate writes the same
				// column again from the cached object if one exists by then.
				SetRowValue<TimeFrame>("PerformTimeFrame", newValue, false);
			}
		}
		public virtual NeoDate PerformDate
		{
			// The NeoDate date properties store value.DateTime as given. They have no UTC
			// conversion, unlike Sequence and LastModifiedDate.
			get { return GetRowValue<NeoDate>("PerformDate", false); }
			set { SetRowValue<NeoDate>("PerformDate", value.DateTime, false); }
		}
		
		protected TimeFrame resultTimeFrame;
		/// <summary>
		/// Works like PerformTimeFrame, using its own cache field and the ResultTimeFrame column.
		/// </summary>
		public virtual TimeFrame ResultTimeFrame
		{
			get
			{
				if (resultTimeFrame == null)
				{
					resultTimeFrame = new TimeFrame(this, "ResultTimeFrame");
				}
				return resultTimeFrame;
			}
			set
			{
				var currentValue = resultTimeFrame as INotifyPropertyChanged;
				if (currentValue != null)
				{
					currentValue.PropertyChanged -= CustomTypePropertyChanged;
				}
				resultTimeFrame = null;

				string newValue;
				if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
				{
					newValue = value?.Serialize();
				}
				else
				{
					newValue = SerializationLib.ToXml(ResultTimeFrame);
				}
				SetRowValue<TimeFrame>("ResultTimeFrame", newValue, false);
			}
		}
		public virtual NeoDate ResultDate
		{
			get { return GetRowValue<NeoDate>("ResultDate", false); }
			set { SetRowValue<NeoDate>("ResultDate", value.DateTime, false); }
		}
		public virtual NeoDate OrderDate
		{
			get { return GetRowValue<NeoDate>("OrderDate", false); }
			set { SetRowValue<NeoDate>("OrderDate", value.DateTime, false); }
		}
		
		/// <summary>
		/// Defaulted to false by the constructor and required by IsComplete.
		/// </summary>
		public virtual bool IsDelete
		{
			get { return GetRowValue<bool>("IsDelete", true); }
			set { SetRowValue<bool>("IsDelete", value, true); }
		}
		
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		public virtual NeoDate ActiveDate
		{
			get { return GetRowValue<NeoDate>("ActiveDate", false); }
			set { SetRowValue<NeoDate>("ActiveDate", value.DateTime, false); }
		}
		public virtual NeoDate InactiveDate
		{
			get { return GetRowValue<NeoDate>("InactiveDate", false); }
			set { SetRowValue<NeoDate>("InactiveDate", value.DateTime, false); }
		}
		
		public virtual DateTime Sequence
		{
			// The stored value is treated as UTC and shown in local time. For example, 10:00
			// stored in a zone at UTC+2 reads as 12:00. DateTime.MinValue is passed through
			// unconverted, so an empty-looking value is not shifted across the zone offset.
			get { var val = GetRowValue<DateTime>("Sequence", true); return val == DateTime.MinValue ? val : val.ToLocalTime(); }
			// Writes undo the read conversion: local 12:00 at UTC+2 is stored as 10:00.
			// ToUniversalTime treats an Unspecified kind as local time. MinValue is stored
			// unchanged.
			set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("Sequence", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); }
		}
		
		public virtual bool IsPatientInput
		{
			get { return GetRowValue<bool>("IsPatientInput", true); }
			set { SetRowValue<bool>("IsPatientInput", value, true); }
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// Uses the same UTC-on-write and local-on-read rule as Sequence, with MinValue passed
		/// through in both directions.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get { var val = GetRowValue<DateTime>("LastModifiedDate", true); return val == DateTime.MinValue ? val : val.ToLocalTime(); }
			set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); }
		}
		
		public virtual System.Guid HealthCareServiceLocationUid
		{
			get { return GetRowValue<System.Guid>("HealthCareServiceLocationUid", false); }
			set { SetRowValue<System.Guid>("HealthCareServiceLocationUid", value, false); }
		}
		public virtual NeoDate NegatedDate
		{
			get { return GetRowValue<NeoDate>("NegatedDate", false); }
			set { SetRowValue<NeoDate>("NegatedDate", value.DateTime, false); }
		}

		/// <summary>
		/// Only the foreign-key read is done under the read lock. GetRelatedObject runs after the
		/// lock is released. A DBNull key returns null without any lookup.
		/// </summary>
		public virtual ListHealthCareServiceLocation HealthCareServiceLocation
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HealthCareServiceLocationUid"]);
				if (id != DBNull.Value) return (ListHealthCareServiceLocation)GetRelatedObject("ListHealthCareServiceLocation", id);
				return null;
			}
			// The setter goes through SetRelatedObject, which receives the related object and two
			// column names. Here both names are the same.
			set { SetRelatedObject(value, "HealthCareServiceLocationUid", "HealthCareServiceLocationUid"); }
		}
		/// <summary>
		/// The Preferred variant reads the key and loads the object inside a single read lock,
		/// through GetObjectFromTable with LoadRules.Preferred, instead of through
		/// GetRelatedObject.
		/// </summary>
		public virtual ListHealthCareServiceLocation HealthCareServiceLocationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["HealthCareServiceLocationUid"];
						return id != DBNull.Value ? Context.GetObjectFromTable<ListHealthCareServiceLocation>(id, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "HealthCareServiceLocationUid", "HealthCareServiceLocationUid"); }
		}
		/// <summary>
		/// The related-object pairs from here to VisitPreferred follow the same pattern as
		/// HealthCareServiceLocation. Only the column, the type name passed to GetRelatedObject and
		/// the cast type change.
		/// </summary>
		public virtual ListHistoryGroup HistoryGroup
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HistoryGroupUid"]);
				if (id != DBNull.Value) return (ListHistoryGroup)GetRelatedObject("ListHistoryGroup", id);
				return null;
			}
			set { SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid"); }
		}
		public virtual ListHistoryGroup HistoryGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["HistoryGroupUid"];
						return id != DBNull.Value ? Context.GetObjectFromTable<ListHistoryGroup>(id, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid"); }
		}
		public virtual ListNegationReason NegationReason
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["NegationReasonUid"]);
				if (id != DBNull.Value) return (ListNegationReason)GetRelatedObject("ListNegationReason", id);
				return null;
			}
			set { SetRelatedObject(value, "NegationReasonUid", "NegationReasonUid"); }
		}
		public virtual ListNegationReason NegationReasonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["NegationReasonUid"];
						return id != DBNull.Value ? Context.GetObjectFromTable<ListNegationReason>(id, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "NegationReasonUid", "NegationReasonUid"); }
		}
		public virtual ListProcedure Procedure
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProcedureUid"]);
				if (id != DBNull.Value) return (ListProcedure)GetRelatedObject("ListProcedure", id);
				return null;
			}
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
		}
		public virtual ListProcedure ProcedurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["ProcedureUid"];
						return id != DBNull.Value ? Context.GetObjectFromTable<ListProcedure>(id, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
		}
		public virtual ListProcedureHistoryStatus ProcedureHistoryStatus
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProcedureHistoryStatusUid"]);
				if (id != DBNull.Value) return (ListProcedureHistoryStatus)GetRelatedObject("ListProcedureHistoryStatus", id);
				return null;
			}
			set { SetRelatedObject(value, "ProcedureHistoryStatusUid", "ProcedureHistoryStatusUid"); }
		}
		public virtual ListProcedureHistoryStatus ProcedureHistoryStatusPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["ProcedureHistoryStatusUid"];
						return id != DBNull.Value ? Context.GetObjectFromTable<ListProcedureHistoryStatus>(id, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "ProcedureHistoryStatusUid", "ProcedureHistoryStatusUid"); }
		}
		/// <summary>
		/// The lookup name passed to GetRelatedObject is "Patient", not a name with the List prefix
		/// as in the lookups above.
		/// </summary>
		public virtual Patient Patient
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
				if (id != DBNull.Value) return (Patient)GetRelatedObject("Patient", id);
				return null;
			}
			// This is the only related-object setter whose two column names differ: PatientUid for
			// this row, and PersonUid as the second name.
			set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
		}
		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["PatientUid"];
						return id != DBNull.Value ? Context.GetObjectFromTable<Patient>(id, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
		}
		public virtual ListProcedureHistoryTerm ProcedureHistoryTerm
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProcedureHistoryTermUid"]);
				if (id != DBNull.Value) return (ListProcedureHistoryTerm)GetRelatedObject("ListProcedureHistoryTerm", id);
				return null;
			}
			set { SetRelatedObject(value, "ProcedureHistoryTermUid", "ProcedureHistoryTermUid"); }
		}
		public virtual ListProcedureHistoryTerm ProcedureHistoryTermPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["ProcedureHistoryTermUid"];
						return id != DBNull.Value ? Context.GetObjectFromTable<ListProcedureHistoryTerm>(id, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "ProcedureHistoryTermUid", "ProcedureHistoryTermUid"); }
		}
		public virtual Visit Visit
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]);
				if (id != DBNull.Value) return (Visit)GetRelatedObject("Visit", id);
				return null;
			}
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
		public virtual Visit VisitPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["VisitUid"];
						return id != DBNull.Value ? Context.GetObjectFromTable<Visit>(id, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}

		/// <summary>
		/// The three relation fields are assigned only in the constructor. Their getters return the
		/// same instance for the life of the entity.
		/// </summary>
		private readonly RelAttachmentGroupRelation _RelAttachmentGroupPatientProcedureHistory;
		public RelAttachmentGroupRelation RelAttachmentGroupPatientProcedureHistory
		{
			get { return _RelAttachmentGroupPatientProcedureHistory; }
		}

		private readonly RelOrderedProcedurePatientProcedureHistoryRelation _RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory;
		public RelOrderedProcedurePatientProcedureHistoryRelation RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory
		{
			get { return _RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory; }
		}

		private readonly RelPerformProcedurePatientProcedureHistoryRelation _RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory;
		public RelPerformProcedurePatientProcedureHistoryRelation RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory
		{
			get { return _RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory; }
		}

		
		/// <summary>
		/// Answers by property name whether the backing column holds DBNull. The whole switch runs
		/// inside one read lock on the table name.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
			switch (propName)
			{
				case "PatientProcedureHistoryUid": return Row["PatientProcedureHistoryUid"] == DBNull.Value;
				case "IsCurrentHistoryRow": return Row["IsCurrentHistoryRow"] == DBNull.Value;
				case "PatientUid": return Row["PatientUid"] == DBNull.Value;
				case "GroupingUid": return Row["GroupingUid"] == DBNull.Value;
				case "Code": return Row["Code"] == DBNull.Value;
				case "TermName": return Row["TermName"] == DBNull.Value;
				case "ShortDescription": return Row["ShortDescription"] == DBNull.Value;
				case "ProcedureHistoryTermUid": return Row["ProcedureHistoryTermUid"] == DBNull.Value;
				case "VisitUid": return Row["VisitUid"] == DBNull.Value;
				case "ProcedureUid": return Row["ProcedureUid"] == DBNull.Value;
				case "HistoryGroupUid": return Row["HistoryGroupUid"] == DBNull.Value;
				case "ProcedureHistoryStatusUid": return Row["ProcedureHistoryStatusUid"] == DBNull.Value;
				case "NegationReasonUid": return Row["NegationReasonUid"] == DBNull.Value;
				// The TimeFrame properties always report false, as does any name that is not
				// listed. Unknown names are not passed to the base class, unlike in GetProperty
				// and SetProperty.
				case "PerformTimeFrame": return false;
				case "PerformDate": return Row["PerformDate"] == DBNull.Value;
				case "ResultTimeFrame": return false;
				case "ResultDate": return Row["ResultDate"] == DBNull.Value;
				case "OrderDate": return Row["OrderDate"] == DBNull.Value;
				case "IsDelete": return Row["IsDelete"] == DBNull.Value;
				case "Notes": return Row["Notes"] == DBNull.Value;
				case "ActiveDate": return Row["ActiveDate"] == DBNull.Value;
				case "InactiveDate": return Row["InactiveDate"] == DBNull.Value;
				case "Sequence": return Row["Sequence"] == DBNull.Value;
				case "IsPatientInput": return Row["IsPatientInput"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				case "HealthCareServiceLocationUid": return Row["HealthCareServiceLocationUid"] == DBNull.Value;
				case "NegatedDate": return Row["NegatedDate"] == DBNull.Value;
			}
				return false;
			});
		}

		/// <summary>
		/// True only when all six required columns hold values. The constructor defaults five of
		/// them, so for a created row only PatientUid is left to set. Writing null through
		/// SetProperty to any of the six makes this false again.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
			Row["PatientProcedureHistoryUid"] != DBNull.Value &&
			Row["IsCurrentHistoryRow"] != DBNull.Value &&
			Row["PatientUid"] != DBNull.Value &&
			Row["IsDelete"] != DBNull.Value &&
			Row["Sequence"] != DBNull.Value &&
			Row["IsPatientInput"] != DBNull.Value
				;
			}
		}

		/// <summary>
		/// Returns property values by name, boxed. String, bool and date columns return null when
		/// the column holds DBNull. Guid columns always go through their property getters and are
		/// returned directly, without that check. Names not handled here go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PatientProcedureHistoryUid": return PatientProcedureHistoryUid;
				case "IsCurrentHistoryRow": return Row["IsCurrentHistoryRow"] == DBNull.Value ? null : (object)IsCurrentHistoryRow;
				case "PatientUid": return PatientUid;
				case "GroupingUid": return GroupingUid;
				case "Code": return Row["Code"] == DBNull.Value ? null : (object)Code;
				case "TermName": return Row["TermName"] == DBNull.Value ? null : (object)TermName;
				case "ShortDescription": return Row["ShortDescription"] == DBNull.Value ? null : (object)ShortDescription;
				case "ProcedureHistoryTermUid": return ProcedureHistoryTermUid;
				case "VisitUid": return VisitUid;
				case "ProcedureUid": return ProcedureUid;
				case "HistoryGroupUid": return HistoryGroupUid;
				case "ProcedureHistoryStatusUid": return ProcedureHistoryStatusUid;
				case "NegationReasonUid": return NegationReasonUid;
				// The TimeFrame cases never return null, because the getter creates the object on
				// first access.
				case "PerformTimeFrame": return PerformTimeFrame;
				case "PerformDate": return Row["PerformDate"] == DBNull.Value ? null : (object)PerformDate;
				case "ResultTimeFrame": return ResultTimeFrame;
				case "ResultDate": return Row["ResultDate"] == DBNull.Value ? null : (object)ResultDate;
				case "OrderDate": return Row["OrderDate"] == DBNull.Value ? null : (object)OrderDate;
				case "IsDelete": return Row["IsDelete"] == DBNull.Value ? null : (object)IsDelete;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "ActiveDate": return Row["ActiveDate"] == DBNull.Value ? null : (object)ActiveDate;
				case "InactiveDate": return Row["InactiveDate"] == DBNull.Value ? null : (object)InactiveDate;
				case "Sequence": return Row["Sequence"] == DBNull.Value ? null : (object)Sequence;
				case "IsPatientInput": return Row["IsPatientInput"] == DBNull.Value ? null : (object)IsPatientInput;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "HealthCareServiceLocationUid": return HealthCareServiceLocationUid;
				case "NegatedDate": return Row["NegatedDate"] == DBNull.Value ? null : (object)NegatedDate;
				// Related-object names return the resolved object, or null when the foreign key is
				// DBNull.
				case "HealthCareServiceLocation": return HealthCareServiceLocation;
				case "HistoryGroup": return HistoryGroup;
				case "NegationReason": return NegationReason;
				case "Procedure": return Procedure;
				case "ProcedureHistoryStatus": return ProcedureHistoryStatus;
				case "Patient": return Patient;
				case "ProcedureHistoryTerm": return ProcedureHistoryTerm;
				case "Visit": return Visit;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets properties by name. A null for a Guid column becomes Guid.Empty and goes through
		/// the property setter. A null for a string, bool or date column writes DBNull straight
		/// into the row under a write lock, bypassing the setter. Other values are converted and
		/// assigned through the property. Unknown names go to base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Because null becomes Guid.Empty, a Guid column set through this method holds a
				// Guid value rather than DBNull.
				case "PatientProcedureHistoryUid": PatientProcedureHistoryUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "IsCurrentHistoryRow": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsCurrentHistoryRow"] = DBNull.Value); } else IsCurrentHistoryRow = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "PatientUid": PatientUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "GroupingUid": GroupingUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "Code": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code"] = DBNull.Value); } else Code = (string)Convert.ChangeType(value, typeof(string)); break;
				case "TermName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TermName"] = DBNull.Value); } else TermName = (string)Convert.ChangeType(value, typeof(string)); break;
				case "ShortDescription": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ShortDescription"] = DBNull.Value); } else ShortDescription = (string)Convert.ChangeType(value, typeof(string)); break;
				case "ProcedureHistoryTermUid": ProcedureHistoryTermUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "VisitUid": VisitUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "ProcedureUid": ProcedureUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "HistoryGroupUid": HistoryGroupUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "ProcedureHistoryStatusUid": ProcedureHistoryStatusUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "NegationReasonUid": NegationReasonUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// A direct cast: null reaches the setter as null, and an object of any other type
				// throws InvalidCastException.
				case "PerformTimeFrame": PerformTimeFrame = (TimeFrame)value; break;
				// NeoDate is built from the raw object. A null value never reaches this
				// constructor because it is handled first.
				case "PerformDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PerformDate"] = DBNull.Value); } else PerformDate = new NeoDate(value); break;
				case "ResultTimeFrame": ResultTimeFrame = (TimeFrame)value; break;
				case "ResultDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResultDate"] = DBNull.Value); } else ResultDate = new NeoDate(value); break;
				case "OrderDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OrderDate"] = DBNull.Value); } else OrderDate = new NeoDate(value); break;
				case "IsDelete": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsDelete"] = DBNull.Value); } else IsDelete = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); } else Notes = (string)Convert.ChangeType(value, typeof(string)); break;
				case "ActiveDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActiveDate"] = DBNull.Value); } else ActiveDate = new NeoDate(value); break;
				case "InactiveDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InactiveDate"] = DBNull.Value); } else InactiveDate = new NeoDate(value); break;
				// A null Sequence clears the column to DBNull, which makes IsComplete false. A
				// non-null value goes through the setter and is converted to UTC.
				case "Sequence": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Sequence"] = DBNull.Value); } else Sequence = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				case "IsPatientInput": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsPatientInput"] = DBNull.Value); } else IsPatientInput = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// The value is converted to DateTime here, and the property setter then stores it
				// in UTC unless it is MinValue.
				case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				case "HealthCareServiceLocationUid": HealthCareServiceLocationUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "NegatedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NegatedDate"] = DBNull.Value); } else NegatedDate = new NeoDate(value); break;
				default: base.SetProperty(propName, value); break;
			}
		}
		
		/// <summary>
		/// Drops both cached TimeFrame objects and detaches this entity's change handler from each.
		/// The next read of either property builds a new instance. Changes to a dropped cache that
		/// Validate has not yet written are lost.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if (performTimeFrame != null)
			{
				var value = performTimeFrame as INotifyPropertyChanged;
				if (value != null)
				{
					value.PropertyChanged -= CustomTypePropertyChanged;
				}
				performTimeFrame = null;
			}
			if (resultTimeFrame != null)
			{
				var value = resultTimeFrame as INotifyPropertyChanged;
				if (value != null)
				{
					value.PropertyChanged -= CustomTypePropertyChanged;
				}
				resultTimeFrame = null;
			}
		}

		/// <summary>
		/// Each cached TimeFrame is serialized into its column first, so base.Validate sees the
		/// current text. If a property was never read, or was reset, its cache is null and the
		/// column is left as it is.
		/// </summary>
		public override void Validate()
		{
			if (performTimeFrame != null)
			{
				row["PerformTimeFrame"] = performTimeFrame.Serialize();
			}
			if (resultTimeFrame != null)
			{
				row["ResultTimeFrame"] = resultTimeFrame.Serialize();
			}
			// Base validation runs last, after both TimeFrame columns have been refreshed.
			base.Validate();
		}
	}
}
