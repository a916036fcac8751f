using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using DataRow = System.Data.DataRow;

namespace cyviRix.Prm.BusinessObject
{
    #region RelAlternateAccountPeriod Class

    /// <summary>
    /// Represents the base class for a RelAlternateAccountPeriod object in the data source.
    /// <para>This class is derived from the base EntityObject class.</para>
    /// </summary>
    /// <remarks>
    /// Use the RelAlternateAccountPeriodFactory class to perform server operations.
    /// </remarks>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelAlternateAccountPeriodBase : EntityObject<RelAlternateAccountPeriod>
    {
        #region Constructors

        /// <summary>
        /// Constructor method.
        /// </summary>
        /// <param name="aRow">The data row containing the data for this object.</param>
        /// <param name="aContext">The <see cref="ObjectContext"/> that created this object.</param>
        public RelAlternateAccountPeriodBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Init new object
            if (IsCreated)
            {
                // Defaults are filled only for newly created rows, under the table write lock. A
                // value already in the row, such as a key set by the caller or the key
                // initializer, is kept rather than overwritten.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                if (Row["RelAlternateAccountPeriodUid"] == DBNull.Value) Row["RelAlternateAccountPeriodUid"] = Guid.NewGuid();
                // The audit date is stored in UTC; the LastModifiedDate getter turns it back into
                // local time.
                if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

            // Setup relations
            AddRelation("AlternateAccountPeriod", EntityMap.GetRelationInfo("AlternateAccountPeriod"));
            // The relation names must match the keys built in
            // RelAlternateAccountPeriodMap.GetRelationInfos, or the lookup finds no relation info.
            AddRelation("MasterAccountPeriod", EntityMap.GetRelationInfo("MasterAccountPeriod"));
            AddRelation("TargetInsurancePlan", EntityMap.GetRelationInfo("TargetInsurancePlan"));
        }

        #endregion

        #region Strongly Typed Property Accessors

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
        public virtual Guid RelAlternateAccountPeriodUid
        {
            get { return GetRowValue<Guid>("RelAlternateAccountPeriodUid", false); }
            set { SetRowValue<Guid>("RelAlternateAccountPeriodUid", value, true); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
        public virtual Guid MasterAccountPeriodUid
        {
            get { return GetRowValue<Guid>("MasterAccountPeriodUid", false); }
            set { SetRowValue<Guid>("MasterAccountPeriodUid", value, true); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
        public virtual Guid AlternateAccountPeriodUid
        {
            get { return GetRowValue<Guid>("AlternateAccountPeriodUid", false); }
            set { SetRowValue<Guid>("AlternateAccountPeriodUid", value, true); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
        public virtual Guid TargetInsurancePlanUid
        {
            get { return GetRowValue<Guid>("TargetInsurancePlanUid", false); }
            set { SetRowValue<Guid>("TargetInsurancePlanUid", value, true); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
        public virtual String Note
        {
            get { return GetRowValue<String>("Note", false); }
            set { SetRowValue<String>("Note", value, false); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            // DateTime.MinValue is passed through unconverted, so an unset date stays MinValue
            // instead of being shifted by the local offset. For example, at UTC+2 a stored 10:00
            // reads back as 12:00, while MinValue stays MinValue.
            get { DateTime val = GetRowValue<DateTime>("LastModifiedDate", true); return val == DateTime.MinValue ? val : val.ToLocalTime(); }
            // The setter mirrors the getter: the local value is stored as UTC, and MinValue is
            // stored unchanged.
            set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
        public virtual AccountPeriod AlternateAccountPeriod
        {
            get 
            { 
                // Only the key read is under the read lock; the related object is resolved after
                // the lock is released. A DBNull key yields null.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AlternateAccountPeriodUid"]); 
                return val == DBNull.Value ? null : (AccountPeriod)GetRelatedObject("AccountPeriod", val); 
            }
            set { SetRelatedObject(value, "AlternateAccountPeriodUid", "AccountPeriodUid"); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
		public virtual AccountPeriod AlternateAccountPeriodPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                object val = Row["AlternateAccountPeriodUid"];
                // Unlike AlternateAccountPeriod, the lookup runs inside the read lock and uses
                // TableThenStore load rules, so the loaded table is searched before the store.
                return val == DBNull.Value ? null : Context.GetObjectFromTable<AccountPeriod>(val, ObjectContext.LoadRules.Preferred);
			});
			}
            set { SetRelatedObject(value, "AlternateAccountPeriodUid", "AccountPeriodUid"); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
        public virtual AccountPeriod MasterAccountPeriod
        {
            get 
            { 
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MasterAccountPeriodUid"]); 
                return val == DBNull.Value ? null : (AccountPeriod)GetRelatedObject("AccountPeriod", val); 
            }
            set { SetRelatedObject(value, "MasterAccountPeriodUid", "AccountPeriodUid"); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
		public virtual AccountPeriod MasterAccountPeriodPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                object val = Row["MasterAccountPeriodUid"];
                return val == DBNull.Value ? null : Context.GetObjectFromTable<AccountPeriod>(val, ObjectContext.LoadRules.Preferred);
			});
			}
            set { SetRelatedObject(value, "MasterAccountPeriodUid", "AccountPeriodUid"); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
        public virtual InsurancePlan TargetInsurancePlan
        {
            get 
            { 
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["TargetInsurancePlanUid"]); 
                return val == DBNull.Value ? null : (InsurancePlan)GetRelatedObject("InsurancePlan", val); 
            }
            set { SetRelatedObject(value, "TargetInsurancePlanUid", "InsurancePlanUid"); }
        }

        /// <summary>
        /// Business object strongly typed property accessor.
        /// </summary>
		public virtual InsurancePlan TargetInsurancePlanPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                object val = Row["TargetInsurancePlanUid"];
                return val == DBNull.Value ? null : Context.GetObjectFromTable<InsurancePlan>(val, ObjectContext.LoadRules.Preferred);
			});
			}
            set { SetRelatedObject(value, "TargetInsurancePlanUid", "InsurancePlanUid"); }
        }

        #endregion

        #region Interface Accessors

        /// <summary>
        /// Returns whether the value of a property is DBNull.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property to check.</param>
        /// <returns>True if the property value is DBNull; False otherwise.</returns>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
            // Any name not listed here returns false instead of throwing.
            return propName == "RelAlternateAccountPeriodUid" ? Row["RelAlternateAccountPeriodUid"] == DBNull.Value :
                propName == "MasterAccountPeriodUid" ? Row["MasterAccountPeriodUid"] == DBNull.Value :
                propName == "AlternateAccountPeriodUid" ? Row["AlternateAccountPeriodUid"] == DBNull.Value :
                propName == "TargetInsurancePlanUid" ? Row["TargetInsurancePlanUid"] == DBNull.Value :
                propName == "Note" ? Row["Note"] == DBNull.Value :
                propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
                propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : false;
			});
			}

        /// <summary>
        /// Checks if this object has all the values complete.
        /// <para>Objects with null values in required properties are not valid and this check
        /// will fail.</para>
        /// </summary>
        /// <returns>True if this object values are complete; False otherwise.</returns>
        public override bool IsComplete
        {
            // Only the four key columns are checked, so Note, LastModifiedDate and
            // LastModifiedByUid may still be DBNull on a complete object.
            get { return Row["RelAlternateAccountPeriodUid"] != DBNull.Value && Row["MasterAccountPeriodUid"] != DBNull.Value && Row["AlternateAccountPeriodUid"] != DBNull.Value && Row["TargetInsurancePlanUid"] != DBNull.Value; }
        }

        /// <summary>
        /// Gets the value of a property in this object.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property to get.</param>
        /// <returns>An object with the value of the property.</returns>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Columns
                case "RelAlternateAccountPeriodUid": return this.RelAlternateAccountPeriodUid;
                case "MasterAccountPeriodUid": return this.MasterAccountPeriodUid;
                case "AlternateAccountPeriodUid": return this.AlternateAccountPeriodUid;
                case "TargetInsurancePlanUid": return this.TargetInsurancePlanUid;
                // The nullable columns return null instead of a typed default, so callers can tell
                // an unset value from an empty one.
                case "Note": return IsDBNullValue("Note") ? null : (object)this.Note;
                case "LastModifiedDate": return IsDBNullValue("LastModifiedDate") ? null : (object)this.LastModifiedDate;

                // This goes through the typed getter with no DBNull check, unlike Note and
                // LastModifiedDate.
                case "LastModifiedByUid": return this.LastModifiedByUid;

                // Relations
                case "AlternateAccountPeriod": return this.AlternateAccountPeriod;
                case "MasterAccountPeriod": return this.MasterAccountPeriod;
                case "TargetInsurancePlan": return this.TargetInsurancePlan;

                // Names not handled here are passed to the base class.
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the value of a property in this object.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property to set.</param>
        /// <param name="value">The property value.</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // Columns
                case "RelAlternateAccountPeriodUid": this.RelAlternateAccountPeriodUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "MasterAccountPeriodUid": this.MasterAccountPeriodUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "AlternateAccountPeriodUid": this.AlternateAccountPeriodUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "TargetInsurancePlanUid": this.TargetInsurancePlanUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                // A null Note writes DBNull straight to the row under the write lock and bypasses
                // the typed setter.
                case "Note": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Note"] = DBNull.Value); else this.Note = (string)Convert.ChangeType(value, typeof(string)); break;
                // A null date clears the column to DBNull. Any other value is converted to
                // DateTime before it reaches the typed setter.
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;

                // Unknown names go to the base class.
                default: base.SetProperty(propName, value); break;
            }
        }

        #endregion
    }

    #endregion
}
