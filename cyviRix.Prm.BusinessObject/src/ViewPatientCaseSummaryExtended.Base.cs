/*
 * Exposes one row of the ViewPatientCaseSummaryExtended view as a read-only case summary: getters
 * read DataRow columns through GetRowValue, and this class declares no setters. Four numeric or
 * date columns also have a Nullable-typed getter, the ...Null properties. Each of these checks the
 * raw cell under the context's read lock and calls the plain getter only when a value is present.
 * IsDBNullValue, IsComplete and GetProperty switch on the same thirteen column names, so any new
 * column must be added to all three.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;

    #region ViewPatientCaseSummaryExtendedBase
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewPatientCaseSummaryExtendedBase : EntityObject<ViewPatientCaseSummaryExtended> {

        public virtual Guid PatientCaseUid
        {
            get
            {
                return GetRowValue<Guid>("PatientCaseUid", false);
            }
        }

        public virtual bool DisplayAlertsOnVisits
        {
            get
            {
                return GetRowValue<bool>("DisplayAlertsOnVisits", true);
            }
        }

        /// <summary>
        /// Returns NeoDate rather than DateTime, so, unlike NextAppointment, this getter does no
        /// local-time conversion.
        /// </summary>
        public virtual NeoDate AuthorizationExpirationDate
        {
            get
            {
                return GetRowValue<NeoDate>("AuthorizationExpirationDate", false);
            }
        }

        public virtual NeoDate EndDate
        {
            get
            {
                return GetRowValue<NeoDate>("EndDate", false);
            }
        }

        public virtual string CaseName
        {
            get
            {
                return GetRowValue<string>("CaseName", false);
            }
        }

        public virtual Guid ProviderUid
        {
            get
            {
                return GetRowValue<Guid>("ProviderUid", false);
            }
        }

        public virtual Guid CaseTypeUid
        {
            get
            {
                return GetRowValue<Guid>("CaseTypeUid", false);
            }
        }

        public virtual decimal TotalAllowedUsed
        {
            get
            {
                return GetRowValue<decimal>("TotalAllowedUsed", false);
            }
        }

        public virtual decimal? TotalAllowedUsedNull
        {
            get
            {
                ViewPatientCaseSummaryExtendedBase patientCaseSummaryExtended = this;
                // Reads the raw cell under the read lock, keyed by this view's table name. A
                // DBNull cell gives an empty decimal?; anything else is read again through
                // TotalAllowedUsed and wrapped.
                return patientCaseSummaryExtended.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(patientCaseSummaryExtended.emap.TableName, (Func<decimal?>) (() =>
                {
                    object obj = this.Row["TotalAllowedUsed"];
                    // For example, a cell holding 12.50 yields 12.50m, and a DBNull cell yields
                    // null.
                    return !(obj == DBNull.Value) ? new decimal?(this.TotalAllowedUsed) : new decimal?();
                }));
            }
        }

        public virtual int VisitsAuthorized
        {
            get
            {
                return GetRowValue<int>("VisitsAuthorized", false);
            }
        }

        public virtual int? VisitsAuthorizedNull
        {
            get
            {
                ViewPatientCaseSummaryExtendedBase patientCaseSummaryExtended = this;
                // Same pattern as TotalAllowedUsedNull, applied to the authorized visit count.
                return patientCaseSummaryExtended.Context.EntityObjectLock.PerformUsingReadLock<int?>(patientCaseSummaryExtended.emap.TableName, (Func<int?>) (() =>
                {
                    object obj = this.Row["VisitsAuthorized"];
                    return !(obj == DBNull.Value) ? new int?(this.VisitsAuthorized) : new int?();
                }));
            }
        }

        public virtual int VisitsUsed
        {
            get
            {
                return GetRowValue<int>("VisitsUsed", false);
            }
        }

        public virtual int? VisitsUsedNull
        {
            get
            {
                ViewPatientCaseSummaryExtendedBase patientCaseSummaryExtended = this;
                // Same pattern again, applied to the visits-used count.
                return patientCaseSummaryExtended.Context.EntityObjectLock.PerformUsingReadLock<int?>(patientCaseSummaryExtended.emap.TableName, (Func<int?>) (() =>
                {
                    object obj = this.Row["VisitsUsed"];
                    return !(obj == DBNull.Value) ? new int?(this.VisitsUsed) : new int?();
                }));
            }
        }

        public virtual NeoDate LastVisit
        {
            get
            {
                return GetRowValue<NeoDate>("LastVisit", false);
            }
        }

        public virtual DateTime NextAppointment {
            get
            {
                DateTime _value = GetRowValue<DateTime>("NextAppointment", false);
                // DateTime.MinValue is returned unchanged. Other values go through ToLocalTime, so
                // a value treated as UTC at 09:00 reads 10:00 at UTC+1.
                return (_value == DateTime.MinValue) ? _value : _value.ToLocalTime();
            }
        }

        public virtual DateTime? NextAppointmentNull
        {
            get
            {
                ViewPatientCaseSummaryExtendedBase patientCaseSummaryExtended = this;
                // The lambda calls NextAppointment only for non-DBNull cells, so a non-null result
                // is already converted to local time.
                return patientCaseSummaryExtended.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(patientCaseSummaryExtended.emap.TableName, (Func<DateTime?>) (() =>
                {
                    object obj = this.Row["NextAppointment"];
                    return !(obj == DBNull.Value) ? new DateTime?(this.NextAppointment) : new DateTime?();
                }));
            }
        }

        public virtual Guid InsurancePlanUid
        {
            get
            {
                return GetRowValue<Guid>("InsurancePlanUid", false);
            }
        }

        // Constructor
        public ViewPatientCaseSummaryExtendedBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            bool b = this.IsCreated;
        }

        public override bool IsDBNullValue(string propName)
        {
            // Looks up the name case sensitively under the read lock. Unknown names yield false
            // rather than throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate {
                // Note, propName is case sensitive!
                switch(propName)
                {
                    case "PatientCaseUid": return (base.Row["PatientCaseUid"] == DBNull.Value);
                    case "DisplayAlertsOnVisits": return (base.Row["DisplayAlertsOnVisits"] == DBNull.Value);
                    case "AuthorizationExpirationDate": return (base.Row["AuthorizationExpirationDate"] == DBNull.Value);
                    case "EndDate": return (base.Row["EndDate"] == DBNull.Value);
                    case "CaseName": return (base.Row["CaseName"] == DBNull.Value);
                    case "ProviderUid": return (base.Row["ProviderUid"] == DBNull.Value);
                    case "CaseTypeUid": return (base.Row["CaseTypeUid"] == DBNull.Value);
                    case "TotalAllowedUsed": return (base.Row["TotalAllowedUsed"] == DBNull.Value);
                    case "VisitsAuthorized": return (base.Row["VisitsAuthorized"] == DBNull.Value);
                    case "VisitsUsed": return (base.Row["VisitsUsed"] == DBNull.Value);
                    case "LastVisit": return (base.Row["LastVisit"] == DBNull.Value);
                    case "NextAppointment": return (base.Row["NextAppointment"] == DBNull.Value);
                    case "InsurancePlanUid": return (base.Row["InsurancePlanUid"] == DBNull.Value);
                    default: return false;
                }
            });
        }

        /// <summary>
        /// Only PatientCaseUid, DisplayAlertsOnVisits and CaseTypeUid must be present. This reads
        /// the row without the read lock that IsDBNullValue takes.
        /// </summary>
        public override bool IsComplete {
            get {
                if(base.Row["PatientCaseUid"] == DBNull.Value) return false;
                if(base.Row["DisplayAlertsOnVisits"] == DBNull.Value) return false;
                if(base.Row["CaseTypeUid"] == DBNull.Value) return false;

                return true;
            }
        }

        /// <summary>
        /// Every nullable column is tested for DBNull and returns null in that case. The four Guid
        /// columns go straight to their getters, and unlisted names go to the base.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName)
            {
                case "PatientCaseUid": return PatientCaseUid;
                // The (object) cast gives both branches of the conditional the common type object,
                // so null and a boxed bool can share one expression.
                case "DisplayAlertsOnVisits": return (base.Row["DisplayAlertsOnVisits"] == DBNull.Value) ? null : (object)DisplayAlertsOnVisits;
                case "AuthorizationExpirationDate": return (base.Row["AuthorizationExpirationDate"] == DBNull.Value) ? null : (object)AuthorizationExpirationDate;
                case "EndDate": return (base.Row["EndDate"] == DBNull.Value) ? null : (object)EndDate;
                case "CaseName": return (base.Row["CaseName"] == DBNull.Value) ? null : CaseName;
                case "ProviderUid": return ProviderUid;
                case "CaseTypeUid": return CaseTypeUid;
                case "TotalAllowedUsed": return (base.Row["TotalAllowedUsed"] == DBNull.Value) ? null : (object)TotalAllowedUsed;
                case "VisitsAuthorized": return (base.Row["VisitsAuthorized"] == DBNull.Value) ? null : (object)VisitsAuthorized;
                case "VisitsUsed": return (base.Row["VisitsUsed"] == DBNull.Value) ? null : (object)VisitsUsed;
                case "LastVisit": return (base.Row["LastVisit"] == DBNull.Value) ? null : (object)LastVisit;
                case "NextAppointment": return (base.Row["NextAppointment"] == DBNull.Value) ? null : (object)NextAppointment;
                case "InsurancePlanUid": return InsurancePlanUid;
                default: {
                    return base.GetProperty(propName);
                }
            }
        }

    }
    #endregion
}
