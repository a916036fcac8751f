/*
 * Maps one PatientCareManagementLog row, held as a DataRow inside an ObjectContext, to typed
 * properties: Guid key and link columns, boolean flags, a minute count and dates. The constructor
 * fills defaults into the row when IsCreated is true and registers five named relations. The
 * navigation properties resolve those relations from the matching Uid columns through
 * GetRelatedObject or Context.GetObjectFromTable. Most reads and writes go through
 * Context.EntityObjectLock, keyed by the mapped table name, so entities of this table in one
 * context are locked under the same key. The string-keyed IsDBNullValue, GetProperty and
 * SetProperty switch on column or relation names, forward to the typed properties and treat DBNull
 * as null, while IsComplete reports whether every required column holds a value.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Linq.Expressions;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents a row in the PatientCareManagementLog table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientCareManagementLogBase : EntityObject<PatientCareManagementLog>
    {

        /// <summary>
        /// Constructs a PatientCareManagementLogBase instance based on the DataRow passed in
        /// and the current context.
        /// </summary>
        /// <param name="aRow">The DataRow with the data.</param>
        /// <param name="aContext">The ObjectContext this entity is created in.</param>
        public PatientCareManagementLogBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are written only when IsCreated is true, so an entity for which it is false
            // keeps whatever DBNull values its row carries, and IsComplete may then report false
            // for it. All ten defaults are written inside one write-lock callback on the table
            // name, so other code taking that lock does not see a partly defaulted row.
            if (IsCreated) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
                // Each default fills only a DBNull column, so a value already placed in the
                // DataRow before construction is kept rather than overwritten.
                if (Row["LogDate"] == DBNull.Value)
                {
                    // The default is the current UTC time, the same form the LastModifiedDate and
                    // DateStarted setters store. The LogDate accessors in this class do no
                    // local/UTC conversion of their own.
                    Row["LogDate"] = DateTime.UtcNow;
                }
                // IsCPO, IsCCM, Sent, Received, MedicalDecisionComplexityHighOrMedium, IsBHI,
                // BHICOCM and BHIGeneral default to false. Every one of them is a column
                // IsComplete requires, so these defaults keep a new entity from failing that check
                // because of its flags.
                if (Row["IsCPO"] == DBNull.Value)
                {
                    Row["IsCPO"] = false;
                }
                if (Row["IsCCM"] == DBNull.Value)
                {
                    Row["IsCCM"] = false;
                }
                if (Row["Sent"] == DBNull.Value)
                {
                    Row["Sent"] = false;
                }
                if (Row["Received"] == DBNull.Value)
                {
                    Row["Received"] = false;
                }
                // The default is stored in UTC and the getter calls ToLocalTime. For example, on a
                // machine at UTC+2, a row created at 10:00 UTC reads back as 12:00.
                if (Row["LastModifiedDate"] == DBNull.Value)
                {
                    Row["LastModifiedDate"] = DateTime.UtcNow;
                }
                if (Row["MedicalDecisionComplexityHighOrMedium"] == DBNull.Value)
                {
                    Row["MedicalDecisionComplexityHighOrMedium"] = false;
                }
                if (Row["IsBHI"] == DBNull.Value)
                {
                    Row["IsBHI"] = false;
                }
                if (Row["BHICOCM"] == DBNull.Value)
                {
                    Row["BHICOCM"] = false;
                }
                if (Row["BHIGeneral"] == DBNull.Value)
                {
                    Row["BHIGeneral"] = false;
                }
            });

            // The five relation names registered here are the same strings GetProperty accepts for
            // the navigation properties. EntityMap.GetRelationInfo supplies the mapping for each
            // name.
            AddRelation("IntegrationPartner", EntityMap.GetRelationInfo("IntegrationPartner"));
            AddRelation("LoggedFromMessage", EntityMap.GetRelationInfo("LoggedFromMessage"));
            AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
            AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
            AddRelation("LoggedFromVisit", EntityMap.GetRelationInfo("LoggedFromVisit"));
        }

        /// <summary>
        /// Matches column PatientCareManagementLogUid in the database.
        /// </summary>
        public virtual Guid PatientCareManagementLogUid
        {
            get { return GetRowValue<Guid>("PatientCareManagementLogUid"); }
            // The key column and the required PatientUid and ProviderUid columns pass true as the
            // third SetRowValue argument. That flag appears on every column IsComplete checks and
            // on LastModifiedDate, but not on optional Guid columns such as LoggedFromMessageUid.
            set { SetRowValue<Guid>("PatientCareManagementLogUid", value, true); }
        }

        /// <summary>
        /// Matches column PatientUid in the database.
        /// </summary>
        public virtual Guid PatientUid
        {
            get { return GetRowValue<Guid>("PatientUid"); }
            set { SetRowValue<Guid>("PatientUid", value, true); }
        }

        /// <summary>
        /// Matches column ProviderUid in the database.
        /// </summary>
        public virtual Guid ProviderUid
        {
            get { return GetRowValue<Guid>("ProviderUid"); }
            set { SetRowValue<Guid>("ProviderUid", value, true); }
        }

        /// <summary>
        /// Matches column LogDate in the database.
        /// </summary>
        public virtual NeoDate LogDate
        {
            get { return GetRowValue<NeoDate>("LogDate"); }
            // The getter reads the column as a NeoDate, and the setter stores value.DateTime, the
            // plain DateTime carried by the NeoDate. SetProperty builds the NeoDate from a raw
            // value with new NeoDate(value).
            set { SetRowValue<NeoDate>("LogDate", value.DateTime, true); }
        }

        /// <summary>
        /// Matches column LogMinutes in the database.
        /// </summary>
        public virtual int LogMinutes
        {
            get { return GetRowValue<int>("LogMinutes"); }
            set { SetRowValue<int>("LogMinutes", value); }
        }

        /// <summary>
        ///  LogMinutes property as a nullable value.
        /// </summary>
        public virtual int? LogMinutesNull
        {
            // LogMinutesNull lets callers tell a DBNull column apart from a stored number: DBNull
            // gives null, and anything else is read through the typed LogMinutes property.
            get
            {
                // The DBNull check and the typed read run inside one read-lock callback, so a
                // writer using the same table lock cannot clear the column between the check and
                // the read.
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    object aValue = Row["LogMinutes"];

                    if (aValue == DBNull.Value) return null;

                    return LogMinutes;
                });
            }

            set
            {
                // A null clears the column to DBNull directly. Any other value is unwrapped and
                // assigned through LogMinutes, so it takes the same SetRowValue path as a direct
                // assignment. Both branches run inside one write-lock callback.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["LogMinutes"] = DBNull.Value;
                    else
                        LogMinutes = (int)value;
                });
            }
        }

        /// <summary>
        /// Matches column LoggedFromMessageUid in the database.
        /// </summary>
        public virtual Guid LoggedFromMessageUid
        {
            // Optional link columns such as this one have no nullable wrapper. IsDBNullValue is
            // the way to test them for DBNull by name.
            get { return GetRowValue<Guid>("LoggedFromMessageUid"); }
            set { SetRowValue<Guid>("LoggedFromMessageUid", value); }
        }

        /// <summary>
        /// Matches column LoggedFromVisitUid in the database.
        /// </summary>
        public virtual Guid LoggedFromVisitUid
        {
            get { return GetRowValue<Guid>("LoggedFromVisitUid"); }
            set { SetRowValue<Guid>("LoggedFromVisitUid", value); }
        }

        /// <summary>
        /// Matches column IsApproved in the database.
        /// </summary>
        public virtual bool IsApproved
        {
            get { return GetRowValue<bool>("IsApproved"); }
            set { SetRowValue<bool>("IsApproved", value); }
        }

        /// <summary>
        ///  IsApproved property as a nullable value.
        /// </summary>
        public virtual bool? IsApprovedNull
        {
            // IsApproved, IsDelete and IsAPCM follow the same wrapper pattern as LogMinutes: null
            // maps to DBNull both ways, and other values pass through the typed bool property
            // under the table lock.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
                {
                    object aValue = Row["IsApproved"];

                    if (aValue == DBNull.Value) return null;

                    return IsApproved;
                });
            }

            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["IsApproved"] = DBNull.Value;
                    else
                        IsApproved = (bool)value;
                });
            }
        }

        /// <summary>
        /// Matches column IsCPO in the database.
        /// </summary>
        public virtual bool IsCPO
        {
            // Getters of the constructor-defaulted flags pass true as the second GetRowValue
            // argument, and so does LastModifiedDate. The optional flags IsApproved, IsDelete and
            // IsAPCM do not, and they rely on nullable wrappers instead.
            get { return GetRowValue<bool>("IsCPO", true); }
            set { SetRowValue<bool>("IsCPO", value, true); }
        }

        /// <summary>
        /// Matches column IsCCM in the database.
        /// </summary>
        public virtual bool IsCCM
        {
            get { return GetRowValue<bool>("IsCCM", true); }
            set { SetRowValue<bool>("IsCCM", value, true); }
        }

        /// <summary>
        /// Matches column Sent in the database.
        /// </summary>
        public virtual bool Sent
        {
            get { return GetRowValue<bool>("Sent", true); }
            set { SetRowValue<bool>("Sent", value, true); }
        }

        /// <summary>
        /// Matches column Received in the database.
        /// </summary>
        public virtual bool Received
        {
            get { return GetRowValue<bool>("Received", true); }
            set { SetRowValue<bool>("Received", value, true); }
        }

        /// <summary>
        /// Matches column IntegrationPartnerUid in the database.
        /// </summary>
        public virtual Guid IntegrationPartnerUid
        {
            get { return GetRowValue<Guid>("IntegrationPartnerUid"); }
            set { SetRowValue<Guid>("IntegrationPartnerUid", value); }
        }

        /// <summary>
        /// Matches column LastModifiedDate in the database.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            // The column holds UTC, and the getter converts it to local time, so a stored 08:00
            // UTC reads as 10:00 at UTC+2. DateTime.MinValue is returned unchanged. At UTC+2 that
            // value would otherwise become 02:00 on the first day and no longer equal
            // DateTime.MinValue.
            get
            {
                DateTime aDateTime = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
                if (aDateTime != DateTime.MinValue)
                {
                    return aDateTime.ToLocalTime();
                }
                else
                {
                    return aDateTime;
                }
            }
            set
            {
                // Convert.ChangeType returns a DateTime argument as it is, so its Kind is kept.
                // ToUniversalTime treats Local and Unspecified values as local time and leaves Utc
                // values unchanged, so a UTC DateTime is stored without a shift.
                DateTime aDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // MinValue is stored without conversion, so writing MinValue and reading it back
                // gives MinValue again, which mirrors the getter's check.
                SetRowValue<DateTime>("LastModifiedDate", aDateTime == DateTime.MinValue ? aDateTime : aDateTime.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Matches column LastModifiedByUid in the database.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid"); }
            set { SetRowValue<Guid>("LastModifiedByUid", value); }
        }

        /// <summary>
        /// Matches column MedicalDecisionComplexityHighOrMedium in the database.
        /// </summary>
        public virtual bool MedicalDecisionComplexityHighOrMedium
        {
            get { return GetRowValue<bool>("MedicalDecisionComplexityHighOrMedium", true); }
            set { SetRowValue<bool>("MedicalDecisionComplexityHighOrMedium", value, true); }
        }

        /// <summary>
        /// Matches column DateStarted in the database.
        /// </summary>
        public virtual DateTime DateStarted
        {
            get
            {
                // DateStarted follows the same rule as LastModifiedDate: UTC in the row, local on
                // read, and MinValue untouched. It omits the extra true argument, and a DBNull
                // column is exposed as null only through DateStartedNull and GetProperty.
                DateTime aDateTime = (DateTime)GetRowValue<DateTime>("DateStarted");
                if (aDateTime != DateTime.MinValue)
                {
                    return aDateTime.ToLocalTime();
                }
                else
                {
                    return aDateTime;
                }
            }
            set
            {
                DateTime aDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("DateStarted", aDateTime == DateTime.MinValue ? aDateTime : aDateTime.ToUniversalTime());
            }
        }

        /// <summary>
        ///  DateStarted property as a nullable value.
        /// </summary>
        public virtual DateTime? DateStartedNull
        {
            get
            {
                // The DBNull check runs before DateStarted is read, so a missing date comes back
                // as null instead of going through the ToLocalTime path.
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
                    object aValue = Row["DateStarted"];

                    if (aValue == DBNull.Value) return null;

                    return DateStarted;
                });
            }

            set
            {
                // A non-null value goes through the DateStarted setter and so is converted to UTC
                // before storage. A null writes DBNull, not DateTime.MinValue.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["DateStarted"] = DBNull.Value;
                    else
                        DateStarted = (DateTime)value;
                });
            }
        }

        /// <summary>
        /// Matches column IsDelete in the database.
        /// </summary>
        public virtual bool IsDelete
        {
            get { return GetRowValue<bool>("IsDelete"); }
            set { SetRowValue<bool>("IsDelete", value); }
        }

        /// <summary>
        ///  IsDelete property as a nullable value.
        /// </summary>
        public virtual bool? IsDeleteNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
                {
                    object aValue = Row["IsDelete"];

                    if (aValue == DBNull.Value) return null;

                    return IsDelete;
                });
            }

            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["IsDelete"] = DBNull.Value;
                    else
                        IsDelete = (bool)value;
                });
            }
        }

        /// <summary>
        /// Matches column IsBHI in the database.
        /// </summary>
        public virtual bool IsBHI
        {
            get { return GetRowValue<bool>("IsBHI", true); }
            set { SetRowValue<bool>("IsBHI", value, true); }
        }

        /// <summary>
        /// Matches column BHICOCM in the database.
        /// </summary>
        public virtual bool BHICOCM
        {
            get { return GetRowValue<bool>("BHICOCM", true); }
            set { SetRowValue<bool>("BHICOCM", value, true); }
        }

        /// <summary>
        /// Matches column BHIGeneral in the database.
        /// </summary>
        public virtual bool BHIGeneral
        {
            get { return GetRowValue<bool>("BHIGeneral", true); }
            set { SetRowValue<bool>("BHIGeneral", value, true); }
        }

        /// <summary>
        /// Matches column IsAPCM in the database.
        /// </summary>
        public virtual bool IsAPCM
        {
            get { return GetRowValue<bool>("IsAPCM"); }
            set { SetRowValue<bool>("IsAPCM", value); }
        }

        /// <summary>
        ///  IsAPCM property as a nullable value.
        /// </summary>
        public virtual bool? IsAPCMNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
                {
                    object aValue = Row["IsAPCM"];

                    if (aValue == DBNull.Value) return null;

                    return IsAPCM;
                });
            }

            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["IsAPCM"] = DBNull.Value;
                    else
                        IsAPCM = (bool)value;
                });
            }
        }


        /// <summary>
        /// Gets the ListIntegrationPartner based on the mapped column(s) IntegrationPartnerUid.
        /// </summary>
        public virtual ListIntegrationPartner IntegrationPartner
        {
            get
            {
                // Only the Uid column is read under the lock. The lock is released before
                // GetRelatedObject resolves the entity by that Uid under the relation name
                // ListIntegrationPartner.
                object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["IntegrationPartnerUid"];
                });
                // A DBNull link returns null without calling GetRelatedObject, and the cast
                // applies only to what GetRelatedObject returns.
                if (aValue != System.DBNull.Value)
                    return (ListIntegrationPartner)GetRelatedObject("ListIntegrationPartner", aValue);
                return null;
            }
            set
            {
                // SetRelatedObject receives the entity, this row's column and the related key
                // column. Both are IntegrationPartnerUid here, while the other relations map to
                // MessageUid, PersonUid or VisitUid.
                SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
            }
        }

        /// <summary>
        /// Gets the ListIntegrationPartner based on the mapped column(s) IntegrationPartnerUid.
        /// </summary>
        public virtual ListIntegrationPartner IntegrationPartnerPreferred
        {
            get
            {
                // The Preferred variant loads through Context.GetObjectFromTable with
                // LoadRules.Preferred instead of GetRelatedObject, and it does so while still
                // inside the read-lock callback. Its setter makes the same call as the plain
                // property's setter.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object aValue = Row["IntegrationPartnerUid"];
                    if (aValue != System.DBNull.Value)
                        return Context.GetObjectFromTable<ListIntegrationPartner>(aValue, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
            }
        }

        /// <summary>
        /// Gets the Message based on the mapped column(s) LoggedFromMessageUid.
        /// </summary>
        public virtual Message LoggedFromMessage
        {
            get
            {
                object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["LoggedFromMessageUid"];
                });
                if (aValue != System.DBNull.Value)
                    return (Message)GetRelatedObject("Message", aValue);
                return null;
            }
            set
            {
                // The local LoggedFromMessageUid column links to the MessageUid column of Message.
                SetRelatedObject(value, "LoggedFromMessageUid", "MessageUid");
            }
        }

        /// <summary>
        /// Gets the Message based on the mapped column(s) LoggedFromMessageUid.
        /// </summary>
        public virtual Message LoggedFromMessagePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object aValue = Row["LoggedFromMessageUid"];
                    if (aValue != System.DBNull.Value)
                        return Context.GetObjectFromTable<Message>(aValue, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "LoggedFromMessageUid", "MessageUid");
            }
        }
        /// <summary>
        /// Gets the Patient based on the mapped column(s) PatientUid.
        /// </summary>
        public virtual Patient Patient
        {
            get
            {
                object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["PatientUid"];
                });
                if (aValue != System.DBNull.Value)
                    return (Patient)GetRelatedObject("Patient", aValue);
                return null;
            }
            set
            {
                // Patient and Provider are stored in separate PatientUid and ProviderUid columns,
                // yet both relations target a related column named PersonUid.
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }

        /// <summary>
        /// Gets the Patient based on the mapped column(s) PatientUid.
        /// </summary>
        public virtual Patient PatientPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object aValue = Row["PatientUid"];
                    if (aValue != System.DBNull.Value)
                        return Context.GetObjectFromTable<Patient>(aValue, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }
        /// <summary>
        /// Gets the Provider based on the mapped column(s) ProviderUid.
        /// </summary>
        public virtual Provider Provider
        {
            get
            {
                object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["ProviderUid"];
                });
                if (aValue != System.DBNull.Value)
                    return (Provider)GetRelatedObject("Provider", aValue);
                return null;
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// Gets the Provider based on the mapped column(s) ProviderUid.
        /// </summary>
        public virtual Provider ProviderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object aValue = Row["ProviderUid"];
                    if (aValue != System.DBNull.Value)
                        return Context.GetObjectFromTable<Provider>(aValue, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }
        /// <summary>
        /// Gets the Visit based on the mapped column(s) LoggedFromVisitUid.
        /// </summary>
        public virtual Visit LoggedFromVisit
        {
            get
            {
                object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["LoggedFromVisitUid"];
                });
                if (aValue != System.DBNull.Value)
                    return (Visit)GetRelatedObject("Visit", aValue);
                return null;
            }
            set
            {
                // LoggedFromVisitUid links to VisitUid. As with every relation here, setting the
                // plain or the Preferred property makes the same SetRelatedObject call.
                SetRelatedObject(value, "LoggedFromVisitUid", "VisitUid");
            }
        }

        /// <summary>
        /// Gets the Visit based on the mapped column(s) LoggedFromVisitUid.
        /// </summary>
        public virtual Visit LoggedFromVisitPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object aValue = Row["LoggedFromVisitUid"];
                    if (aValue != System.DBNull.Value)
                        return Context.GetObjectFromTable<Visit>(aValue, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "LoggedFromVisitUid", "VisitUid");
            }
        }

        /// <summary>
        /// Reports, under the table read lock, whether the named column is DBNull in the row. Only
        /// column names are recognised. Any other name, including a relation name such as Patient,
        /// returns false instead of throwing, so a misspelt name reads as holding a value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "PatientCareManagementLogUid":
                        return Row["PatientCareManagementLogUid"] == DBNull.Value;

                    case "PatientUid":
                        return Row["PatientUid"] == DBNull.Value;

                    case "ProviderUid":
                        return Row["ProviderUid"] == DBNull.Value;

                    case "LogDate":
                        return Row["LogDate"] == DBNull.Value;

                    case "LogMinutes":
                        return Row["LogMinutes"] == DBNull.Value;

                    case "LoggedFromMessageUid":
                        return Row["LoggedFromMessageUid"] == DBNull.Value;

                    case "LoggedFromVisitUid":
                        return Row["LoggedFromVisitUid"] == DBNull.Value;

                    case "IsApproved":
                        return Row["IsApproved"] == DBNull.Value;

                    case "IsCPO":
                        return Row["IsCPO"] == DBNull.Value;

                    case "IsCCM":
                        return Row["IsCCM"] == DBNull.Value;

                    case "Sent":
                        return Row["Sent"] == DBNull.Value;

                    case "Received":
                        return Row["Received"] == DBNull.Value;

                    case "IntegrationPartnerUid":
                        return Row["IntegrationPartnerUid"] == DBNull.Value;

                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;

                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;

                    case "MedicalDecisionComplexityHighOrMedium":
                        return Row["MedicalDecisionComplexityHighOrMedium"] == DBNull.Value;

                    case "DateStarted":
                        return Row["DateStarted"] == DBNull.Value;

                    case "IsDelete":
                        return Row["IsDelete"] == DBNull.Value;

                    case "IsBHI":
                        return Row["IsBHI"] == DBNull.Value;

                    case "BHICOCM":
                        return Row["BHICOCM"] == DBNull.Value;

                    case "BHIGeneral":
                        return Row["BHIGeneral"] == DBNull.Value;

                    case "IsAPCM":
                        return Row["IsAPCM"] == DBNull.Value;

                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// Requires the key, PatientUid, ProviderUid, LogDate and the eight flags the constructor
        /// defaults. LogMinutes, the optional link Guids, LastModifiedDate, LastModifiedByUid,
        /// DateStarted, IsApproved, IsDelete and IsAPCM may stay DBNull. For example, a freshly
        /// created entity still needs its key, PatientUid and ProviderUid set before this returns
        /// true, because the constructor defaults none of them.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["PatientCareManagementLogUid"] != DBNull.Value &&
                Row["PatientUid"] != DBNull.Value &&
                Row["ProviderUid"] != DBNull.Value &&
                Row["LogDate"] != DBNull.Value &&
                Row["IsCPO"] != DBNull.Value &&
                Row["IsCCM"] != DBNull.Value &&
                Row["Sent"] != DBNull.Value &&
                Row["Received"] != DBNull.Value &&
                Row["MedicalDecisionComplexityHighOrMedium"] != DBNull.Value &&
                Row["IsBHI"] != DBNull.Value &&
                Row["BHICOCM"] != DBNull.Value &&
                Row["BHIGeneral"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns a column or related entity by name as an object. Value columns with a nullable
        /// meaning are checked for DBNull first and give null. Guid columns go straight to their
        /// typed getters with no such check, and names not listed fall through to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PatientCareManagementLogUid":
                    return PatientCareManagementLogUid;

                case "PatientUid":
                    return PatientUid;

                case "ProviderUid":
                    return ProviderUid;

                // This case returns the NeoDate from the typed getter, while LastModifiedDate and
                // DateStarted return local-time DateTime values.
                case "LogDate":
                    if (Row["LogDate"] == DBNull.Value)
                        return null;
                    return LogDate;

                case "LogMinutes":
                    if (Row["LogMinutes"] == DBNull.Value)
                        return null;
                    return LogMinutes;

                case "LoggedFromMessageUid":
                    return LoggedFromMessageUid;

                case "LoggedFromVisitUid":
                    return LoggedFromVisitUid;

                case "IsApproved":
                    if (Row["IsApproved"] == DBNull.Value)
                        return null;
                    return IsApproved;

                case "IsCPO":
                    if (Row["IsCPO"] == DBNull.Value)
                        return null;
                    return IsCPO;

                case "IsCCM":
                    if (Row["IsCCM"] == DBNull.Value)
                        return null;
                    return IsCCM;

                case "Sent":
                    if (Row["Sent"] == DBNull.Value)
                        return null;
                    return Sent;

                case "Received":
                    if (Row["Received"] == DBNull.Value)
                        return null;
                    return Received;

                case "IntegrationPartnerUid":
                    return IntegrationPartnerUid;

                // The value returned is the local time produced by the getter. Passing it back
                // through SetProperty converts it to UTC again, so the stored instant is
                // unchanged.
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;

                case "LastModifiedByUid":
                    return LastModifiedByUid;

                case "MedicalDecisionComplexityHighOrMedium":
                    if (Row["MedicalDecisionComplexityHighOrMedium"] == DBNull.Value)
                        return null;
                    return MedicalDecisionComplexityHighOrMedium;

                case "DateStarted":
                    if (Row["DateStarted"] == DBNull.Value)
                        return null;
                    return DateStarted;

                case "IsDelete":
                    if (Row["IsDelete"] == DBNull.Value)
                        return null;
                    return IsDelete;

                case "IsBHI":
                    if (Row["IsBHI"] == DBNull.Value)
                        return null;
                    return IsBHI;

                case "BHICOCM":
                    if (Row["BHICOCM"] == DBNull.Value)
                        return null;
                    return BHICOCM;

                case "BHIGeneral":
                    if (Row["BHIGeneral"] == DBNull.Value)
                        return null;
                    return BHIGeneral;

                case "IsAPCM":
                    if (Row["IsAPCM"] == DBNull.Value)
                        return null;
                    return IsAPCM;

                // Relation names return the plain navigation properties, which resolve through
                // GetRelatedObject rather than the Preferred load rule.
                case "IntegrationPartner":
                    return IntegrationPartner;

                case "LoggedFromMessage":
                    return LoggedFromMessage;

                case "Patient":
                    return Patient;

                case "Provider":
                    return Provider;

                case "LoggedFromVisit":
                    return LoggedFromVisit;

                default:
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// Sets a column by name from an untyped value. It converts the value with
        /// Convert.ChangeType and assigns it through the typed property, so the same SetRowValue
        /// flags and UTC rules apply. For Guid columns a null becomes Guid.Empty, while every other
        /// listed column turns a null into DBNull under the write lock.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "PatientCareManagementLogUid":
                    // Convert.ChangeType returns a Guid argument unchanged. A value of another
                    // type, such as a string, is not parsed and makes Convert.ChangeType throw
                    // InvalidCastException.
                    PatientCareManagementLogUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    return;

                case "PatientUid":
                    PatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    return;

                case "ProviderUid":
                    ProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    return;

                case "LogDate":
                    if (value == null)
                    {
                        // A null writes DBNull directly rather than calling the LogDate setter, so
                        // neither the NeoDate constructor nor the constructor default applies, and
                        // the column stays DBNull until something else writes it.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["LogDate"] = DBNull.Value;
                        });
                        return;
                    }
                    // Any non-null value is handed to the NeoDate constructor, which decides how
                    // to interpret it. The setter then stores the resulting DateTime.
                    LogDate = new NeoDate(value);
                    return;

                case "LogMinutes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["LogMinutes"] = DBNull.Value;
                        });
                        return;
                    }
                    // Convert.ChangeType rounds fractions to the nearest integer, with ties going
                    // to the even number, so 2.5 becomes 2 and 3.5 becomes 4. A string such as
                    // "15" parses to 15, and a non-numeric string throws FormatException.
                    LogMinutes = (int)Convert.ChangeType(value, typeof(int));
                    return;

                case "LoggedFromMessageUid":
                    LoggedFromMessageUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    return;

                case "LoggedFromVisitUid":
                    LoggedFromVisitUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    return;

                case "IsApproved":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["IsApproved"] = DBNull.Value;
                        });
                        return;
                    }
                    // Conversion follows Convert.ToBoolean: any nonzero number gives true and 0
                    // gives false. The strings "True" and "false" parse case-insensitively, while
                    // strings such as "1" or "yes" throw FormatException. The same rule applies to
                    // every flag case below.
                    IsApproved = (bool)Convert.ChangeType(value, typeof(bool));
                    return;

                case "IsCPO":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["IsCPO"] = DBNull.Value;
                        });
                        return;
                    }
                    IsCPO = (bool)Convert.ChangeType(value, typeof(bool));
                    return;

                case "IsCCM":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["IsCCM"] = DBNull.Value;
                        });
                        return;
                    }
                    IsCCM = (bool)Convert.ChangeType(value, typeof(bool));
                    return;

                case "Sent":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["Sent"] = DBNull.Value;
                        });
                        return;
                    }
                    Sent = (bool)Convert.ChangeType(value, typeof(bool));
                    return;

                case "Received":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["Received"] = DBNull.Value;
                        });
                        return;
                    }
                    Received = (bool)Convert.ChangeType(value, typeof(bool));
                    return;

                // The same rules as the other Guid cases apply: a null becomes Guid.Empty, and a
                // non-Guid type throws.
                case "IntegrationPartnerUid":
                    IntegrationPartnerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    return;

                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        });
                        return;
                    }
                    // The converted DateTime goes through the LastModifiedDate setter, so a Local
                    // or Unspecified value is stored in UTC and MinValue is stored as it is.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    return;

                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    return;

                case "MedicalDecisionComplexityHighOrMedium":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["MedicalDecisionComplexityHighOrMedium"] = DBNull.Value;
                        });
                        return;
                    }
                    MedicalDecisionComplexityHighOrMedium = (bool)Convert.ChangeType(value, typeof(bool));
                    return;

                case "DateStarted":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["DateStarted"] = DBNull.Value;
                        });
                        return;
                    }
                    // This uses the same conversion as LastModifiedDate: the DateStarted setter
                    // stores UTC unless the value is DateTime.MinValue.
                    DateStarted = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    return;

                case "IsDelete":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["IsDelete"] = DBNull.Value;
                        });
                        return;
                    }
                    IsDelete = (bool)Convert.ChangeType(value, typeof(bool));
                    return;

                case "IsBHI":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["IsBHI"] = DBNull.Value;
                        });
                        return;
                    }
                    IsBHI = (bool)Convert.ChangeType(value, typeof(bool));
                    return;

                case "BHICOCM":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["BHICOCM"] = DBNull.Value;
                        });
                        return;
                    }
                    BHICOCM = (bool)Convert.ChangeType(value, typeof(bool));
                    return;

                case "BHIGeneral":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["BHIGeneral"] = DBNull.Value;
                        });
                        return;
                    }
                    BHIGeneral = (bool)Convert.ChangeType(value, typeof(bool));
                    return;

                case "IsAPCM":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["IsAPCM"] = DBNull.Value;
                        });
                        return;
                    }
                    IsAPCM = (bool)Convert.ChangeType(value, typeof(bool));
                    return;

                // Any other name goes to base.SetProperty, including the five relation names that
                // GetProperty handles itself.
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }
    }
}
