using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is the object class that represents the MasterRelReimbursementRuleDiagnosis.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class MasterRelReimbursementRuleDiagnosisBase : EntityObject<MasterRelReimbursementRuleDiagnosis>
	{
		/// <summary>
		/// The System.Data.DataRow constructor for MasterRelReimbursementRuleDiagnosis.
		/// </summary>
		public MasterRelReimbursementRuleDiagnosisBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// If this is a brand-new row (i.e., not fetched from the DB), initialize its values
			if (IsCreated)
			{
				// Defaults are set under the table write lock so concurrent users of the shared
				// DataTable never see a partially initialised row.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					// Existing values are kept, so a key or date supplied before construction is
					// not overwritten.
					if (Row["MasterRelReimbursementRuleDiagnosisUid"] == DBNull.Value) Row["MasterRelReimbursementRuleDiagnosisUid"] = Guid.NewGuid();
					// Dates are stored as UTC; the LastModifiedDate getter converts them to local
					// time.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					// New link rows default to UserDefined = 1.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				});
			}
			// Add any relationship info
			AddRelation("MasterReimbursementRuleTrigger", base.EntityMap.GetRelationInfo("MasterReimbursementRuleTrigger"));
		}

		/// <summary>
		/// Get or set MasterRelReimbursementRuleDiagnosisUid of  MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public virtual System.Guid MasterRelReimbursementRuleDiagnosisUid
		{
			get
			{
				return GetRowValue<System.Guid>("MasterRelReimbursementRuleDiagnosisUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("MasterRelReimbursementRuleDiagnosisUid", value, true);
			}
		}

		/// <summary>
		/// Get or set MasterReimbursementRuleTriggerUid of  MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public virtual System.Guid MasterReimbursementRuleTriggerUid
		{
			get
			{
				return GetRowValue<System.Guid>("MasterReimbursementRuleTriggerUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("MasterReimbursementRuleTriggerUid", value, true);
			}
		}

		/// <summary>
		/// Get or set MasterDiagnosisUid of  MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public virtual System.Guid MasterDiagnosisUid
		{
			get
			{
				return GetRowValue<System.Guid>("MasterDiagnosisUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("MasterDiagnosisUid", value, true);
			}
		}

		/// <summary>
		/// Get or set LastModifiedDate of  MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public virtual DateTime LastModifiedDate
		{
			get {
				var result = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue means no value and is passed through unconverted, so it is not
				// shifted by the local offset.
				return result == DateTime.MinValue ? result : result.ToLocalTime();
			}
			set
			{
				// The setter converts to UTC before storing, so the stored value stays UTC
				// whatever kind of DateTime is passed in.
				var temp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (
					temp == DateTime.MinValue ? temp : temp.ToUniversalTime()), true);
			}
		}

		/// <summary>
		/// Get or set LastModifiedByUid of  MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				// The third argument is false only here, in line with LastModifiedByUid being the
				// one optional column.
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Get or set UserDefined of  MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		/// <summary>
		/// Get or set MasterReimbursementRuleTrigger of MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public virtual MasterReimbursementRuleTrigger MasterReimbursementRuleTrigger
		{
			get
			{
				// Only the raw key is read under the lock; the related object is resolved after
				// the lock is released.
				var uid = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					return Row["MasterReimbursementRuleTriggerUid"];
				});
				return uid != DBNull.Value
					? (MasterReimbursementRuleTrigger)GetRelatedObject("MasterReimbursementRuleTrigger", uid)
					: null;
			}
			set
			{
				SetRelatedObject(value, "MasterReimbursementRuleTriggerUid", "MasterReimbursementRuleTriggerUid");
			}
		}

		/// <summary>
		/// Get or set MasterReimbursementRuleTrigger of MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public virtual MasterReimbursementRuleTrigger MasterReimbursementRuleTriggerPreferred
		{
			get
			{
				// Unlike the property above, this resolves through the context table, preferring
				// the cache while detecting changes, and holds the read lock throughout.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					var uid = Row["MasterReimbursementRuleTriggerUid"];
					return uid != DBNull.Value
						? Context.GetObjectFromTable<MasterReimbursementRuleTrigger>(uid, ObjectContext.LoadRules.Preferred)
						: null;
				});
			}
			set
			{
				SetRelatedObject(value, "MasterReimbursementRuleTriggerUid", "MasterReimbursementRuleTriggerUid");
			}
		}    

		/// <summary>
		/// IsDBNullValue(string propName) function for MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside the read lock so the null check sees a consistent row;
			// unknown names return false.
			return EntityObjectLockExtension.PerformUsingReadLock (Context.EntityObjectLock, emap.TableName, delegate {
				switch (propName)
				{
					case "MasterRelReimbursementRuleDiagnosisUid": { return Row["MasterRelReimbursementRuleDiagnosisUid"] == DBNull.Value; }
					case "MasterReimbursementRuleTriggerUid": { return Row["MasterReimbursementRuleTriggerUid"] == DBNull.Value; }
					case "MasterDiagnosisUid": { return Row["MasterDiagnosisUid"] == DBNull.Value; }
					case "LastModifiedDate": { return Row["LastModifiedDate"] == DBNull.Value; }
					case "LastModifiedByUid": { return Row["LastModifiedByUid"] == DBNull.Value; }
					case "UserDefined": { return Row["UserDefined"] == DBNull.Value; }
				}
				return false;
			});
		}

		/// <summary>
		/// IsComplete function. Return true if the object is complete (i.e. a 'save' can be performed).
		/// </summary>
		public override bool IsComplete
		{
			get {
				// LastModifiedDate is left out because the constructor fills it and the framework
				// updates it on save.
				return Row["MasterRelReimbursementRuleDiagnosisUid"] != DBNull.Value
					 && Row["MasterReimbursementRuleTriggerUid"] != DBNull.Value
					 && Row["MasterDiagnosisUid"] != DBNull.Value
					 && Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// GetProperty(string propName) function for MasterRelReimbursementRuleDiagnosis.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MasterRelReimbursementRuleDiagnosisUid": { return this.MasterRelReimbursementRuleDiagnosisUid; }
				case "MasterReimbursementRuleTriggerUid": { return this.MasterReimbursementRuleTriggerUid; }
				case "MasterDiagnosisUid": { return this.MasterDiagnosisUid; }
				// A DBNull column returns null instead of the typed default, so callers can tell
				// unset from MinValue or 0.
				case "LastModifiedDate": { return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate; }
				case "LastModifiedByUid": { return this.LastModifiedByUid; }
				case "UserDefined": { return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined; }
				case "MasterReimbursementRuleTrigger": { return this.MasterReimbursementRuleTrigger; }
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// SetProperty(string propName, object value) function for MasterRelReimbursementRuleDiagnosis.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Null becomes Guid.Empty instead of DBNull, so clearing a Guid property leaves a
				// non-null empty key.
				case "MasterRelReimbursementRuleDiagnosisUid": { this.MasterRelReimbursementRuleDiagnosisUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break; }
				case "MasterReimbursementRuleTriggerUid": { this.MasterReimbursementRuleTriggerUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break; }
				case "MasterDiagnosisUid": { this.MasterDiagnosisUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break; }
				// Null writes DBNull directly. The property setter converts the value to UTC and handles
				// DateTime.MinValue (the unset marker) itself, so it is not converted here.
				case "LastModifiedDate": { if (value == null) {EntityObjectLockExtension.PerformUsingWriteLock (Context.EntityObjectLock, emap.TableName, delegate {return Row["LastModifiedDate"] = DBNull.Value;}); break; } else { this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break; }}
				case "LastModifiedByUid": { this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break; }
				case "UserDefined": { if (value == null) {EntityObjectLockExtension.PerformUsingWriteLock (Context.EntityObjectLock, emap.TableName, delegate {return Row["UserDefined"] = DBNull.Value;}); break; } else { this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break; }}

				// Names not handled here, including the relation property, fall through to the
				// base class.
				default: { base.SetProperty(propName, value); break; }
			}
		}

	}
}
