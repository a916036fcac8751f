/*
 * Maps one care-plan DataRow onto typed properties for the Neo entity framework, together with a
 * relation wrapper for lists of these objects and a factory that creates, loads and searches them.
 * When a new object is created, the constructor fills any empty key, flag and timestamp columns,
 * then registers four child collections and four single-object links by relation name. Column
 * getters and setters go through GetRowValue and SetRowValue, and many raw Row accesses are
 * wrapped in the context's read or write lock keyed by the table name. IsDBNullValue, GetProperty
 * and SetProperty give string-keyed access to the same columns. The CreatedDateTime and
 * LastModifiedDate columns are kept in UTC in the row and shown in local time.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base class for one care-plan row; its generic argument PatientCP_CarePlan is the type
    /// that the factory and the relation class below hand back to callers.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class PatientCP_CarePlanBase : Neo.Framework.EntityObject<PatientCP_CarePlan>
    {
        #region Constructor
        /// <summary>
        /// Wraps the given row in the given context. Default filling happens only when IsCreated is
        /// true, so otherwise the row keeps the values it came with, including DBNull. Relation
        /// setup runs in both cases, and the four child relation fields are assigned only here, so
        /// their properties return null until this constructor has finished.
        /// </summary>
        public PatientCP_CarePlanBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                // All defaults are written under one write lock on the table name, so the null
                // checks and assignments happen together with respect to other users of that lock.
                // Each column is filled only if it is still DBNull, so values the caller already
                // put in the row are kept.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() =>
                {
                    // A missing primary key gets a fresh random Guid.
                    if (base.Row["PatientCP_CarePlanUid"] == (object)DBNull.Value)
                        base.Row["PatientCP_CarePlanUid"] = (object)System.Guid.NewGuid();
                    // The IsDelete and Inactive flags start as false, which also satisfies two of
                    // the six columns that IsComplete requires.
                    if (base.Row["IsDelete"] == (object)DBNull.Value)
                        base.Row["IsDelete"] = (object)false;
                    if (base.Row["Inactive"] == (object)DBNull.Value)
                        base.Row["Inactive"] = (object)false;
                    // All three timestamps take UtcNow, matching the UTC storage that the
                    // CreatedDateTime and LastModifiedDate getters convert back to local time.
                    // Each call reads the clock on its own, so the three values can differ
                    // slightly.
                    if (base.Row["CreatedDate"] == (object)DBNull.Value)
                        base.Row["CreatedDate"] = (object)System.DateTime.UtcNow;
                    if (base.Row["CreatedDateTime"] == (object)DBNull.Value)
                        base.Row["CreatedDateTime"] = (object)System.DateTime.UtcNow;
                    if (base.Row["LastModifiedDate"] == (object)DBNull.Value)
                        base.Row["LastModifiedDate"] = (object)System.DateTime.UtcNow;
                }));
            }
            // Each child collection is built with update rule None and delete rule Cascade, then
            // registered with the relation info from the entity map. The same name string is used
            // for the wrapper, the registration and the map lookup, so renaming one means renaming
            // all three.
            this._PatientCP_CareTeamPatientCP_CarePlan = new PatientCP_CareTeamRelation((IEntityObject)this, "PatientCP_CareTeamPatientCP_CarePlan", Rule.None, Rule.Cascade);
            this.AddRelation<PatientCP_CareTeam>("PatientCP_CareTeamPatientCP_CarePlan", base.EntityMap.GetRelationInfo("PatientCP_CareTeamPatientCP_CarePlan"), (ObjectRelationBase<PatientCP_CareTeam>)this._PatientCP_CareTeamPatientCP_CarePlan);
            this._PatientCP_GoalHistoryPatientCP_CarePlan = new PatientCP_GoalHistoryRelation((IEntityObject)this, "PatientCP_GoalHistoryPatientCP_CarePlan", Rule.None, Rule.Cascade);
            this.AddRelation<PatientCP_GoalHistory>("PatientCP_GoalHistoryPatientCP_CarePlan", base.EntityMap.GetRelationInfo("PatientCP_GoalHistoryPatientCP_CarePlan"), (ObjectRelationBase<PatientCP_GoalHistory>)this._PatientCP_GoalHistoryPatientCP_CarePlan);
            this._PatientCP_HealthConcernHistoryPatientCP_CarePlan = new PatientCP_HealthConcernHistoryRelation((IEntityObject)this, "PatientCP_HealthConcernHistoryPatientCP_CarePlan", Rule.None, Rule.Cascade);
            this.AddRelation<PatientCP_HealthConcernHistory>("PatientCP_HealthConcernHistoryPatientCP_CarePlan", base.EntityMap.GetRelationInfo("PatientCP_HealthConcernHistoryPatientCP_CarePlan"), (ObjectRelationBase<PatientCP_HealthConcernHistory>)this._PatientCP_HealthConcernHistoryPatientCP_CarePlan);
            this._PatientCP_InterventionHistoryPatientCP_CarePlan = new PatientCP_InterventionHistoryRelation((IEntityObject)this, "PatientCP_InterventionHistoryPatientCP_CarePlan", Rule.None, Rule.Cascade);
            this.AddRelation<PatientCP_InterventionHistory>("PatientCP_InterventionHistoryPatientCP_CarePlan", base.EntityMap.GetRelationInfo("PatientCP_InterventionHistoryPatientCP_CarePlan"), (ObjectRelationBase<PatientCP_InterventionHistory>)this._PatientCP_InterventionHistoryPatientCP_CarePlan);
            // The four single-object links are registered by name only, with no wrapper field;
            // their objects are reached through the CP_CarePlan, Patient, Provider and Visit
            // properties below.
            this.AddRelation("CP_CarePlan", base.EntityMap.GetRelationInfo("CP_CarePlan"));
            this.AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
            this.AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
            this.AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
        }
        #endregion

        #region Columns
        /// <summary>
        /// Patient CarePlan object unique identifier.
        /// </summary>
        public virtual System.Guid PatientCP_CarePlanUid
        {
            get
            {
                // Getters here pass false as the second argument; only IsDelete, Inactive,
                // CreatedDateTime and LastModifiedDate pass true.
                return this.GetRowValue<System.Guid>("PatientCP_CarePlanUid", false);
            }
            set
            {
                // True is passed as the last SetRowValue argument for the key, PatientUid,
                // IsDelete, Inactive, CreatedDate, CreatedDateTime and LastModifiedDate; every
                // other setter passes false.
                this.SetRowValue<System.Guid>("PatientCP_CarePlanUid", (object)value, true);
            }
        }

        /// <summary>
        /// Patient
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("PatientUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PatientUid", (object)value, true);
            }
        }

        /// <summary>
        /// Provider
        /// </summary>
        public virtual System.Guid ProviderUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ProviderUid", false);
            }
            set
            {
                // ProviderUid is optional: it passes false here and is not among the columns
                // IsComplete checks.
                this.SetRowValue<System.Guid>("ProviderUid", (object)value, false);
            }
        }

        /// <summary>
        /// CarePlan Type
        /// </summary>
        public virtual System.Guid CP_CarePlanUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("CP_CarePlanUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("CP_CarePlanUid", (object)value, false);
            }
        }

        /// <summary>
        /// Enum column stored as Int16. A DBNull cell is handled by CarePlanTypeNull and
        /// GetProperty, which check the row before they call this getter.
        /// </summary>
        public virtual PatientCP_CarePlanBase.CarePlanTypes CarePlanType
        {
            get
            {
                return this.GetRowValue<PatientCP_CarePlanBase.CarePlanTypes>("CarePlanType", false);
            }
            set
            {
                this.SetRowValue<PatientCP_CarePlanBase.CarePlanTypes>("CarePlanType", (object)value, false);
            }
        }

        /// <summary>
        /// Nullable view of CarePlanType. The raw cell is checked under the read lock, and only a
        /// non-null cell is read again through CarePlanType, so callers can tell a missing value
        /// from Default, which is 0.
        /// </summary>
        public virtual PatientCP_CarePlanBase.CarePlanTypes? CarePlanTypeNull
        {
            get
            {
                object obj = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,
                    delegate()
                    {
                        return Row["CarePlanType"];
                    });
                if (obj == DBNull.Value)
                    return null;
                return new PatientCP_CarePlanBase.CarePlanTypes?(this.CarePlanType);
            }
            set
            {
                // A null value writes DBNull straight into the row. Any other value goes through
                // the CarePlanType setter, which runs while this write lock is already held.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    new Action(delegate()
                    {
                        if (!value.HasValue)
                            Row["CarePlanType"] = DBNull.Value;
                        else
                            this.CarePlanType = value.Value;
                    }));
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        public virtual System.String Name
        {
            get
            {
                return this.GetRowValue<System.String>("Name", false);
            }
            set
            {
                this.SetRowValue<System.String>("Name", (object)value, false);
            }
        }

        /// <summary>
        /// Notes
        /// </summary>
        public virtual System.String Notes
        {
            get
            {
                return this.GetRowValue<System.String>("Notes", false);
            }
            set
            {
                this.SetRowValue<System.String>("Notes", (object)value, false);
            }
        }

        /// <summary>
        /// Visit
        /// </summary>
        public virtual System.Guid VisitUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("VisitUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("VisitUid", (object)value, false);
            }
        }

        /// <summary>
        /// IsDelete
        /// </summary>
        public virtual System.Boolean IsDelete
        {
            // Set to false by the constructor on a new object when the cell is empty.
            get
            {
                return this.GetRowValue<System.Boolean>("IsDelete", true);
            }
            set
            {
                this.SetRowValue<System.Boolean>("IsDelete", (object)value, true);
            }
        }

        /// <summary>
        /// Inactive
        /// </summary>
        public virtual System.Boolean Inactive
        {
            get
            {
                return this.GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                this.SetRowValue<System.Boolean>("Inactive", (object)value, true);
            }
        }

        /// <summary>
        /// CreatedDate
        /// </summary>
        public virtual NeoDate CreatedDate
        {
            get
            {
                return this.GetRowValue<Neo.Core.NeoDate>("CreatedDate", false);
            }
            set
            {
                // The NeoDate is stored as its DateTime part, without the UTC conversion that
                // CreatedDateTime applies.
                this.SetRowValue<Neo.Core.NeoDate>("CreatedDate", (object)value.DateTime, true);
            }
        }

        /// <summary>
        /// CreatedDateTime
        /// </summary>
        public virtual System.DateTime CreatedDateTime
        {
            get
            {
                // Stored as UTC and returned as local time; DateTime.MinValue is passed through
                // unchanged as the no-value result. For example, at a local offset of UTC+2, a
                // stored 07:00 is returned as 09:00.
                System.DateTime dateTime1 = this.GetRowValue<System.DateTime>("CreatedDateTime", true);
                if (!(dateTime1 == DateTime.MinValue))
                    return dateTime1.ToLocalTime();
                return dateTime1;
            }
            set
            {
                // Convert.ChangeType on a value that is already a DateTime gives the same value
                // back, so this line only boxes and unboxes it.
                System.DateTime dateTime1 = (System.DateTime)Convert.ChangeType((object)value, typeof(System.DateTime));
                // ToUniversalTime treats Local and Unspecified kinds as local time and leaves the
                // Utc kind unchanged, so 09:00 local at UTC+2 is stored as 07:00. MinValue is kept
                // as it is, so it reads back as MinValue instead of being shifted.
                object obj = (object)(dateTime1 == DateTime.MinValue ? dateTime1 : dateTime1.ToUniversalTime());
                this.SetRowValue<System.DateTime>("CreatedDateTime", obj, true);
            }
        }

        /// <summary>
        /// InactiveDate
        /// </summary>
        public virtual NeoDate InactiveDate
        {
            get
            {
                return this.GetRowValue<Neo.Core.NeoDate>("InactiveDate", false);
            }
            set
            {
                // Same storage as CreatedDate, but with false as the last argument and no default
                // from the constructor.
                this.SetRowValue<Neo.Core.NeoDate>("InactiveDate", (object)value.DateTime, false);
            }
        }

        /// <summary>
        /// LastModifiedByUid
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                // Not filled by the constructor, unlike LastModifiedDate.
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", (object)value, false);
            }
        }

        /// <summary>
        /// LastModifiedDate
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // Same round trip as CreatedDateTime: the value is stored in UTC, returned in
                // local time, and MinValue is returned untouched.
                System.DateTime dateTime1 = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (!(dateTime1 == DateTime.MinValue))
                    return dateTime1.ToLocalTime();
                return dateTime1;
            }
            set
            {
                System.DateTime dateTime1 = (System.DateTime)Convert.ChangeType((object)value, typeof(System.DateTime));
                object obj = (object)(dateTime1 == DateTime.MinValue ? dateTime1 : dateTime1.ToUniversalTime());
                this.SetRowValue<System.DateTime>("LastModifiedDate", obj, true);
            }
        }
        #endregion

        #region Relations
        public virtual ListCP_CarePlan CP_CarePlan
        {
            get
            {
                // The foreign key is read under the read lock, and the related object is then
                // resolved outside the lock through GetRelatedObject. An empty key yields null
                // without any lookup.
                object valueObject =
                    this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,
                        delegate()
                        {
                            return Row["CP_CarePlanUid"];
                        });
                if (valueObject != DBNull.Value)
                    return (ListCP_CarePlan)this.GetRelatedObject("ListCP_CarePlan", valueObject);
                return null;
            }
            set
            {
                // Links by column pair: the local CP_CarePlanUid is matched to the related
                // object's CP_CarePlanUid.
                this.SetRelatedObject((IEntityObject)value, "CP_CarePlanUid", "CP_CarePlanUid");
            }
        }

        public virtual ListCP_CarePlan CP_CarePlanPreferred
        {
            get
            {
                // Preferred variant: the key read and the lookup both happen inside the read lock,
                // and the object comes straight from the context with LoadRules.Preferred rather
                // than through the registered relation. Its setter is the same as the plain
                // property's setter.
                return
                    this.Context.EntityObjectLock.PerformUsingReadLock<ListCP_CarePlan>(emap.TableName,
                        delegate()
                        {
                            object valueObject = Row["CP_CarePlanUid"];
                            if (valueObject != DBNull.Value)
                                return Context.GetObjectFromTable<ListCP_CarePlan>(valueObject, ObjectContext.LoadRules.Preferred);
                            return (ListCP_CarePlan)null;
                        });
            }
            set
            {
                this.SetRelatedObject((IEntityObject)value, "CP_CarePlanUid", "CP_CarePlanUid");
            }
        }

        public virtual Patient Patient
        {
            get
            {
                object valueObject =
                    this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,
                        delegate()
                        {
                            return Row["PatientUid"];
                        });
                if (valueObject != DBNull.Value)
                    return (Patient)this.GetRelatedObject("Patient", valueObject);
                return null;
            }
            set
            {
                // The patient key is matched to the related object's PersonUid column, not to a
                // PatientUid column.
                this.SetRelatedObject((IEntityObject)value, "PatientUid", "PersonUid");
            }
        }

        public virtual Patient PatientPreferred
        {
            get
            {
                // Same pattern as CP_CarePlanPreferred, using the PatientUid column.
                return this.Context.EntityObjectLock.PerformUsingReadLock<Patient>(emap.TableName,
                    delegate()
                    {
                        object valueObject = Row["PatientUid"];
                        if (valueObject != DBNull.Value)
                            return Context.GetObjectFromTable<Patient>(valueObject, ObjectContext.LoadRules.Preferred);
                        return (Patient)null;
                    });
            }
            set
            {
                this.SetRelatedObject((IEntityObject)value, "PatientUid", "PersonUid");
            }
        }

        public virtual Provider Provider
        {
            get
            {
                object valueObject =
                    this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,
                        delegate()
                        {
                            return Row["ProviderUid"];
                        });
                if (valueObject != DBNull.Value)
                    return (Provider)this.GetRelatedObject("Provider", valueObject);
                return null;
            }
            set
            {
                // As with Patient, the provider key is matched to the related object's PersonUid
                // column.
                this.SetRelatedObject((IEntityObject)value, "ProviderUid", "PersonUid");
            }
        }

        public virtual Provider ProviderPreferred
        {
            get
            {
                return
                    this.Context.EntityObjectLock.PerformUsingReadLock<Provider>(emap.TableName,
                        delegate()
                        {
                            object valueObject = Row["ProviderUid"];
                            if (valueObject != DBNull.Value)
                                return Context.GetObjectFromTable<Provider>(valueObject, ObjectContext.LoadRules.Preferred);
                            return (Provider)null;
                        });
            }
            set
            {
                this.SetRelatedObject((IEntityObject)value, "ProviderUid", "PersonUid");
            }
        }

        public virtual Visit Visit
        {
            get
            {
                object valueObject =
                    this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,
                        delegate()
                        {
                            return Row["VisitUid"];
                        });
                if (valueObject != DBNull.Value)
                    return (Visit)this.GetRelatedObject("Visit", valueObject);
                return null;
            }
            set
            {
                // The visit key is matched to a column of the same name on the related object.
                this.SetRelatedObject((IEntityObject)value, "VisitUid", "VisitUid");
            }
        }

        public virtual Visit VisitPreferred
        {
            get
            {
                return
                    this.Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName,
                        delegate()
                        {
                            object valueObject = Row["VisitUid"];
                            if (valueObject != DBNull.Value)
                                return Context.GetObjectFromTable<Visit>(valueObject, ObjectContext.LoadRules.Preferred);
                            return (Visit)null;
                        });
            }
            set
            {
                this.SetRelatedObject((IEntityObject)value, "VisitUid", "VisitUid");
            }
        }

        /// <summary>
        /// Each child relation wrapper is assigned once in the constructor and is returned as the
        /// same instance on every read; none of them has a setter.
        /// </summary>
        PatientCP_CareTeamRelation _PatientCP_CareTeamPatientCP_CarePlan;
        public PatientCP_CareTeamRelation PatientCP_CareTeamPatientCP_CarePlan
        {
            get { return this._PatientCP_CareTeamPatientCP_CarePlan; }
        }
        PatientCP_GoalHistoryRelation _PatientCP_GoalHistoryPatientCP_CarePlan;
        public PatientCP_GoalHistoryRelation PatientCP_GoalHistoryPatientCP_CarePlan
        {
            get { return this._PatientCP_GoalHistoryPatientCP_CarePlan; }
        }
        PatientCP_HealthConcernHistoryRelation _PatientCP_HealthConcernHistoryPatientCP_CarePlan;
        public PatientCP_HealthConcernHistoryRelation PatientCP_HealthConcernHistoryPatientCP_CarePlan
        {
            get { return this._PatientCP_HealthConcernHistoryPatientCP_CarePlan; }
        }
        PatientCP_InterventionHistoryRelation _PatientCP_InterventionHistoryPatientCP_CarePlan;
        public PatientCP_InterventionHistoryRelation PatientCP_InterventionHistoryPatientCP_CarePlan
        {
            get { return this._PatientCP_InterventionHistoryPatientCP_CarePlan; }
        }
        #endregion

        #region EntityObject Methods

        public override bool IsDBNullValue(System.String propName)
        {
            // Checks one column for DBNull under the read lock. Only the fifteen column names
            // listed below are recognised. Any other name, including relation names such as
            // Patient, returns false instead of going to the base class.
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,
                delegate()
                {
                    switch (propName)
                    {
                        case "PatientCP_CarePlanUid":
                            return Row["PatientCP_CarePlanUid"] == DBNull.Value;
                        case "PatientUid":
                            return Row["PatientUid"] == DBNull.Value;
                        case "ProviderUid":
                            return Row["ProviderUid"] == DBNull.Value;
                        case "CP_CarePlanUid":
                            return Row["CP_CarePlanUid"] == DBNull.Value;
                        case "CarePlanType":
                            return Row["CarePlanType"] == DBNull.Value;
                        case "Name":
                            return Row["Name"] == DBNull.Value;
                        case "Notes":
                            return Row["Notes"] == DBNull.Value;
                        case "VisitUid":
                            return Row["VisitUid"] == DBNull.Value;
                        case "IsDelete":
                            return Row["IsDelete"] == DBNull.Value;
                        case "Inactive":
                            return Row["Inactive"] == DBNull.Value;
                        case "CreatedDate":
                            return Row["CreatedDate"] == DBNull.Value;
                        case "CreatedDateTime":
                            return Row["CreatedDateTime"] == DBNull.Value;
                        case "InactiveDate":
                            return Row["InactiveDate"] == DBNull.Value;
                        case "LastModifiedByUid":
                            return Row["LastModifiedByUid"] == DBNull.Value;
                        case "LastModifiedDate":
                            return Row["LastModifiedDate"] == DBNull.Value;
                        default:
                            return false;
                    }
                });
        }

        public override bool IsComplete
        {
            get
            {
                // True when all six required columns hold values. A new object gets five of them
                // from the constructor, so it stays incomplete until PatientUid is set. Unlike
                // IsDBNullValue, these reads take no lock.
                return Row["PatientCP_CarePlanUid"] != DBNull.Value
                     && Row["PatientUid"] != DBNull.Value
                     && Row["IsDelete"] != DBNull.Value
                     && Row["Inactive"] != DBNull.Value
                     && Row["CreatedDate"] != DBNull.Value
                     && Row["CreatedDateTime"] != DBNull.Value;
            }
        }


        public override System.Object GetProperty(System.String propName)
        {
            // Name-based read of columns and single-object relations. Nullable columns return null
            // on DBNull, so a missing value is not turned into a default. Guid columns and
            // relation names go straight to their properties without that check. Any other name,
            // including the four child relation names, falls through to the base class. The Row
            // checks here take no lock.
            switch (propName)
            {
                case "PatientCP_CarePlanUid":
                    return (object)this.PatientCP_CarePlanUid;
                case "PatientUid":
                    return (object)this.PatientUid;
                case "ProviderUid":
                    return (object)this.ProviderUid;
                case "CP_CarePlanUid":
                    return (object)this.CP_CarePlanUid;
                case "CarePlanType":
                    if (Row["CarePlanType"] == DBNull.Value)
                        return (object)null;
                    return (object)this.CarePlanType;
                case "Name":
                    if (Row["Name"] == DBNull.Value)
                        return (object)null;
                    return (object)this.Name;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value)
                        return (object)null;
                    return (object)this.Notes;
                case "VisitUid":
                    return (object)this.VisitUid;
                case "IsDelete":
                    if (Row["IsDelete"] == DBNull.Value)
                        return (object)null;
                    return (object)this.IsDelete;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                        return (object)null;
                    return (object)this.Inactive;
                case "CreatedDate":
                    if (Row["CreatedDate"] == DBNull.Value)
                        return (object)null;
                    return (object)this.CreatedDate;
                case "CreatedDateTime":
                    if (Row["CreatedDateTime"] == DBNull.Value)
                        return (object)null;
                    return (object)this.CreatedDateTime;
                case "InactiveDate":
                    if (Row["InactiveDate"] == DBNull.Value)
                        return (object)null;
                    return (object)this.InactiveDate;
                case "LastModifiedByUid":
                    return (object)this.LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return (object)null;
                    return (object)this.LastModifiedDate;
                case "CP_CarePlan":
                    return (object)this.CP_CarePlan;
                case "Patient":
                    return (object)this.Patient;
                case "Provider":
                    return (object)this.Provider;
                case "Visit":
                    return (object)this.Visit;
                default:
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(System.String propName, System.Object value)
        {
            // Name-based write with a conversion for each type. Null clears nullable columns to
            // DBNull under the write lock and bypasses their property setters, while for Guid
            // columns null becomes Guid.Empty. Any other name goes to the base class.
            switch (propName)
            {
                case "PatientCP_CarePlanUid":
                    // Guid does not implement IConvertible, so Convert.ChangeType accepts only a
                    // value that is already a Guid; a string key makes it throw
                    // InvalidCastException.
                    this.PatientCP_CarePlanUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "PatientUid":
                    this.PatientUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ProviderUid":
                    this.ProviderUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "CP_CarePlanUid":
                    this.CP_CarePlanUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "CarePlanType":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                            delegate()
                            {
                                // The assignment expression is returned only because this generic
                                // lock overload needs a result; the result is not used.
                                return Row["CarePlanType"] = (object)DBNull.Value;
                            });
                    else
                        this.CarePlanType = (PatientCP_CarePlanBase.CarePlanTypes)Convert.ChangeType(value, typeof(Int16));
                    break;
                case "Name":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                            delegate()
                            {
                                return Row["Name"] = (object)DBNull.Value;
                            });
                    else
                        this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Notes":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                            delegate()
                            {
                                return Row["Notes"] = (object)DBNull.Value;
                            });
                    else
                        this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "VisitUid":
                    this.VisitUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "IsDelete":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                            delegate()
                            {
                                return Row["IsDelete"] = (object)DBNull.Value;
                            });
                    else
                        this.IsDelete = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "Inactive":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                            delegate()
                            {
                                return Row["Inactive"] = (object)DBNull.Value;
                            });
                    else
                        this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "CreatedDate":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                            delegate()
                            {
                                return Row["CreatedDate"] = (object)DBNull.Value;
                            });
                    else
                        this.CreatedDate = new Neo.Core.NeoDate(value);
                    break;
                case "CreatedDateTime":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                            delegate()
                            {
                                return Row["CreatedDateTime"] = (object)DBNull.Value;
                            });
                    else
                        this.CreatedDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "InactiveDate":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                            delegate()
                            {
                                return Row["InactiveDate"] = (object)DBNull.Value;
                            });
                    else
                        this.InactiveDate = new Neo.Core.NeoDate(value);
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,
                            delegate()
                            {
                                return Row["LastModifiedDate"] = (object)DBNull.Value;
                            });
                    else
                        this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
        #region Inner Classes
        /// <summary>
        /// Stored as Int16, with Default equal to 0 and FND equal to 1; these are the numbers
        /// SetProperty converts from.
        /// </summary>
        public enum CarePlanTypes : short
        {
            Default,
            FND,
        }

        #endregion
    }

    #region Orderby Entity List
    /// <summary>
    /// Typed wrapper over a relation whose members are care plans. Each list method asks the entity
    /// map factory for a new typed list and has the base class fill it, so callers get an
    /// IEntityObjectList of PatientCP_CarePlan.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class PatientCP_CarePlanRelation : Neo.Framework.ObjectRelationBase<PatientCP_CarePlan>
    {
        public PatientCP_CarePlanRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        /// <summary>
        /// This overload takes update and delete rules, in the way the entity constructor above
        /// passes None and Cascade for its own child relations.
        /// </summary>
        public PatientCP_CarePlanRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        public IEntityObjectList<PatientCP_CarePlan> GetReadOnlyList()
        {
            IEntityObjectList<PatientCP_CarePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_CarePlan>();
            // The base class both fills the new list and makes it read-only.
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// One of three sort overloads: by one property name, by several property names in one
        /// direction, or by a comparer the caller supplies.
        /// </summary>
        public IEntityObjectList<PatientCP_CarePlan> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<PatientCP_CarePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_CarePlan>();
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<PatientCP_CarePlan> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<PatientCP_CarePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_CarePlan>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<PatientCP_CarePlan> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<PatientCP_CarePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_CarePlan>();
            base.CopyToListAndSort(list, comparer);
            return list;
        }
        public IEntityObjectList<PatientCP_CarePlan> Find(string qualifierFormat, params object[] parameters)
        {
            // Casts the base result to the typed list interface; a result of any other type would
            // make this cast throw InvalidCastException.
            return (IEntityObjectList<PatientCP_CarePlan>)base.Find(qualifierFormat, parameters);
        }

    }
    #endregion
    #region PatientCP_CarePlanFactory
    /// <summary>
    /// Typed front end for the table factory. Primary-key calls wrap the single Guid in a
    /// one-element object array, and the string search helpers build a Qualifier from a format and
    /// parameters before they call the base search.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class PatientCP_CarePlanFactory : Neo.Framework.ObjectFactoryTable<PatientCP_CarePlan>
    {
        public PatientCP_CarePlanFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Creates new Patient CarePlan object and sets the property values of the object to the initial values defined by data source.
        /// </summary>
        /// <param name="pkvalue">Patient CarePlan object unique identifier.</param>
        /// <returns>The new PatientCP_CarePlan object.</returns>
        public PatientCP_CarePlan CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Search the database with the primary key and sets the return PatientCP_CarePlan object property values with records from the database.
        /// </summary>
        /// <param name="arg0">Patient CarePlan object unique identifier.</param>
        /// <returns>An object from the database or creates a new object with initial values from datasource.</returns>
        public PatientCP_CarePlan ReplaceObject(System.Guid arg0)
        {
            // Delegates to ReloadObject, not to a method named ReplaceObject, with the key wrapped
            // in an array.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Search the database with the primary key and sets the PatientCP_CarePlan object property values with records from the database. 
        /// </summary>
        /// <param name="arg0">Patient CarePlan object unique identifier.</param>
        /// <returns>An object from the database or null if not found.</returns>
        public new PatientCP_CarePlan FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Fetches records from the database using the search criteria specified in the format syntax.
        /// </summary>
        /// <param name="q">A qualifier object defining the search parameters.</param>
        /// <returns>A list with the search results.</returns>
        public new IEntityObjectList<PatientCP_CarePlan> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<PatientCP_CarePlan> Find(string qualifierFormat, params object[] parameters)
        {
            // The format and parameters go to Qualifier.Format, producing the same kind of
            // qualifier that Find(Qualifier) takes.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }


        public IEntityObjectList<PatientCP_CarePlan> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments through FindStoredProcedure
            // and casts the result. ReplaceEntityList below takes the same inputs but goes through
            // the context instead.
            return (IEntityObjectList<PatientCP_CarePlan>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<PatientCP_CarePlan> FindAllObjects()
        {
            return (IEntityObjectList<PatientCP_CarePlan>)base.FindAllObjects();
        }

        public IEntityObjectList<PatientCP_CarePlan> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the factory's context rather than the factory base, then casts the
            // result to the typed list.
            return (IEntityObjectList<PatientCP_CarePlan>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Search the database and return a list of entity object given a qualifier, max rows returned and return type.
        /// </summary>
        /// <param name="limit">Max rows to return from the search.</param>
        /// <param name="qualifierFormat">Format template for the qualifier.</param>
        /// <param name="parameters">Parameters for the qualifier.</param>
        /// <returns>The list of object that was found.</returns>
        public IEntityObjectList<PatientCP_CarePlan> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built the same way as in Find, and the limit is passed unchanged to
            // the base FindWithLimit.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<PatientCP_CarePlan>)base.FindWithLimit(limit, qualifier);
        }

    }
    #endregion

}
