/*
 * Maps one survey-response immunization-history row onto typed properties, reading and writing the
 * DataRow through GetRowValue, SetRowValue or direct Row access inside EntityObjectLock callbacks
 * keyed by emap.TableName. Dates are stored in UTC and returned in local time, and
 * DateTime.MinValue passes through unchanged in both directions. GetProperty returns null for
 * string and date columns that hold DBNull, and SetProperty writes Guid.Empty when a Guid value is
 * null; both pass unknown names to the base class. A relation class returns copied, sorted or
 * filtered lists of these entities, and a factory class creates, reloads and queries them by key,
 * qualifier or stored procedure.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;

    using System.Collections;
    using Neo.Core;
    using Neo.Framework;

    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Entity base class that exposes the seventeen row columns plus the SurveyResponse relation,
    /// and adds typed, null-aware access by property name on top of EntityObject.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SurveyResponseImmunizationHistoryBase : EntityObject<SurveyResponseImmunizationHistory>
    {
        /// <summary>
        /// Prepares the wrapper over an existing DataRow and registers the SurveyResponse relation,
        /// so the relation is in place before any property or related-object access.
        /// </summary>
        public SurveyResponseImmunizationHistoryBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Only rows the context reports as newly created get a default timestamp, so rows that
            // were loaded keep their stored LastModifiedDate as it is.
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A value the caller already placed in the row is kept; the default is written
                    // only when the column is still DBNull.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // Stored as UTC to match the LastModifiedDate setter, which converts to
                        // universal time before writing; the getter later turns it back into local
                        // time.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // Registers the relation under the same name that the SurveyResponse getter later
            // passes to GetRelatedObject, so the two strings must stay identical.
            this.AddRelation("SurveyResponse", this.EntityMap.GetRelationInfo("SurveyResponse"));
        }
        #region SurveyResponseImmunizationHistoryUidProperty

        /// <summary>
        /// Reports whether a named column currently holds DBNull, checking the raw row value
        /// instead of a typed getter that would hide the null. For example, "Notes" on a row with
        /// no notes gives true, and an empty Guid stored in PatientUid gives false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "SurveyResponseImmunizationHistoryUid":
                        return Row["SurveyResponseImmunizationHistoryUid"] == DBNull.Value;
                    case "SurveyResponseUid":
                        return Row["SurveyResponseUid"] == DBNull.Value;
                    case "RelSurveyPatientUid":
                        return Row["RelSurveyPatientUid"] == DBNull.Value;
                    case "PatientUid":
                        return Row["PatientUid"] == DBNull.Value;
                    case "VaccineAdminUid":
                        return Row["VaccineAdminUid"] == DBNull.Value;
                    case "VaccineAdminName":
                        return Row["VaccineAdminName"] == DBNull.Value;
                    case "VaccineUid":
                        return Row["VaccineUid"] == DBNull.Value;
                    case "VaccineName":
                        return Row["VaccineName"] == DBNull.Value;
                    case "TypeofVaccineUid":
                        return Row["TypeofVaccineUid"] == DBNull.Value;
                    case "TypeofVaccineName":
                        return Row["TypeofVaccineName"] == DBNull.Value;
                    case "AdminDateTimeFrameUid":
                        return Row["AdminDateTimeFrameUid"] == DBNull.Value;
                    case "AdminDateTimeFrameAnswer":
                        return Row["AdminDateTimeFrameAnswer"] == DBNull.Value;
                    case "AdminDateTimeFrameValue":
                        return Row["AdminDateTimeFrameValue"] == DBNull.Value;
                    case "AdminTimeFrameFuzzyDate":
                        return Row["AdminTimeFrameFuzzyDate"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                }
                // Any name that is not listed, including relation names such as "SurveyResponse",
                // gives false here and is not passed on to the base class.
                return false;
            });
        }



        #region SurveyResponseImmunizationHistoryUid
        /// <summary>
        /// The four key columns (this one, SurveyResponseUid, RelSurveyPatientUid and PatientUid)
        /// pass true as the third argument of SetRowValue and the other columns pass false;
        /// IsComplete requires exactly these four to be non-null.
        /// </summary>
        public virtual Guid SurveyResponseImmunizationHistoryUid
        {
            set
            {
                this.SetRowValue<Guid>("SurveyResponseImmunizationHistoryUid", value, true);
            }
            get
            {
                return this.GetRowValue<Guid>("SurveyResponseImmunizationHistoryUid", false);
            }
        }
        #endregion
        
        #region SurveyResponseUid
        public virtual Guid SurveyResponseUid
        {
            set
            {
                this.SetRowValue<Guid>("SurveyResponseUid", value, true);
            }
            get
            {
                return this.GetRowValue<Guid>("SurveyResponseUid", false);
            }
        }
        #endregion
        
        #region RelSurveyPatientUid
        public virtual Guid RelSurveyPatientUid
        {
            set
            {
                this.SetRowValue<Guid>("RelSurveyPatientUid", value, true);
            }
            get
            {
                return this.GetRowValue<Guid>("RelSurveyPatientUid", false);
            }
        }
        #endregion
        
        #region PatientUid
        public virtual Guid PatientUid
        {
            set
            {
                this.SetRowValue<Guid>("PatientUid", value, true);
            }
            get
            {
                return this.GetRowValue<Guid>("PatientUid", false);
            }
        }
        #endregion

        #region VaccineAdminUid
        /// <summary>
        /// Unlike the four key columns, this setter passes false to SetRowValue, as do all the
        /// vaccine, time-frame, notes and LastModifiedByUid columns.
        /// </summary>
        public virtual Guid VaccineAdminUid
        {
            set
            {
                this.SetRowValue<Guid>("VaccineAdminUid", value, false);
            }
            get
            {
                return this.GetRowValue<Guid>("VaccineAdminUid", false);
            }
        }
        #endregion
        
        #region VaccineAdminName
        public virtual string VaccineAdminName
        {
            set
            {
                this.SetRowValue<string>("VaccineAdminName", value, false);
            }
            get
            {
                return this.GetRowValue<string>("VaccineAdminName", false);
            }
        }
        #endregion
        
        #region VaccineUid
        public virtual Guid VaccineUid
        {
            set
            {
                this.SetRowValue<Guid>("VaccineUid", value, false);
            }
            get
            {
                return this.GetRowValue<Guid>("VaccineUid", false);
            }
        }
        #endregion
        
        #region VaccineName
        public virtual string VaccineName
        {
            set
            {
                this.SetRowValue<string>("VaccineName", value, false);
            }
            get
            {
                return this.GetRowValue<string>("VaccineName", false);
            }
        }
        #endregion
        
        #region TypeofVaccineUid
        public virtual Guid TypeofVaccineUid
        {
            set
            {
                this.SetRowValue<Guid>("TypeofVaccineUid", value, false);
            }
            get
            {
                return this.GetRowValue<Guid>("TypeofVaccineUid", false);
            }
        }
        #endregion
        
        #region TypeofVaccineName
        public virtual string TypeofVaccineName
        {
            set
            {
                this.SetRowValue<string>("TypeofVaccineName", value, false);
            }
            get
            {
                return this.GetRowValue<string>("TypeofVaccineName", false);
            }
        }
        #endregion
        
        #region AdminDateTimeFrameUid
        public virtual Guid AdminDateTimeFrameUid
        {
            set
            {
                this.SetRowValue<Guid>("AdminDateTimeFrameUid", value, false);
            }
            get
            {
                return this.GetRowValue<Guid>("AdminDateTimeFrameUid", false);
            }
        }
        #endregion
        
        #region AdminDateTimeFrameAnswer
        public virtual string AdminDateTimeFrameAnswer
        {
            set
            {
                this.SetRowValue<string>("AdminDateTimeFrameAnswer", value, false);
            }
            get
            {
                return this.GetRowValue<string>("AdminDateTimeFrameAnswer", false);
            }
        }
        #endregion
        
        #region AdminDateTimeFrameValue
        public virtual string AdminDateTimeFrameValue
        {
            set
            {
                this.SetRowValue<string>("AdminDateTimeFrameValue", value, false);
            }
            get
            {
                return this.GetRowValue<string>("AdminDateTimeFrameValue", false);
            }
        }
        #endregion
        
        #region AdminTimeFrameFuzzyDate
        /// <summary>
        /// Holds the administration date in UTC in the row and shows it in local time; use
        /// AdminTimeFrameFuzzyDateNull to read or clear a DBNull value.
        /// </summary>
        public virtual DateTime AdminTimeFrameFuzzyDate
        {
            set
            {
                // The value is already a DateTime, so the conversion hands it back unchanged; the
                // cast only fixes the static type.
                DateTime aDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // MinValue is stored as it is so it round-trips as a sentinel, because converting
                // it could shift it by the zone offset. Any other value goes to UTC: 10:00 local
                // at UTC+2 is stored as 08:00, and Utc-kind values are stored without change.
                this.SetRowValue<DateTime>("AdminTimeFrameFuzzyDate", aDate == DateTime.MinValue ? aDate : aDate.ToUniversalTime(), false);
            }
            get
            {
                DateTime aDate = this.GetRowValue<DateTime>("AdminTimeFrameFuzzyDate",false);
                // ToLocalTime treats Unspecified values as UTC, so a stored 08:00 comes back as
                // 10:00 at UTC+2 whatever Kind the row keeps, while MinValue is returned as it is.
                return aDate == DateTime.MinValue ? aDate : aDate.ToLocalTime();
            }
        }
        /// <summary>
        /// Nullable view of the same column: null maps to DBNull and back, and any other value goes
        /// through AdminTimeFrameFuzzyDate so the UTC and local conversions still apply.
        /// </summary>
        public virtual DateTime? AdminTimeFrameFuzzyDateNull
        {
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        // Null writes DBNull directly into the row, because the DateTime setter
                        // has no way to express a missing value.
                        if(value == null)
                        {
                            Row["AdminTimeFrameFuzzyDate"] = DBNull.Value;
                        }
                        else
                        {
                            // Passing the value through the typed setter keeps the MinValue rule
                            // and the UTC conversion in one place.
                            this.AdminTimeFrameFuzzyDate = value.Value;
                        }
                    });
            }
            get
            {
            	return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => 
            	{
                   // The raw object is checked first, because the typed getter could not show that
                   // the column is DBNull.
                   object aValue = Row["AdminTimeFrameFuzzyDate"];
                   if(aValue == DBNull.Value)
                   {
                       return null;
                   }
                   else
                   {
                       // Delegates to the typed getter, so the caller receives local time, or
                       // MinValue if MinValue was stored.
                       return this.AdminTimeFrameFuzzyDate;
                   }
                });
            }
        }
        #endregion

        #region Notes
        public virtual string Notes
        {
            set
            {
                this.SetRowValue<string>("Notes", value, false);
            }
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }
        }
        #endregion
        
        #region LastModifiedByUid
        public virtual Guid LastModifiedByUid
        {
            set
            {
                this.SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
            get
            {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }
        }
        #endregion
        
        #region LastModifiedDate
        /// <summary>
        /// Same UTC storage and local-time reading as AdminTimeFrameFuzzyDate, but it passes true
        /// to both SetRowValue and GetRowValue. The constructor fills it with UtcNow on created
        /// rows.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            set
            {
                DateTime aDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Example: 15:30 local at UTC-5 is stored as 20:30, and the getter at UTC-5
                // returns 15:30 again; MinValue is stored without conversion.
                this.SetRowValue<DateTime>("LastModifiedDate", aDate == DateTime.MinValue ? aDate : aDate.ToUniversalTime(), true);
            }
            get
            {
                DateTime aDate = this.GetRowValue<DateTime>("LastModifiedDate", true);
                return aDate == DateTime.MinValue ? aDate : aDate.ToLocalTime();
            }
        }
        #endregion
        
        #endregion

        #region RelatedObjects


        #region SurveyResponse
        /// <summary>
        /// Resolves the parent survey response through the relation registered in the constructor,
        /// keyed by this row's SurveyResponseUid column.
        /// </summary>
        public virtual SurveyResponse SurveyResponse
        {
            set
            {
                // The same column name is given for this row and for the related object, so
                // assigning a response links the two through SurveyResponseUid.
                this.SetRelatedObject(value, "SurveyResponseUid", "SurveyResponseUid");
            }
            get
            {
                // Only the key read happens inside the read-lock callback; the related-object
                // lookup that follows runs after it has returned.
                object aKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["SurveyResponseUid"];
                });
                // A DBNull key gives null without any lookup; a non-null key is passed to
                // GetRelatedObject and its result is cast to SurveyResponse.
                if (aKey != DBNull.Value)
                {
                    return (SurveyResponse)this.GetRelatedObject("SurveyResponse", aKey);
                }

                return null;
            }
        }
        /// <summary>
        /// Alternative accessor that reads the parent straight from the context table with
        /// LoadRules.Preferred instead of going through the registered relation; its setter is the
        /// same as SurveyResponse's.
        /// </summary>
        public virtual SurveyResponse SurveyResponsePreferred
        {
            set
            {
                this.SetRelatedObject(value, "SurveyResponseUid", "SurveyResponseUid");
            }
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                    {
                        object aKey = Row["SurveyResponseUid"];
                        if (aKey != DBNull.Value)
                        {
                           // The whole lookup, key read and table fetch together, runs inside the
                           // read-lock callback, unlike the SurveyResponse getter.
                           return Context.GetObjectFromTable<SurveyResponse>(aKey, ObjectContext.LoadRules.Preferred);
                        }
                        return null;
                    });
            }
        }

        #endregion

        #endregion

        #region Property access methods


        /// <summary>
        /// A row counts as complete only when all four key columns are non-null; every other
        /// column, LastModifiedDate included, may be DBNull. These checks read Row directly,
        /// without going through EntityObjectLock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {

                if (Row["SurveyResponseImmunizationHistoryUid"] == DBNull.Value)
                {
                    return false;
                }
                if (Row["SurveyResponseUid"] == DBNull.Value)
                {
                    return false;
                }
                if (Row["RelSurveyPatientUid"] == DBNull.Value)
                {
                    return false;
                }
                if (Row["PatientUid"] == DBNull.Value)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Returns a column value by property name, boxed; for string and date columns DBNull
        /// becomes null. Guid columns return the typed getter's result with no DBNull check, and
        /// names not listed here are passed to the base implementation.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SurveyResponseImmunizationHistoryUid":
                    return this.SurveyResponseImmunizationHistoryUid;
                case "SurveyResponseUid":
                    return this.SurveyResponseUid;
                case "RelSurveyPatientUid":
                    return this.RelSurveyPatientUid;
                case "PatientUid":
                    return this.PatientUid;
                case "VaccineAdminUid":
                    return this.VaccineAdminUid;
                case "VaccineAdminName":
                    // The DBNull check comes before the typed getter, so callers can tell a
                    // missing value apart from whatever GetRowValue would return for it.
                    if (Row["VaccineAdminName"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.VaccineAdminName;
                case "VaccineUid":
                    return this.VaccineUid;
                case "VaccineName":
                    if (Row["VaccineName"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.VaccineName;
                case "TypeofVaccineUid":
                    return this.TypeofVaccineUid;
                case "TypeofVaccineName":
                    if (Row["TypeofVaccineName"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.TypeofVaccineName;
                case "AdminDateTimeFrameUid":
                    return this.AdminDateTimeFrameUid;
                case "AdminDateTimeFrameAnswer":
                    if (Row["AdminDateTimeFrameAnswer"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.AdminDateTimeFrameAnswer;
                case "AdminDateTimeFrameValue":
                    if (Row["AdminDateTimeFrameValue"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.AdminDateTimeFrameValue;
                case "AdminTimeFrameFuzzyDate":
                    if (Row["AdminTimeFrameFuzzyDate"] == DBNull.Value)
                    {
                        return null;
                    }
                    // Returned through the typed getter, so the boxed DateTime is in local time,
                    // or MinValue if MinValue was stored.
                    return this.AdminTimeFrameFuzzyDate;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.Notes;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        return null;
                    }
                    return this.LastModifiedDate;
                // The relation name returns the related SurveyResponse object, or null when
                // SurveyResponseUid is DBNull.
                case "SurveyResponse":
                    return this.SurveyResponse;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Writes a column by property name and converts the boxed value with Convert.ChangeType.
        /// Guid columns store Guid.Empty for null and never DBNull, while string and date columns
        /// write DBNull for null.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "SurveyResponseImmunizationHistoryUid":
                    // Guid does not implement IConvertible, so ChangeType accepts only a value
                    // that is already a Guid; a string such as a formatted Guid throws
                    // InvalidCastException.
                    this.SurveyResponseImmunizationHistoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "SurveyResponseUid":
                    this.SurveyResponseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "RelSurveyPatientUid":
                    this.RelSurveyPatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "PatientUid":
                    this.PatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "VaccineAdminUid":
                    this.VaccineAdminUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "VaccineAdminName":
                    // Null clears the column to DBNull directly inside the write-lock callback,
                    // bypassing the typed setter.
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<Object>(emap.TableName, () =>
                        {
                            return Row["VaccineAdminName"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // Non-null values of any IConvertible type are turned into text, for
                        // example the int 42 becomes "42".
                        this.VaccineAdminName = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "VaccineUid":
                    this.VaccineUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "VaccineName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<Object>(emap.TableName, () =>
                        {
                            return Row["VaccineName"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        this.VaccineName = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "TypeofVaccineUid":
                    this.TypeofVaccineUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "TypeofVaccineName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<Object>(emap.TableName, () =>
                        {
                            return Row["TypeofVaccineName"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        this.TypeofVaccineName = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "AdminDateTimeFrameUid":
                    this.AdminDateTimeFrameUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "AdminDateTimeFrameAnswer":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<Object>(emap.TableName, () =>
                        {
                            return Row["AdminDateTimeFrameAnswer"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        this.AdminDateTimeFrameAnswer = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "AdminDateTimeFrameValue":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<Object>(emap.TableName, () =>
                        {
                            return Row["AdminDateTimeFrameValue"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        this.AdminDateTimeFrameValue = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "AdminTimeFrameFuzzyDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<Object>(emap.TableName, () =>
                        {
                            return Row["AdminTimeFrameFuzzyDate"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // Goes through the typed setter, so the value is stored in UTC unless it
                        // is MinValue; for example, a string that DateTime can parse is converted
                        // first and then shifted to UTC.
                        this.AdminTimeFrameFuzzyDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
                case "Notes":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<Object>(emap.TableName, () =>
                        {
                            return Row["Notes"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        this.Notes = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<Object>(emap.TableName, () =>
                        {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // The converted value also goes through the typed setter, which applies
                        // the UTC conversion and passes true to SetRowValue.
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
                default:
                    // Names that are not listed, including "SurveyResponse", are handled by the
                    // base class; this method has no case that sets the relation by name.
                    base.SetProperty(propName, value);
                    break;
            }
        }


        #endregion
    }
}

namespace cyviRix.Prm.BusinessObject
{    
    using System;
    using System.Data;

    using System.Collections;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Typed wrapper over a named relation from an entity to its SurveyResponseImmunizationHistory
    /// objects, returning results as IEntityObjectList instances made by the entity map factory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SurveyResponseImmunizationHistoryRelation : ObjectRelationBase<SurveyResponseImmunizationHistory>
    {
        public SurveyResponseImmunizationHistoryRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This overload also passes update and delete rules through to the base relation.
        /// </summary>
        public SurveyResponseImmunizationHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Creates a new, empty list from the factory and copies the relation's members into it, so
        /// the caller gets a separate list marked read-only.
        /// </summary>
        public IEntityObjectList<SurveyResponseImmunizationHistory> GetReadOnlyList()
        {
            IEntityObjectList<SurveyResponseImmunizationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseImmunizationHistory>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Copies the members into a new list ordered by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<SurveyResponseImmunizationHistory> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<SurveyResponseImmunizationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseImmunizationHistory>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Several property names can be given here, and all of them are passed with the one shared
        /// sort direction.
        /// </summary>
        public IEntityObjectList<SurveyResponseImmunizationHistory> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<SurveyResponseImmunizationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseImmunizationHistory>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Ordering is left entirely to the supplied comparer, which receives the entity objects
        /// being compared.
        /// </summary>
        public IEntityObjectList<SurveyResponseImmunizationHistory> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<SurveyResponseImmunizationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseImmunizationHistory>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

		/// <summary>
		/// Filters through the base Find and casts the result; the explicit cast throws
		/// InvalidCastException if the returned list does not implement the typed interface.
		/// </summary>
		public IEntityObjectList<SurveyResponseImmunizationHistory> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<SurveyResponseImmunizationHistory>) base.Find(qualifierFormat, parameters);
        }
    }
}

namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;

    using System.Collections;
    using Neo.Core;

    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Table-level factory for SurveyResponseImmunizationHistory entities within one ObjectContext,
    /// with Guid-keyed creation and lookup, qualifier and stored-procedure queries, and reloads.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SurveyResponseImmunizationHistoryFactory : ObjectFactoryTable<SurveyResponseImmunizationHistory>
    {
        public SurveyResponseImmunizationHistoryFactory(ObjectContext context)
            :base(context)
        {  
        }
        /// <summary>
        /// Creates a new entity whose primary key is the given Guid.
        /// </summary>
        public SurveyResponseImmunizationHistory CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Reloads the entity with this key through the base ReloadObject and returns the
        /// replacement instance.
        /// </summary>
        public SurveyResponseImmunizationHistory ReplaceObject(Guid arg0)
        { 
           return base.ReloadObject(arg0);            
        }
    
        /// <summary>
        /// Looks the entity up by its Guid primary key through the base factory.
        /// </summary>
        public SurveyResponseImmunizationHistory FindObject(Guid arg0)
        { 
           return base.FindObject(arg0);            
        }



        public IEntityObjectList<SurveyResponseImmunizationHistory> Find(Qualifier q)
        {
            return base.Find(q);
        }

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same query
		/// path as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<SurveyResponseImmunizationHistory> Find(string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         	return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure and
        /// casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<SurveyResponseImmunizationHistory> FetchEntityList(string sSPName, params object[] args) 
        {
            return (IEntityObjectList<SurveyResponseImmunizationHistory>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Fetches every object of this table through the base factory and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<SurveyResponseImmunizationHistory> FindAllObjects()
        { 
           return (IEntityObjectList<SurveyResponseImmunizationHistory>) base.FindAllObjects();                  
        }

        /// <summary>
        /// Unlike FetchEntityList, this goes through the context's ReplaceEntityList for the named
        /// stored procedure rather than the factory's own query method.
        /// </summary>
        public IEntityObjectList<SurveyResponseImmunizationHistory> ReplaceEntityList(string sSPName, params object[] args) 
        {
            return (IEntityObjectList<SurveyResponseImmunizationHistory>) base.Context.ReplaceEntityList(sSPName, args);
        }

		/// <summary>
		/// Formats the qualifier the same way as Find, and passes the limit together with it to the
		/// base FindWithLimit.
		/// </summary>
		public IEntityObjectList<SurveyResponseImmunizationHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         	return (IEntityObjectList<SurveyResponseImmunizationHistory>) base.FindWithLimit(limit, q);
        }


    }

}
