#pragma warning disable 1591, 0219, 1574

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using System;
	using System.Data;
	using System.Windows.Forms;

	using Neo;
	using Neo.Core;
	using Neo.Framework;

	
	/// <summary>
	/// Encapsulates match and exception info for what your order is supposed to match and business policies for what happens if it doesn't.
	/// </summary>
	/// <seealso cref="PatientHMRule"/>
	/// <seealso cref="cyviRix.Prm.BusinessObject.MessageTask"/>
	/// <seealso cref="cyviRix.Prm.BusinessObject.ListHMRule"/>
	/// <seealso cref="cyviRix.Prm.BusinessObject.Patient"/>
	/// <seealso cref="cyviRix.Prm.BusinessObject.Provider"/>
	/// <seealso cref="cyviRix.Prm.BusinessObject.PatientHMRuleDetail"/>
	/// <seealso cref="cyviRix.Prm.BusinessObject.PatientRecall"/>
	[ExcludeFromCodeCoverage]
	public class PatientHMRuleBase : EntityObject<PatientHMRule>
	{
		private readonly MessageTaskRelation _MessageTaskPatientHMRule;	// MessageTask through MessageTaskHMRuleUid
		private readonly PatientHMRuleDetailRelation _PatientHMRuleDetailPatientHMRule;	// PatientHMRuleDetail through PatientHMRuleUid
		private readonly PatientRecallRelation _PatientRecallPatientHMRule;	// PatientRecall through RecallUid
	
		/// <summary>
		/// Sets up a row wrapper. Defaults are filled only for a new row, and the six relations are
		/// registered for every instance, whether it is new or loaded.
		/// </summary>
		public PatientHMRuleBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			// Initialize the PK column and default values only if we're being constructed fresh.
			if (this.IsCreated)
			{
				// Defaults are written under the table's write lock so other threads reading the
				// same table never see a half-filled new row. Rows loaded from the database skip
				// this block and keep their stored values, nulls included.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{			
					// Each default fills only a DBNull column, so a value the caller already put
					// in the row, such as a key passed to CreateObject, is kept.
					if (this.Row["PatientHMRuleUid"] == System.DBNull.Value)
					{
						// A new row gets a fresh Guid key when the caller gave none.
						this.Row["PatientHMRuleUid"] = System.Guid.NewGuid();
					}
					if (this.Row["IsDue"] == System.DBNull.Value)
					{
						this.Row["IsDue"] = false;
					}
					if (this.Row["Inactive"] == System.DBNull.Value)
					{
						this.Row["Inactive"] = false;
					}
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// Stored as UTC. The LastModifiedDate getter converts it to local time on
						// the way out.
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
							
			// Update rule None and delete rule Cascade, in System.Data terms, mean deleting this
			// rule also deletes its linked message tasks. Changing its key does not rewrite
			// theirs.
			_MessageTaskPatientHMRule = new MessageTaskRelation(this, "MessageTaskPatientHMRule", Rule.None, Rule.Cascade);
			this.AddRelation<cyviRix.Prm.BusinessObject.MessageTask>("MessageTaskPatientHMRule", this.EntityMap.GetRelationInfo("MessageTaskPatientHMRule"), _MessageTaskPatientHMRule);
			// Details use the same rules, so they are removed along with this rule.
			_PatientHMRuleDetailPatientHMRule = new PatientHMRuleDetailRelation(this, "PatientHMRuleDetailPatientHMRule", Rule.None, Rule.Cascade);
			this.AddRelation<cyviRix.Prm.BusinessObject.PatientHMRuleDetail>("PatientHMRuleDetailPatientHMRule", this.EntityMap.GetRelationInfo("PatientHMRuleDetailPatientHMRule"), _PatientHMRuleDetailPatientHMRule);
			// Recalls use the same cascade-on-delete rules.
			_PatientRecallPatientHMRule = new PatientRecallRelation(this, "PatientRecallPatientHMRule", Rule.None, Rule.Cascade);
			this.AddRelation<cyviRix.Prm.BusinessObject.PatientRecall>("PatientRecallPatientHMRule", this.EntityMap.GetRelationInfo("PatientRecallPatientHMRule"), _PatientRecallPatientHMRule);
			
			// The to-one links have no relation object. They are resolved on demand through
			// GetRelatedObject by the foreign key value.
			AddRelation("HMRule", this.EntityMap.GetRelationInfo("HMRule"));
			AddRelation("Patient", this.EntityMap.GetRelationInfo("Patient"));
			AddRelation("LastPerformProvider", this.EntityMap.GetRelationInfo("LastPerformProvider"));
		}
		
		/// <summary>
		/// The primary key for object.
		/// </summary>
		public virtual Guid PatientHMRuleUid
		{
			get
			{
				return (Guid)this.GetRowValue<System.Guid>("PatientHMRuleUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("PatientHMRuleUid", value, true);
			}
		}
		
		/// <summary>
		/// Foreign key to HMRule.
		/// </summary>
		public virtual Guid HMRuleUid
		{
			get
			{
				return (Guid)this.GetRowValue<System.Guid>("HMRuleUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("HMRuleUid", value, true);
			}
		}
		
		/// <summary>
		/// Foreign key to Patient.
		/// </summary>
		public virtual Guid PatientUid
		{
			get
			{
				return (Guid)this.GetRowValue<System.Guid>("PatientUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("PatientUid", value, true);
			}
		}
		
		/// <summary>
		/// Is PatientHMRule currently due.
		/// </summary>
		public virtual bool IsDue
		{
			get
			{
				return (bool)this.GetRowValue<System.Boolean>("IsDue", true);
			}
			set
			{
				this.SetRowValue<bool>("IsDue", value, true);
			}
		}
		
		/// <summary>
		/// Date PatientHMRule is due.
		/// </summary>
		public virtual NeoDate DueDate
		{
			get
			{
				return (NeoDate)this.GetRowValue<NeoDate>("DueDate", false);
			}
			set
			{
				// Only the underlying DateTime of the NeoDate is written to the row.
				this.SetRowValue<NeoDate>("DueDate", value.DateTime, false);
			}
		}
		
		/// <summary>
		/// If there's an epi then set to the first pap due date, if past due then will be set to the current date.
		/// </summary>
		public virtual NeoDate PastDueDate
		{
			get
			{
				return (NeoDate)this.GetRowValue<NeoDate>("PastDueDate", false);
			}
			set
			{
				this.SetRowValue<NeoDate>("PastDueDate", value.DateTime, false);
			}
		}
		
		/// <summary>
		/// Date PatientHMRule was last performed.
		/// </summary>
		public virtual NeoDate LastPerformDate
		{
			get
			{
				return (NeoDate)this.GetRowValue<NeoDate>("LastPerformDate", false);
			}
			set
			{
				this.SetRowValue<NeoDate>("LastPerformDate", value.DateTime, false);
			}
		}
		
		/// <summary>
		/// Foriegnkey to provider who last performed PatientHMRule
		/// </summary>
		public virtual Guid LastPerformProviderUid
		{
			get
			{
				return (Guid)this.GetRowValue<System.Guid>("LastPerformProviderUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("LastPerformProviderUid", value, false);
			}
		}
		
		/// <summary>
		/// Date provider wants to suggest patient follow up for preventative patient visit.
		/// </summary>
		public virtual NeoDate ReportPreventativeFollowupDate
		{
			get
			{
				return (NeoDate)this.GetRowValue<NeoDate>("ReportPreventativeFollowupDate", false);
			}
			set
			{
				this.SetRowValue<NeoDate>("ReportPreventativeFollowupDate", value.DateTime, false);
			}
		}
		
		/// <summary>
		/// Any notes for PatientHMRule
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return (string)this.GetRowValue<System.String>("Notes", false);
			}
			set
			{
				this.SetRowValue<string>("Notes", value, false);
			}
		}
		
		public virtual bool Inactive
		{
			get
			{
				return (bool)this.GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				this.SetRowValue<bool>("Inactive", value, true);
			}
		}
		
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return (Guid)this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime result = (DateTime)this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue stands for an unset value and is returned unconverted, so it
				// is never shifted by the local offset.
				return ((result == DateTime.MinValue) ? result : result.ToLocalTime());
			}
			set
			{
				DateTime universalTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The value is stored as UTC, except MinValue, which is kept as is so it stays
				// recognisable as unset.
				this.SetRowValue<DateTime>("LastModifiedDate", universalTime == DateTime.MinValue ? universalTime : universalTime.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
		/// ListHMRule related via HMRuleUid
		/// </summary>
		/// <value>
		/// Related object(s) are determined based on column(s) 'HMRuleUid' 
		/// and 'HMRuleUid' in this and the related object, respectively.
		/// These columns are in a relation of type 'OneToMany'.
		/// </value>
		public virtual ListHMRule HMRule
		{
			get
			{
				// Only the key read is taken under the read lock. The related-object lookup runs
				// outside it.
				Object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return this.Row["HMRuleUid"]; });
				// A DBNull foreign key yields null rather than a lookup with an empty key.
				return val == System.DBNull.Value ? null : (ListHMRule)GetRelatedObject("ListHMRule", val);
			}
			set
			{
				SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}
		
		/// <summary>
		/// Preferred Entity for ListHMRule related via HMRuleUid
		/// </summary>
		/// <value>
		/// Related object(s) are determined based on column(s) 'HMRuleUid' 
		/// and 'HMRuleUid' in this and the related object, respectively.
		/// These columns are in a relation of type 'OneToMany'.
		/// </value>
		public virtual ListHMRule HMRulePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					Object val = this.Row["HMRuleUid"]; 
					// Unlike HMRule, this variant loads through the context with
					// LoadRules.Preferred, and the key read and the load both happen inside the
					// read lock.
					return val == System.DBNull.Value ? null : this.Context.GetObjectFromTable<ListHMRule>(val, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}
		
		/// <summary>
		/// Patient related via PatientUid
		/// </summary>
		/// <value>
		/// Related object(s) are determined based on column(s) 'PatientUid' 
		/// and 'PersonUid' in this and the related object, respectively.
		/// These columns are in a relation of type 'OneToMany'.
		/// </value>
		public virtual Patient Patient
		{
			get
			{
				Object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return this.Row["PatientUid"]; });
				// A DBNull PatientUid yields null.
				return val == System.DBNull.Value ? null : (Patient)GetRelatedObject("Patient", val);
			}
			set
			{
				// The Patient side is matched on its PersonUid column, not on a PatientUid column.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Preferred Entity for Patient related via PatientUid
		/// </summary>
		/// <value>
		/// Related object(s) are determined based on column(s) 'PatientUid' 
		/// and 'PersonUid' in this and the related object, respectively.
		/// These columns are in a relation of type 'OneToMany'.
		/// </value>
		public virtual Patient PatientPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					Object val = this.Row["PatientUid"]; 
					return val == System.DBNull.Value ? null : this.Context.GetObjectFromTable<Patient>(val, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Provider related via LastPerformProviderUid
		/// </summary>
		/// <value>
		/// Related object(s) are determined based on column(s) 'LastPerformProviderUid' 
		/// and 'PersonUid' in this and the related object, respectively.
		/// These columns are in a relation of type 'OneToMany'.
		/// </value>
		public virtual Provider LastPerformProvider
		{
			get
			{
				Object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return this.Row["LastPerformProviderUid"]; });
				// The provider who last performed the rule is optional. A DBNull key yields null.
				return val == System.DBNull.Value ? null : (Provider)GetRelatedObject("Provider", val);
			}
			set
			{
				// The provider is matched on PersonUid, as Patient is.
				SetRelatedObject(value, "LastPerformProviderUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Preferred Entity for Provider related via LastPerformProviderUid
		/// </summary>
		/// <value>
		/// Related object(s) are determined based on column(s) 'LastPerformProviderUid' 
		/// and 'PersonUid' in this and the related object, respectively.
		/// These columns are in a relation of type 'OneToMany'.
		/// </value>
		public virtual Provider LastPerformProviderPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					Object val = this.Row["LastPerformProviderUid"]; 
					return val == System.DBNull.Value ? null : this.Context.GetObjectFromTable<Provider>(val, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "LastPerformProviderUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Name of relation to MessageTask
		/// </summary>
		/// <value>
		/// This relation contains the entities of type MessageTask projected thru
		/// the MessageTaskHMRuleUid column in the patientHMRule table.
		/// </value>
		public MessageTaskRelation MessageTaskPatientHMRule 
		{ 
			get
			{
				return _MessageTaskPatientHMRule;
			}
		}
		
		/// <summary>
		/// Name of relation to PatientHMRuleDetail
		/// </summary>
		/// <value>
		/// This relation contains the entities of type PatientHMRuleDetail projected thru
		/// the PatientHMRuleUid column in the patientHMRuleDetail table.
		/// </value>
		public PatientHMRuleDetailRelation PatientHMRuleDetailPatientHMRule 
		{ 
			get
			{
				return _PatientHMRuleDetailPatientHMRule;
			}
		}
		
		/// <summary>
		/// Name of relation to PatientRecall
		/// </summary>
		/// <value>
		/// This relation contains the entities of type PatientRecall projected thru
		/// the RecallUid column in the patientHMRule table.
		/// </value>
		public PatientRecallRelation PatientRecallPatientHMRule 
		{ 
			get
			{
				return _PatientRecallPatientHMRule;
			}
		}
		
		/// <summary>
		/// Answers by property name. An unknown name returns false rather than throwing, so it
		/// reads as "not null".
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch (propName) 
				{							
					case "PatientHMRuleUid": return this.Row["PatientHMRuleUid"] == System.DBNull.Value;
					case "HMRuleUid": return this.Row["HMRuleUid"] == System.DBNull.Value;
					case "PatientUid": return this.Row["PatientUid"] == System.DBNull.Value;
					case "IsDue": return this.Row["IsDue"] == System.DBNull.Value;
					case "DueDate": return this.Row["DueDate"] == System.DBNull.Value;
					case "PastDueDate": return this.Row["PastDueDate"] == System.DBNull.Value;
					case "LastPerformDate": return this.Row["LastPerformDate"] == System.DBNull.Value;
					case "LastPerformProviderUid": return this.Row["LastPerformProviderUid"] == System.DBNull.Value;
					case "ReportPreventativeFollowupDate": return this.Row["ReportPreventativeFollowupDate"] == System.DBNull.Value;
					case "Notes": return this.Row["Notes"] == System.DBNull.Value;
					case "Inactive": return this.Row["Inactive"] == System.DBNull.Value;
					case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value;
					default: return false;
				}
			});
		}
		
		public override bool IsComplete
		{
			get
			{
				// These five columns must be set for the row to count as complete. Dates,
				// provider, notes and audit columns are optional.
				return this.Row["PatientHMRuleUid"] != System.DBNull.Value && this.Row["HMRuleUid"] != System.DBNull.Value && this.Row["PatientUid"] != System.DBNull.Value && this.Row["IsDue"] != System.DBNull.Value && this.Row["Inactive"] != System.DBNull.Value ;
			}
		}
		
		public override object GetProperty(string propName)
		{
			switch (propName) 
			{
				case "PatientHMRuleUid": return this.PatientHMRuleUid;
				case "HMRuleUid": return this.HMRuleUid;
				case "PatientUid": return this.PatientUid;
				// Nullable columns come back as null when DBNull, not as a default value. Guid
				// columns are returned through their properties with no DBNull check.
				case "IsDue": return this.Row["IsDue"] == System.DBNull.Value ? null : (object)this.IsDue;
				case "DueDate": return this.Row["DueDate"] == System.DBNull.Value ? null : (object)this.DueDate;
				case "PastDueDate": return this.Row["PastDueDate"] == System.DBNull.Value ? null : (object)this.PastDueDate;
				case "LastPerformDate": return this.Row["LastPerformDate"] == System.DBNull.Value ? null : (object)this.LastPerformDate;
				case "LastPerformProviderUid": return this.LastPerformProviderUid;
				case "ReportPreventativeFollowupDate": return this.Row["ReportPreventativeFollowupDate"] == System.DBNull.Value ? null : (object)this.ReportPreventativeFollowupDate;
				case "Notes": return this.Row["Notes"] == System.DBNull.Value ? null : (object)this.Notes;
				case "Inactive": return this.Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
				// Relation names return the related object, which can be null when its key is
				// DBNull.
				case "HMRule": return this.HMRule;
				case "Patient": return this.Patient;
				case "LastPerformProvider": return this.LastPerformProvider;
				// Any other name is handled by the base class.
				default: return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch (propName) 
			{
				// For Guid columns, null becomes Guid.Empty, so these columns are never set back
				// to DBNull through this method.
				case "PatientHMRuleUid": this.PatientHMRuleUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "HMRuleUid": this.HMRuleUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "PatientUid": this.PatientUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// For nullable columns, null writes DBNull straight to the row under the write
				// lock and bypasses the property setter.
				case "IsDue": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(this.Row["IsDue"] = System.DBNull.Value); }); } else this.IsDue = (bool)Convert.ChangeType(value, typeof(bool)); break;
				// Non-null values are wrapped in a new NeoDate before going through the setter.
				case "DueDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(this.Row["DueDate"] = System.DBNull.Value); }); } else this.DueDate = new NeoDate(value); break;
				case "PastDueDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(this.Row["PastDueDate"] = System.DBNull.Value); }); } else this.PastDueDate = new NeoDate(value); break;
				case "LastPerformDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(this.Row["LastPerformDate"] = System.DBNull.Value); }); } else this.LastPerformDate = new NeoDate(value); break;
				case "LastPerformProviderUid": this.LastPerformProviderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "ReportPreventativeFollowupDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(this.Row["ReportPreventativeFollowupDate"] = System.DBNull.Value); }); } else this.ReportPreventativeFollowupDate = new NeoDate(value); break;
				// Non-null values are converted to string. Null clears the column rather than
				// storing an empty string.
				case "Notes": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(this.Row["Notes"] = System.DBNull.Value); }); } else this.Notes = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Inactive": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(this.Row["Inactive"] = System.DBNull.Value); }); } else this.Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// Null clears the timestamp to DBNull. The property setter converts the value to UTC and
				// handles DateTime.MinValue (the unset marker) itself, so it is not converted here.
				case "LastModifiedDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(this.Row["LastModifiedDate"] = System.DBNull.Value); }); } else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				// Unknown names are passed to the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
