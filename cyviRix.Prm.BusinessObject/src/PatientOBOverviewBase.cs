/*
 * Wraps one row of the PatientOBOverview table as an entity object, reading and writing each
 * column through GetRowValue/SetRowValue or directly through Row under the context's per-table
 * read or write lock. For a newly created row the constructor fills the two GUID columns and the
 * modification timestamp, then registers the "Patient" relation that the Patient accessor resolves
 * later. Each Int16 count has a plain property and a nullable "Null" twin that maps DBNull to null
 * and back. GetProperty, SetProperty and IsDBNullValue dispatch on column-name strings so that
 * generic framework code reaches the same columns and conversions as the typed properties.
 * LastModifiedDate is stored in UTC and handed back in local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base object for db table "PatientOBOverview".
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientOBOverviewBase : EntityObject<PatientOBOverview>
    {
        #region Constructor
        /// <summary>Constructor for internal use only.</summary>
        public PatientOBOverviewBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are written only when IsCreated is true; otherwise the row's existing
            // values are left as they are. The three assignments share one write lock on the table
            // so no reader sees a half-defaulted row.
            if (IsCreated)
            {
                // Set defaults for non-null fields.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default is guarded by a DBNull check, so a value already placed in the
                    // row before this constructor runs is kept rather than replaced.
                    if (this.Row["PatientOBOverviewUid"] == System.DBNull.Value)
                        this.Row["PatientOBOverviewUid"] = System.Guid.NewGuid();
                    // PatientUid also receives a fresh GUID when empty. Until PatientUid or
                    // Patient is set, the Patient and PatientPreferred lookups on a new row use
                    // this generated value.
                    if (this.Row["PatientUid"] == System.DBNull.Value)
                        this.Row["PatientUid"] = System.Guid.NewGuid();
                    // The timestamp is written as UtcNow to match the LastModifiedDate setter,
                    // which stores UTC, and the getter, which converts back to local time.
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                });
            }

            // Manage relations.  Note: In EntityObject, this method is very fast and does no locking.
            this.AddRelation("Patient", this.EntityMap.GetRelationInfo("Patient"));
        }
        #endregion

        #region Persistent Property Accessors
        /// <summary>Prm table column PatientOBOverviewUid, Guid, PK</summary>
        public virtual System.Guid PatientOBOverviewUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientOBOverviewUid");
            }
            set
            {
                // The key setters here and for PatientUid call SetRowValue without the trailing
                // false argument that most other column setters pass.
                SetRowValue<System.Guid>("PatientOBOverviewUid", value);
            }
        }

        /// <summary>Prm table column PatientUid, Guid, NotNull, Index</summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientUid");
            }
            set
            {
                SetRowValue<System.Guid>("PatientUid", value);
            }
        }

        /// <summary>Prm table column NumPara, Int16, NotNull</summary>
        public virtual System.Int16 NumPara
        {
            get
            {
                // Reads the column as a non-nullable Int16; callers that must tell an unset column
                // from a stored value use NumParaNull instead.
                return GetRowValue<System.Int16>("NumPara");
            }
            set
            {
                // Every Int16 count setter passes false as the third argument, as do ActiveDate,
                // InactiveDate and LastModifiedByUid.
                SetRowValue<System.Int16>("NumPara", value, false);
            }
        }

        /// <summary>Prm table column NumPara, Int16, NotNull</summary>
        public virtual System.Int16? NumParaNull
        {
            get
            {
                // The DBNull test and the read of the value happen inside one read lock, so the
                // column cannot change between the check and the read.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () =>
                {
                    object value = this.Row["NumPara"];
                    // A DBNull column yields null. Otherwise the typed NumPara getter supplies the
                    // value, e.g. a stored 2 returns (short?)2.
                    if (value == System.DBNull.Value)
                        return null;
                    else
                        return NumPara;
                });
            }
            set
            {
                // A value is routed through the NumPara setter so it takes the same SetRowValue
                // path as a direct assignment. Null bypasses that path and writes DBNull straight
                // into the row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                        NumPara = value.Value;
                    else
                        this.Row["NumPara"] = System.DBNull.Value;
                });
            }
        }

        /// <summary>Prm table column NumPreg, Int16, NotNull</summary>
        public virtual System.Int16 NumPreg
        {
            get
            {
                return GetRowValue<System.Int16>("NumPreg");
            }
            set
            {
                SetRowValue<System.Int16>("NumPreg", value, false);
            }
        }

        /// <summary>Prm table column NumPreg, Int16, NotNull</summary>
        public virtual System.Int16? NumPregNull
        {
            get
            {
                // Same DBNull-to-null mapping as NumParaNull, applied to the NumPreg column.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () =>
                {
                    object value = this.Row["NumPreg"];
                    if (value == System.DBNull.Value)
                        return null;
                    else
                        return NumPreg;
                });
            }
            set
            {
                // A non-null value goes through the NumPreg setter; null writes DBNull into the
                // row under the write lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                        NumPreg = value.Value;
                    else
                        this.Row["NumPreg"] = System.DBNull.Value;
                });
            }
        }

        /// <summary>Prm table column NumFullTerm, Int16, NotNull</summary>
        public virtual System.Int16 NumFullTerm
        {
            get
            {
                return GetRowValue<System.Int16>("NumFullTerm");
            }
            set
            {
                SetRowValue<System.Int16>("NumFullTerm", value, false);
            }
        }

        /// <summary>Prm table column NumFullTerm, Int16, NotNull</summary>
        public virtual System.Int16? NumFullTermNull
        {
            get
            {
                // Same read-locked DBNull check as the other nullable twins, applied to
                // NumFullTerm.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () =>
                {
                    object value = this.Row["NumFullTerm"];
                    if (value == System.DBNull.Value)
                        return null;
                    else
                        return NumFullTerm;
                });
            }
            set
            {
                // A non-null value goes through the NumFullTerm setter; null clears the column to
                // DBNull.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                        NumFullTerm = value.Value;
                    else
                        this.Row["NumFullTerm"] = System.DBNull.Value;
                });
            }
        }

        /// <summary>Prm table column NumPremature, Int16, NotNull</summary>
        public virtual System.Int16 NumPremature
        {
            get
            {
                return GetRowValue<System.Int16>("NumPremature");
            }
            set
            {
                SetRowValue<System.Int16>("NumPremature", value, false);
            }
        }

        /// <summary>Prm table column NumPremature, Int16, NotNull</summary>
        public virtual System.Int16? NumPrematureNull
        {
            get
            {
                // Returns null for DBNull; otherwise it returns the NumPremature getter's value.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () =>
                {
                    object value = this.Row["NumPremature"];
                    if (value == System.DBNull.Value)
                        return null;
                    else
                        return NumPremature;
                });
            }
            set
            {
                // A non-null value uses the typed setter; null writes DBNull.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                        NumPremature = value.Value;
                    else
                        this.Row["NumPremature"] = System.DBNull.Value;
                });
            }
        }

        /// <summary>Prm table column NumIA, Int16, NotNull</summary>
        public virtual System.Int16 NumIA
        {
            get
            {
                return GetRowValue<System.Int16>("NumIA");
            }
            set
            {
                SetRowValue<System.Int16>("NumIA", value, false);
            }
        }

        /// <summary>Prm table column NumIA, Int16, NotNull</summary>
        public virtual System.Int16? NumIANull
        {
            get
            {
                // Same pattern for NumIA: null when the column is DBNull, otherwise the typed
                // value.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () =>
                {
                    object value = this.Row["NumIA"];
                    if (value == System.DBNull.Value)
                        return null;
                    else
                        return NumIA;
                });
            }
            set
            {
                // A non-null value uses the NumIA setter; null clears the column.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                        NumIA = value.Value;
                    else
                        this.Row["NumIA"] = System.DBNull.Value;
                });
            }
        }

        /// <summary>Prm table column NumSA, Int16, NotNull</summary>
        public virtual System.Int16 NumSA
        {
            get
            {
                return GetRowValue<System.Int16>("NumSA");
            }
            set
            {
                SetRowValue<System.Int16>("NumSA", value, false);
            }
        }

        /// <summary>Prm table column NumSA, Int16, NotNull</summary>
        public virtual System.Int16? NumSANull
        {
            get
            {
                // Same pattern for NumSA: null when the column is DBNull, otherwise the typed
                // value.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () =>
                {
                    object value = this.Row["NumSA"];
                    if (value == System.DBNull.Value)
                        return null;
                    else
                        return NumSA;
                });
            }
            set
            {
                // A non-null value uses the NumSA setter; null clears the column.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                        NumSA = value.Value;
                    else
                        this.Row["NumSA"] = System.DBNull.Value;
                });
            }
        }

        /// <summary>Prm table column NumEctopics, Int16, NotNull</summary>
        public virtual System.Int16 NumEctopics
        {
            get
            {
                return GetRowValue<System.Int16>("NumEctopics");
            }
            set
            {
                SetRowValue<System.Int16>("NumEctopics", value, false);
            }
        }

        /// <summary>Prm table column NumEctopics, Int16, NotNull</summary>
        public virtual System.Int16? NumEctopicsNull
        {
            get
            {
                // Same pattern for NumEctopics: null when the column is DBNull, otherwise the
                // typed value.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () =>
                {
                    object value = this.Row["NumEctopics"];
                    if (value == System.DBNull.Value)
                        return null;
                    else
                        return NumEctopics;
                });
            }
            set
            {
                // A non-null value uses the NumEctopics setter; null clears the column.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                        NumEctopics = value.Value;
                    else
                        this.Row["NumEctopics"] = System.DBNull.Value;
                });
            }
        }

        /// <summary>Prm table column NumMultipleBirth, Int16, NotNull</summary>
        public virtual System.Int16 NumMultipleBirth
        {
            get
            {
                return GetRowValue<System.Int16>("NumMultipleBirth");
            }
            set
            {
                SetRowValue<System.Int16>("NumMultipleBirth", value, false);
            }
        }

        /// <summary>Prm table column NumMultipleBirth, Int16, NotNull</summary>
        public virtual System.Int16? NumMultipleBirthNull
        {
            get
            {
                // Same pattern for NumMultipleBirth: null when the column is DBNull, otherwise the
                // typed value.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () =>
                {
                    object value = this.Row["NumMultipleBirth"];
                    if (value == System.DBNull.Value)
                        return null;
                    else
                        return NumMultipleBirth;
                });
            }
            set
            {
                // A non-null value uses the NumMultipleBirth setter; null clears the column.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                        NumMultipleBirth = value.Value;
                    else
                        this.Row["NumMultipleBirth"] = System.DBNull.Value;
                });
            }
        }

        /// <summary>Prm table column NumLiving, Int16, NotNull</summary>
        public virtual System.Int16 NumLiving
        {
            get
            {
                return GetRowValue<System.Int16>("NumLiving");
            }
            set
            {
                SetRowValue<System.Int16>("NumLiving", value, false);
            }
        }

        /// <summary>Prm table column NumLiving, Int16, NotNull</summary>
        public virtual System.Int16? NumLivingNull
        {
            get
            {
                // Same pattern for NumLiving: null when the column is DBNull, otherwise the typed
                // value.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () =>
                {
                    object value = this.Row["NumLiving"];
                    if (value == System.DBNull.Value)
                        return null;
                    else
                        return NumLiving;
                });
            }
            set
            {
                // A non-null value uses the NumLiving setter; null clears the column.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                        NumLiving = value.Value;
                    else
                        this.Row["NumLiving"] = System.DBNull.Value;
                });
            }
        }

        /// <summary>Prm table column ActiveDate, DateTime, NotNull</summary>
        public virtual NeoDate ActiveDate
        {
            get
            {
                return GetRowValue<NeoDate>("ActiveDate");
            }
            set
            {
                // The row receives the NeoDate's underlying DateTime, value.DateTime, while the
                // getter reads the column back as a NeoDate.
                SetRowValue<NeoDate>("ActiveDate", value.DateTime, false);
            }
        }

        /// <summary>Prm table column InactiveDate, DateTime, NotNull</summary>
        public virtual NeoDate InactiveDate
        {
            get
            {
                return GetRowValue<NeoDate>("InactiveDate");
            }
            set
            {
                // Like ActiveDate, only the wrapped DateTime is stored in the row.
                SetRowValue<NeoDate>("InactiveDate", value.DateTime, false);
            }
        }

        /// <summary>Prm table column LastModifiedByUid, Guid, NotNull</summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid");
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>Prm table column LastModifiedDate, DateTime, NotNull</summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // MinValue is used as a sentinel and returned unconverted, so an unset date is not
                // shifted by the local offset. Any other value is treated as UTC and converted.
                // For example, 12:00 stored on a machine at UTC+2 reads as 14:00.
                System.DateTime theValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (theValue != System.DateTime.MinValue)
                    return theValue.ToLocalTime();
                else
                    return theValue;
            }
            set
            {
                // Convert.ChangeType from DateTime to DateTime returns the same value; the
                // conversion only matters for the shape of the code.
                System.DateTime theValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // MinValue is stored as is. Any other value goes through ToUniversalTime, which
                // leaves a Utc-kind value unchanged and treats a Local or Unspecified value as
                // local. For example, 14:00 local at UTC+2 is stored as 12:00.
                SetRowValue<System.DateTime>("LastModifiedDate", theValue == System.DateTime.MinValue ? theValue : theValue.ToUniversalTime());
            }
        }

        #endregion

        #region Relations

        /// <summary>
        /// Parent Patient is accessed through Prm table column PatientUid
        /// </summary>
        public virtual Patient Patient
        {
            get
            {
                // Only the key read is done under the lock. The related Patient is then fetched by
                // that key through the "Patient" relation registered in the constructor.
                object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["PatientUid"]);
                // A DBNull PatientUid means no parent, so null is returned without a lookup.
                if (value != System.DBNull.Value)
                    return (Patient)GetRelatedObject("Patient", value);
                else
                    return null;
            }
            set
            {
                // The related object is linked by column names: this row's PatientUid and the
                // Patient's PersonUid. Patient and PatientPreferred share the same setter logic.
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }

        /// <summary>
        /// Parent Patient that will return an object preferentially from the cache.
        /// </summary>
        public virtual Patient PatientPreferred
        {
            get
            {
                // Unlike Patient, both the key read and the table lookup run inside the read lock.
                // The lookup goes through GetObjectFromTable with LoadRules.Preferred rather than
                // through the registered relation.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = this.Row["PatientUid"];
                    if (value != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<Patient>(value, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }

        #endregion

        #region Misc

        /// <summary>
        /// Return true if a particular column is null in the database.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // All column checks run under one read lock on the table.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName)
                {
                    case "PatientOBOverviewUid": return (Row["PatientOBOverviewUid"] == System.DBNull.Value);
                    case "PatientUid": return (Row["PatientUid"] == System.DBNull.Value);
                    case "NumPara": return (Row["NumPara"] == System.DBNull.Value);
                    case "NumPreg": return (Row["NumPreg"] == System.DBNull.Value);
                    case "NumFullTerm": return (Row["NumFullTerm"] == System.DBNull.Value);
                    case "NumPremature": return (Row["NumPremature"] == System.DBNull.Value);
                    case "NumIA": return (Row["NumIA"] == System.DBNull.Value);
                    case "NumSA": return (Row["NumSA"] == System.DBNull.Value);
                    case "NumEctopics": return (Row["NumEctopics"] == System.DBNull.Value);
                    case "NumMultipleBirth": return (Row["NumMultipleBirth"] == System.DBNull.Value);
                    case "NumLiving": return (Row["NumLiving"] == System.DBNull.Value);
                    case "ActiveDate": return (Row["ActiveDate"] == System.DBNull.Value);
                    case "InactiveDate": return (Row["InactiveDate"] == System.DBNull.Value);
                    case "LastModifiedByUid": return (Row["LastModifiedByUid"] == System.DBNull.Value);
                    case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value);
                    // An unrecognized name, including the relation name "Patient", returns false
                    // here and is not passed to the base class.
                    default: return false;
                }
            });
        }

        /// <summary>
        /// True if all non-nullable columns are set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Only the two GUID columns are checked. Because the constructor fills both for a
                // new row, a freshly created object is complete at once, and no lock is taken for
                // these reads.
                return 
                (Row["PatientOBOverviewUid"] != System.DBNull.Value &&
                Row["PatientUid"] != System.DBNull.Value);
            }
        }

        /// <summary>
        /// Return the value for the corresponding property.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // The Row DBNull checks in this switch run without taking the table lock; only the
            // typed getters they call into do their own locking.
            switch (propName)
            {
                // The GUID columns and LastModifiedByUid are returned directly through their typed
                // getters, with no DBNull check.
                case "PatientOBOverviewUid": return PatientOBOverviewUid;
                case "PatientUid": return PatientUid;
                // Nullable columns return null for DBNull and otherwise a boxed typed value. For
                // example, a stored 3 comes back as a boxed Int16 3, not an Int32.
                case "NumPara": return (Row["NumPara"] == System.DBNull.Value ? null : (object)NumPara);
                case "NumPreg": return (Row["NumPreg"] == System.DBNull.Value ? null : (object)NumPreg);
                case "NumFullTerm": return (Row["NumFullTerm"] == System.DBNull.Value ? null : (object)NumFullTerm);
                case "NumPremature": return (Row["NumPremature"] == System.DBNull.Value ? null : (object)NumPremature);
                case "NumIA": return (Row["NumIA"] == System.DBNull.Value ? null : (object)NumIA);
                case "NumSA": return (Row["NumSA"] == System.DBNull.Value ? null : (object)NumSA);
                case "NumEctopics": return (Row["NumEctopics"] == System.DBNull.Value ? null : (object)NumEctopics);
                case "NumMultipleBirth": return (Row["NumMultipleBirth"] == System.DBNull.Value ? null : (object)NumMultipleBirth);
                case "NumLiving": return (Row["NumLiving"] == System.DBNull.Value ? null : (object)NumLiving);
                // Date columns come back as boxed NeoDate values, or null when DBNull.
                case "ActiveDate": return (Row["ActiveDate"] == System.DBNull.Value ? null : (object)ActiveDate);
                case "InactiveDate": return (Row["InactiveDate"] == System.DBNull.Value ? null : (object)InactiveDate);
                case "LastModifiedByUid": return LastModifiedByUid;
                // The value passes through the LastModifiedDate getter, so it is already converted
                // to local time.
                case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate);
                // "Patient" resolves the related object through the Patient property, which
                // returns null when PatientUid is DBNull.
                case "Patient": return Patient;
                // Any other name is handled by the base class, which this switch does not supply.
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Set the value for the corresponding property.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // The GUID columns and LastModifiedByUid map null to Guid.Empty. Every other column
            // maps null to DBNull under the write lock and otherwise converts the value with
            // Convert.ChangeType. That call throws for input it cannot convert, so an exception
            // reaches the caller and the column is left unchanged.
            switch (propName)
            {
                case "PatientOBOverviewUid":
                    // Convert.ChangeType cannot turn a string or another type into a Guid, so a
                    // GUID written as text makes this assignment throw. A null value becomes
                    // Guid.Empty.
                    PatientOBOverviewUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                    break;
                case "PatientUid":
                    PatientUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                    break;
                case "NumPara":
                    // Null clears the column directly instead of going through the typed setter,
                    // because the typed setter cannot accept null.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumPara"] = System.DBNull.Value);
                    else
                        NumPara = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "NumPreg":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumPreg"] = System.DBNull.Value);
                    else
                        NumPreg = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "NumFullTerm":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumFullTerm"] = System.DBNull.Value);
                    else
                        NumFullTerm = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "NumPremature":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumPremature"] = System.DBNull.Value);
                    else
                        NumPremature = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "NumIA":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumIA"] = System.DBNull.Value);
                    else
                        NumIA = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "NumSA":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumSA"] = System.DBNull.Value);
                    else
                        NumSA = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "NumEctopics":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumEctopics"] = System.DBNull.Value);
                    else
                        NumEctopics = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "NumMultipleBirth":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumMultipleBirth"] = System.DBNull.Value);
                    else
                        NumMultipleBirth = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "NumLiving":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumLiving"] = System.DBNull.Value);
                    else
                        NumLiving = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "ActiveDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActiveDate"] = System.DBNull.Value);
                    else
                        ActiveDate = new NeoDate(value);
                    break;
                case "InactiveDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InactiveDate"] = System.DBNull.Value);
                    else
                        InactiveDate = new NeoDate(value);
                    break;
                case "LastModifiedByUid":
                    // Null becomes Guid.Empty rather than DBNull, matching how the key columns are
                    // handled.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                // Names not matched above, including "Patient", are forwarded to the base class.
                default: base.SetProperty(propName, value); break;
            }
        }

        #endregion
    }
}
