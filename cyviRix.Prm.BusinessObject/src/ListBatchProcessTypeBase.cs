/*
 * Wraps one data row of a batch process type record as a typed entity object, with a typed
 * property for each column and a "BatchProcessBatchProcessType" relation to BatchProcess objects.
 * The constructor fills defaults into a newly created row and then builds and registers the
 * relation. Reads and writes go through GetRowValue and SetRowValue, or through Row directly
 * inside the context's read or write lock, keyed by the entity map's table name. GetProperty,
 * SetProperty and IsDBNullValue give by-name access that maps DBNull to and from null, and hand
 * unknown names to the base class. LastModifiedDate is stored in UTC and shown in local time.
 */
#region ***** Auto Generated *****

namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListBatchProcessTypeBase : EntityObject<ListBatchProcessType>
    {
        /// <summary>
        /// Created once in the constructor and exposed read-only through
        /// BatchProcessBatchProcessType, so every caller shares the same relation instance for this
        /// entity.
        /// </summary>
        private readonly BatchProcessRelation _BatchProcessBatchProcessType;


        #region ***** Constructor *****
        public ListBatchProcessTypeBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
        // Defaults go only into rows that IsCreated reports as new, so a row read from storage
        // keeps its stored values, including nulls.
        if (IsCreated)
        {
        // The defaults are written under the table's write lock. Each column is set only while it
        // still holds DBNull, so a value the row already has is kept. A new row with nothing set
        // gets MaxConcurrency 1, Inactive false, LastModifiedDate set to the current UTC time,
        // UserDefined 1, AutoStartDetail false, Hide true and AllowIsCached false.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
        {
            // default property initializations
            if (aRow["MaxConcurrency"] == DBNull.Value)
                aRow["MaxConcurrency"] = 1;
            if (aRow["Inactive"] == DBNull.Value)
                aRow["Inactive"] = false;
            if (aRow["LastModifiedDate"] == DBNull.Value)
                aRow["LastModifiedDate"] = DateTime.UtcNow;
            if (aRow["UserDefined"] == DBNull.Value)
                aRow["UserDefined"] = 1;
            if (aRow["AutoStartDetail"] == DBNull.Value)
                aRow["AutoStartDetail"] = false;
            if (aRow["Hide"] == DBNull.Value)
                aRow["Hide"] = true;
            if (aRow["AllowIsCached"] == DBNull.Value)
                aRow["AllowIsCached"] = false;
        });
        }
        // System.Data.Rule.None for both the update and the delete rule means a change to this
        // row's key, or its deletion, is not cascaded to the related BatchProcess rows.
        this._BatchProcessBatchProcessType = new BatchProcessRelation(this, "BatchProcessBatchProcessType", System.Data.Rule.None, System.Data.Rule.None);
        // The relation is registered under the same name that is used to look up its relation info
        // in the entity map. Both strings must match the map's relation name, or the lookup cannot
        // find it.
        this.AddRelation<BatchProcess>("BatchProcessBatchProcessType", this.EntityMap.GetRelationInfo("BatchProcessBatchProcessType"), this._BatchProcessBatchProcessType);
        }

        #endregion


        #region ***** Basic Properties *****
        /// <summary>
        /// Each basic property below reads or writes its own column through GetRowValue and
        /// SetRowValue, using the column name as it stands. The flag passed to these calls differs
        /// from column to column.
        /// </summary>
        public virtual System.Guid BatchProcessTypeUid
        {
            get
            {
                return GetRowValue<System.Guid>("BatchProcessTypeUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("BatchProcessTypeUid", value, true);
            }
        }
        public virtual System.String ExternalID
        {
            get
            {
                return GetRowValue<System.String>("ExternalID", false);
            }
            set
            {
                SetRowValue<System.String>("ExternalID", value);
            }
        }
        public virtual System.String Name
        {
            get
            {
                return GetRowValue<System.String>("Name", true);
            }
            set
            {
                SetRowValue<System.String>("Name", value, true);
            }
        }
        public virtual System.String Notes
        {
            get
            {
                return GetRowValue<System.String>("Notes", false);
            }
            set
            {
                SetRowValue<System.String>("Notes", value);
            }
        }
        public virtual System.String ConfigurationAQN
        {
            get
            {
                return GetRowValue<System.String>("ConfigurationAQN", false);
            }
            set
            {
                SetRowValue<System.String>("ConfigurationAQN", value);
            }
        }
        public virtual System.String ProcessAQN
        {
            get
            {
                return GetRowValue<System.String>("ProcessAQN", false);
            }
            set
            {
                SetRowValue<System.String>("ProcessAQN", value);
            }
        }
        public virtual System.String SummaryXSLT
        {
            get
            {
                return GetRowValue<System.String>("SummaryXSLT", false);
            }
            set
            {
                SetRowValue<System.String>("SummaryXSLT", value);
            }
        }
        public virtual System.String SummaryRouting
        {
            get
            {
                return GetRowValue<System.String>("SummaryRouting", false);
            }
            set
            {
                SetRowValue<System.String>("SummaryRouting", value);
            }
        }
        public virtual System.String DetailXSLT
        {
            get
            {
                return GetRowValue<System.String>("DetailXSLT", false);
            }
            set
            {
                SetRowValue<System.String>("DetailXSLT", value);
            }
        }
        public virtual System.String DetailRouting
        {
            get
            {
                return GetRowValue<System.String>("DetailRouting", false);
            }
            set
            {
                SetRowValue<System.String>("DetailRouting", value);
            }
        }
        public virtual System.Int16 MaxConcurrency
        {
            get
            {
                return GetRowValue<System.Int16>("MaxConcurrency", true);
            }
            set
            {
                SetRowValue<System.Int16>("MaxConcurrency", value, true);
            }
        }
        public virtual System.Boolean Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value);
            }
        }
        /// <summary>
        /// The column holds UTC while the property gives local time. For example, at UTC+2 a stored
        /// 08:00 reads back as 10:00, and setting 10:00 local stores 08:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime utcDateTime = GetRowValue<System.DateTime>("LastModifiedDate", false);
                // DateTime.MinValue is passed through without conversion. It then stays
                // recognisable as MinValue and cannot shift by a negative offset below the
                // smallest DateTime.
                return utcDateTime == DateTime.MinValue ? utcDateTime : utcDateTime.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType gives back the same DateTime here. ToUniversalTime treats a
                // value of Unspecified kind as local time and leaves a value of Utc kind
                // unchanged.
                System.DateTime utcDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", utcDateTime == DateTime.MinValue ? utcDateTime : utcDateTime.ToUniversalTime());
            }
        }
        /// <summary>
        /// Nullable view of LastModifiedDate. It checks the raw column for DBNull before reading,
        /// so an empty column gives null rather than being passed through the typed getter.
        /// </summary>
        public virtual System.DateTime? LastModifiedDateNull
        {
            get
            {
                System.DateTime? returnValue = null;
                // The column test and the read of LastModifiedDate run under one read lock, so the
                // value read is the one that was just found to be non-null.
                Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () {
                    object value = Row["LastModifiedDate"];
                    if (value != DBNull.Value)
                        returnValue = LastModifiedDate;
                    // The result is taken from the captured returnValue variable after the lock
                    // call returns; what the delegate returns is not used by this getter.
                    return returnValue;
                });
                return returnValue;
            }
            set
            {
                // Null clears the column to DBNull. Any other value goes through the
                // LastModifiedDate setter, so it is converted to UTC like a direct assignment.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () {
                    if (value == null)
                        Row["LastModifiedDate"] = DBNull.Value;
                    else
                        LastModifiedDate = value.Value;
                });
            }
        }
        public virtual System.Int16 UserDefined
        {
            get
            {
                return GetRowValue<System.Int16>("UserDefined", true);
            }
            set
            {
                SetRowValue<System.Int16>("UserDefined", value, true);
            }
        }
        public virtual System.Boolean AutoStartDetail
        {
            get
            {
                return GetRowValue<System.Boolean>("AutoStartDetail", true);
            }
            set
            {
                SetRowValue<System.Boolean>("AutoStartDetail", value, true);
            }
        }
        public virtual System.Boolean Hide
        {
            get
            {
                return GetRowValue<System.Boolean>("Hide", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Hide", value, true);
            }
        }
        public virtual System.Boolean AllowIsCached
        {
            get
            {
                return GetRowValue<System.Boolean>("AllowIsCached", true);
            }
            set
            {
                SetRowValue<System.Boolean>("AllowIsCached", value, true);
            }
        }
        #endregion


        #region ***** Relations *****
        public BatchProcessRelation BatchProcessBatchProcessType
        {
            get
            {
                return this._BatchProcessBatchProcessType;
            }
        }
        #endregion


        #region ***** Misc Operations *****
        /// <summary>
        /// Reports whether the named column holds DBNull, checked under the table's read lock. The
        /// names recognised are those of this class's basic properties.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () {
                switch (propName)
                    {
                        case "BatchProcessTypeUid":
                            return Row["BatchProcessTypeUid"] == DBNull.Value;
                        case "ExternalID":
                            return Row["ExternalID"] == DBNull.Value;
                        case "Name":
                            return Row["Name"] == DBNull.Value;
                        case "Notes":
                            return Row["Notes"] == DBNull.Value;
                        case "ConfigurationAQN":
                            return Row["ConfigurationAQN"] == DBNull.Value;
                        case "ProcessAQN":
                            return Row["ProcessAQN"] == DBNull.Value;
                        case "SummaryXSLT":
                            return Row["SummaryXSLT"] == DBNull.Value;
                        case "SummaryRouting":
                            return Row["SummaryRouting"] == DBNull.Value;
                        case "DetailXSLT":
                            return Row["DetailXSLT"] == DBNull.Value;
                        case "DetailRouting":
                            return Row["DetailRouting"] == DBNull.Value;
                        case "MaxConcurrency":
                            return Row["MaxConcurrency"] == DBNull.Value;
                        case "Inactive":
                            return Row["Inactive"] == DBNull.Value;
                        case "LastModifiedByUid":
                            return Row["LastModifiedByUid"] == DBNull.Value;
                        case "LastModifiedDate":
                            return Row["LastModifiedDate"] == DBNull.Value;
                        case "UserDefined":
                            return Row["UserDefined"] == DBNull.Value;
                        case "AutoStartDetail":
                            return Row["AutoStartDetail"] == DBNull.Value;
                        case "Hide":
                            return Row["Hide"] == DBNull.Value;
                        case "AllowIsCached":
                            return Row["AllowIsCached"] == DBNull.Value;
                    }
                // An unrecognised property name reports false, as though the column held a value.
                // It is not passed on to the base class.
                return false;
            });
        }
        /// <summary>
        /// True only when every column in this list holds a value. ExternalID, Notes, the AQN, XSLT
        /// and routing columns, LastModifiedByUid and LastModifiedDate may stay DBNull. A newly
        /// created row already has defaults for every listed column except BatchProcessTypeUid and
        /// Name.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
		        return Row["BatchProcessTypeUid"] != DBNull.Value
		            && Row["Name"] != DBNull.Value
		            && Row["MaxConcurrency"] != DBNull.Value
		            && Row["Inactive"] != DBNull.Value
		            && Row["UserDefined"] != DBNull.Value
		            && Row["AutoStartDetail"] != DBNull.Value
		            && Row["Hide"] != DBNull.Value
		            && Row["AllowIsCached"] != DBNull.Value;
            }
        }
        /// <summary>
        /// By-name read that gives null for a DBNull column. Value-type results are boxed, so an
        /// Int16 or Boolean column comes back as a boxed object or null.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "BatchProcessTypeUid":
                    // The two Guid properties are returned through their typed getters without a
                    // DBNull check, unlike the other cases.
                    return BatchProcessTypeUid;
                case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
                case "Name":
                    return Row["Name"] == DBNull.Value ? null : Name;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : Notes;
                case "ConfigurationAQN":
                    return Row["ConfigurationAQN"] == DBNull.Value ? null : ConfigurationAQN;
                case "ProcessAQN":
                    return Row["ProcessAQN"] == DBNull.Value ? null : ProcessAQN;
                case "SummaryXSLT":
                    return Row["SummaryXSLT"] == DBNull.Value ? null : SummaryXSLT;
                case "SummaryRouting":
                    return Row["SummaryRouting"] == DBNull.Value ? null : SummaryRouting;
                case "DetailXSLT":
                    return Row["DetailXSLT"] == DBNull.Value ? null : DetailXSLT;
                case "DetailRouting":
                    return Row["DetailRouting"] == DBNull.Value ? null : DetailRouting;
                case "MaxConcurrency":
                    // The (object) cast lets the conditional give either null or a boxed Int16.
                    // Without it the two branches would have no common type and would not compile.
                    return Row["MaxConcurrency"] == DBNull.Value ? null : (object)MaxConcurrency;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                case "AutoStartDetail":
                    return Row["AutoStartDetail"] == DBNull.Value ? null : (object)AutoStartDetail;
                case "Hide":
                    return Row["Hide"] == DBNull.Value ? null : (object)Hide;
                case "AllowIsCached":
                    return Row["AllowIsCached"] == DBNull.Value ? null : (object)AllowIsCached;
                default:
                    // Names not declared in this class are resolved by the base EntityObject.
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// By-name write that is the counterpart of GetProperty. A non-null value is converted with
        /// Convert.ChangeType and assigned through the typed setter. Null either clears the column
        /// to DBNull or, for the two Guid columns, becomes Guid.Empty.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "BatchProcessTypeUid":
                    // Null becomes Guid.Empty. Convert.ChangeType hands back a Guid unchanged, but
                    // a string such as a formatted Guid throws InvalidCastException, so callers
                    // must pass a real Guid or null.
                    this.BatchProcessTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ExternalID":
                    // Null is written straight to the row as DBNull under the write lock,
                    // bypassing the typed setter. The same pattern is used for every nullable
                    // column below.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; });
                    else
                        this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Name":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; });
                    else
                        this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Notes":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; });
                    else
                        this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "ConfigurationAQN":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ConfigurationAQN"] = DBNull.Value; });
                    else
                        this.ConfigurationAQN = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "ProcessAQN":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ProcessAQN"] = DBNull.Value; });
                    else
                        this.ProcessAQN = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "SummaryXSLT":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["SummaryXSLT"] = DBNull.Value; });
                    else
                        this.SummaryXSLT = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "SummaryRouting":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["SummaryRouting"] = DBNull.Value; });
                    else
                        this.SummaryRouting = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "DetailXSLT":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["DetailXSLT"] = DBNull.Value; });
                    else
                        this.DetailXSLT = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "DetailRouting":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["DetailRouting"] = DBNull.Value; });
                    else
                        this.DetailRouting = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                // Convert.ChangeType accepts any IConvertible. For example, "3" or 3L becomes
                // (short)3, while 40000 throws OverflowException because it exceeds Int16.MaxValue
                // (32767).
                case "MaxConcurrency":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["MaxConcurrency"] = DBNull.Value; });
                    else
                        this.MaxConcurrency = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "Inactive":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; });
                    else
                        this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "LastModifiedByUid":
                    // Like BatchProcessTypeUid, null becomes Guid.Empty rather than DBNull, so
                    // this column cannot be cleared to DBNull through SetProperty.
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
                    else
                    {
                        // The converted value is turned into UTC before the property setter runs.
                        // The setter then sees a value of Utc kind and leaves it unchanged.
                        // Boolean columns accept strings such as "true" or "False" through the
                        // same conversion.
                        var utcDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                        this.LastModifiedDate = utcDateTime.ToUniversalTime();
                    }
                    break;
                case "UserDefined":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; });
                    else
                        this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "AutoStartDetail":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["AutoStartDetail"] = DBNull.Value; });
                    else
                        this.AutoStartDetail = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "Hide":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Hide"] = DBNull.Value; });
                    else
                        this.Hide = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "AllowIsCached":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["AllowIsCached"] = DBNull.Value; });
                    else
                        this.AllowIsCached = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                default:
                    // Unknown property names go to the base class, matching the default branch of
                    // GetProperty.
                    base.SetProperty(propName, value);
                    break;
            }

        }
        #endregion
    }
}

#endregion
