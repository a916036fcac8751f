/*
 * Wraps one DataRow of the collection-status global settings table as a typed entity built on
 * EntityObject<CollectionStatusGlobal>. The constructor fills defaults into a newly created row
 * and registers six named relations. Each scalar property reads or writes one row column by name.
 * The ...Null variants map DBNull to a C# null, and the navigation properties turn a foreign-key
 * column into the related entity. Most direct row access runs inside the context's read or write
 * lock keyed by emap.TableName. IsDBNullValue, GetProperty and SetProperty give string-keyed
 * access to the same columns, and SetProperty goes through the typed setters so their conversions,
 * such as UTC storage of LastModifiedDate, still apply.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region Using Directives
    using Neo.Core;
    using Neo.Framework;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    #endregion

    /// <summary>
    /// Provides base class for CollectionStatusGlobal.
    /// 
    /// </summary>
    /// <remarks>
    /// Do not modify this class as any change will be overwritten when the code is regenerated.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class CollectionStatusGlobalBase : EntityObject<CollectionStatusGlobal>
    {
        #region Constructor
        /// <summary>
        /// Creates a new instance of the object.
        /// </summary>
        public CollectionStatusGlobalBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true and only to columns still holding
            // DBNull, so any value already present in aRow is kept. A row that is not newly
            // created is left exactly as supplied.
            if (this.IsCreated)
            {
                // All the defaults are written inside a single write-lock call rather than one
                // lock per column.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // These lines fill the three columns that IsComplete checks
                    // (CollectionStatusGlobalUid, Name, UserDefined), so a freshly created object
                    // is complete before any caller sets a field. Each line is independent: an
                    // aRow that already carries Name "Main" but no uid keeps "Main" and only
                    // receives a new Guid.
                    if (Row["CollectionStatusGlobalUid"] == DBNull.Value) Row["CollectionStatusGlobalUid"] = Guid.NewGuid();
                    if (Row["Name"] == DBNull.Value) Row["Name"] = "Global Settings";
                    if (Row["PatientLiabilityDays"] == DBNull.Value) Row["PatientLiabilityDays"] = 60;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                    // The default is UTC because the LastModifiedDate getter treats the stored
                    // value as UTC and converts it to local time on read, while its setter
                    // converts to UTC before storing.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            //Setup Context
            AddRelation("FeeDefaultFinancialCenter", EntityMap.GetRelationInfo("FeeDefaultFinancialCenter"));
            // Together with the FeeDefaultFinancialCenter call just above, each relation name
            // registered here matches a navigation property and a GetProperty case below, and its
            // info is looked up in EntityMap under that same name. FeeBatchOwnerUid gets no
            // relation here and stays a bare Guid column.
            AddRelation("InitialCollectionStatus", EntityMap.GetRelationInfo("InitialCollectionStatus"));
            AddRelation("FeeDefaultProcedure", EntityMap.GetRelationInfo("FeeDefaultProcedure"));
            AddRelation("FeeDefaultServiceSite", EntityMap.GetRelationInfo("FeeDefaultServiceSite"));
            AddRelation("FeeDefaultProvider", EntityMap.GetRelationInfo("FeeDefaultProvider"));
            AddRelation("OverrideProcedure", EntityMap.GetRelationInfo("OverrideProcedure"));
        }
        #endregion

        // CollectionStatusGlobalUid

        /// <summary>
        /// This method is used to get and set the value of the CollectionStatusGlobalUid as Guid.
        /// </summary> 
        public virtual Guid CollectionStatusGlobalUid
        {
            get
            {
                return GetRowValue<Guid>("CollectionStatusGlobalUid", false);
            }
            set
            {
                // In this class the last SetRowValue flag is true only in the setters of
                // CollectionStatusGlobalUid, Name, UserDefined and LastModifiedDate; every other
                // setter passes false.
                SetRowValue("CollectionStatusGlobalUid", value, true);
            }
        }
        
        // ExternalID

        /// <summary>
        /// This method is used to get and set the value of the ExternalID as String.
        /// </summary> 
        public virtual String ExternalID
        {
            get
            {
                return GetRowValue<String>("ExternalID", false);
            }
            set
            {
                // This property has no DBNull mapping of its own. GetProperty turns a DBNull
                // ExternalID into null, and SetProperty turns null into DBNull without calling
                // this setter.
                SetRowValue("ExternalID", value, false);
            }
        }

        
        // Name

        /// <summary>
        /// This method is used to get and set the value of the Name as String.
        /// </summary> 
        public virtual String Name
        {
            get
            {
                // Name, UserDefined and LastModifiedDate are the only getters here that pass true
                // as the second GetRowValue argument.
                return GetRowValue<String>("Name", true);
            }
            set
            {
                SetRowValue("Name", value, true);
            }
        }

        
        // InitialCollectionStatusUid

        /// <summary>
        /// This method is used to get and set the value of the InitialCollectionStatusUid as Guid.
        /// </summary> 
        public virtual Guid InitialCollectionStatusUid
        {
            get
            {
                // This column is the key behind InitialCollectionStatus, so writing it changes
                // which ListCollectionStatus that navigation property returns.
                return GetRowValue<Guid>("InitialCollectionStatusUid", false);
            }
            set
            {
                SetRowValue("InitialCollectionStatusUid", value, false);
            }
        }

        
        // GlobalSufficientPercentage

        /// <summary>
        /// This method is used to get and set the value of the GlobalSufficientPercentage as Int32.
        /// </summary> 
        public virtual Int32 GlobalSufficientPercentage
        {
            get
            {
                return GetRowValue<Int32>("GlobalSufficientPercentage", false);
            }
            set
            {
                SetRowValue("GlobalSufficientPercentage", value, false);
            }
        }

        /// <summary>
        /// Nullable view of GlobalSufficientPercentage: reads return null for DBNull, and writes of
        /// null store DBNull, which the plain Int32 property cannot express.
        /// </summary>
        public virtual Int32? GlobalSufficientPercentageNull
        {
            get
            {
                // The DBNull test and the typed read both run inside one read-lock call keyed by
                // emap.TableName.
                return this.Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, () =>
                {
                    object value = Row["GlobalSufficientPercentage"];
                    // DBNull returns null before the typed getter is reached, so the non-nullable
                    // GlobalSufficientPercentage getter only runs for a stored value.
                    if (value == DBNull.Value) return null;

                    return GlobalSufficientPercentage;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // A value goes through the typed setter, while null writes DBNull straight
                    // into the row. For example, setting 80 later reads back 80. Setting null
                    // makes this getter and GetProperty return null and makes
                    // IsDBNullValue("GlobalSufficientPercentage") return true.
                    if (value.HasValue) GlobalSufficientPercentage = value.Value;
                    else Row["GlobalSufficientPercentage"] = DBNull.Value;
                });
            }
        }
        
        // PatientLiabilityDays

        /// <summary>
        /// This method is used to get and set the value of the PatientLiabilityDays as Int32.
        /// </summary> 
        public virtual Int32 PatientLiabilityDays
        {
            get
            {
                return GetRowValue<Int32>("PatientLiabilityDays", false);
            }
            set
            {
                SetRowValue("PatientLiabilityDays", value, false);
            }
        }

        /// <summary>
        /// Nullable view of PatientLiabilityDays, built the same way as
        /// GlobalSufficientPercentageNull.
        /// </summary>
        public virtual Int32? PatientLiabilityDaysNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, () =>
                {
                    object value = Row["PatientLiabilityDays"];
                    if (value == DBNull.Value) return null;

                    return PatientLiabilityDays;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // Setting null here replaces the constructor's default of 60 with DBNull.
                    // IsComplete does not check this column, so the object remains complete.
                    if (value.HasValue) PatientLiabilityDays = value.Value;
                    else Row["PatientLiabilityDays"] = DBNull.Value;
                });
            }
        }
        
        // OverrideProcedureUid

        /// <summary>
        /// This method is used to get and set the value of the OverrideProcedureUid as Guid.
        /// </summary> 
        public virtual Guid OverrideProcedureUid
        {
            get
            {
                // Both FeeDefaultProcedure and OverrideProcedure resolve to ListProcedure; this
                // column feeds OverrideProcedure.
                return GetRowValue<Guid>("OverrideProcedureUid", false);
            }
            set
            {
                SetRowValue("OverrideProcedureUid", value, false);
            }
        }

        
        // FeeDefaultProcedureUid

        /// <summary>
        /// This method is used to get and set the value of the FeeDefaultProcedureUid as Guid.
        /// </summary> 
        public virtual Guid FeeDefaultProcedureUid
        {
            get
            {
                return GetRowValue<Guid>("FeeDefaultProcedureUid", false);
            }
            set
            {
                SetRowValue("FeeDefaultProcedureUid", value, false);
            }
        }

        
        // FeeDefaultProviderUid

        /// <summary>
        /// This method is used to get and set the value of the FeeDefaultProviderUid as Guid.
        /// </summary> 
        public virtual Guid FeeDefaultProviderUid
        {
            get
            {
                return GetRowValue<Guid>("FeeDefaultProviderUid", false);
            }
            set
            {
                SetRowValue("FeeDefaultProviderUid", value, false);
            }
        }


        // FeeDefaultFinancialCenterUid

        /// <summary>
        /// This method is used to get and set the value of the FeeDefaultFinancialCenterUid as Guid.
        /// </summary> 
        public virtual Guid FeeDefaultFinancialCenterUid
        {
            get
            {
                return GetRowValue<Guid>("FeeDefaultFinancialCenterUid", false);
            }
            set
            {
                SetRowValue("FeeDefaultFinancialCenterUid", value, false);
            }
        }


        // FeeDefaultServiceSiteUid

        /// <summary>
        /// This method is used to get and set the value of the FeeDefaultServiceSiteUid as Guid.
        /// </summary> 
        public virtual Guid FeeDefaultServiceSiteUid
        {
            get
            {
                return GetRowValue<Guid>("FeeDefaultServiceSiteUid", false);
            }
            set
            {
                SetRowValue("FeeDefaultServiceSiteUid", value, false);
            }
        }


        // FeeBatchOwnerUid

        /// <summary>
        /// This method is used to get and set the value of the FeeBatchOwnerUid as Guid.
        /// </summary> 
        public virtual Guid FeeBatchOwnerUid
        {
            get
            {
                return GetRowValue<Guid>("FeeBatchOwnerUid", false);
            }
            set
            {
                // FeeBatchOwnerUid has no navigation property or registered relation in this
                // class, so only the raw Guid is exposed.
                SetRowValue("FeeBatchOwnerUid", value, false);
            }
        }


        // FeeNamingPrefix

        /// <summary>
        /// This method is used to get and set the value of the FeeNamingPrefix as String.
        /// </summary> 
        public virtual String FeeNamingPrefix
        {
            get
            {
                return GetRowValue<String>("FeeNamingPrefix", false);
            }
            set
            {
                SetRowValue("FeeNamingPrefix", value, false);
            }
        }


        // UserDefined

        /// <summary>
        /// This method is used to get and set the value of the UserDefined as Int16.
        /// </summary> 
        public virtual Int16 UserDefined
        {
            get
            {
                // Stored as Int16. The constructor defaults a new row to 1, and IsComplete
                // requires the column to be non-DBNull.
                return GetRowValue<Int16>("UserDefined", true);
            }
            set
            {
                SetRowValue("UserDefined", value, true);
            }
        }

        
        // LastModifiedByUid

        /// <summary>
        /// This method is used to get and set the value of the LastModifiedByUid as Guid.
        /// </summary> 
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue("LastModifiedByUid", value, false);
            }
        }

        
        // LastModifiedDate

        /// <summary>
        /// This method is used to get and set the value of the LastModifiedDate as DateTime.
        /// </summary> 
        public virtual DateTime LastModifiedDate
        {
            get
            {
                // Check if value is DateTime.MinValue. If it is we don't need
                // to convert to local time.
                DateTime dateTimeValue = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned without conversion so it round-trips unchanged;
                // ToLocalTime in a zone ahead of UTC would shift it to a later value.
                if (dateTimeValue != DateTime.MinValue)
                {
                    // The stored value is treated as UTC: ToLocalTime converts Utc and Unspecified
                    // kinds from UTC to local. For example, with a UTC+2 local zone, a stored
                    // 12:00 is returned as 14:00.
                    return dateTimeValue.ToLocalTime();
                }
                return dateTimeValue;
            }
            set
            {
                // Convert.ChangeType returns a DateTime argument unchanged. ToUniversalTime treats
                // Local and Unspecified kinds as local time and leaves Utc kinds as they are, so
                // in a UTC+2 zone 14:00 local is stored as 12:00. MinValue is stored as is, which
                // keeps it symmetric with the getter.
                DateTime dateTimeValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                 
                // Check if value is DateTime.MinValue. If it is we don't need
                // to convert to local time.                       
                SetRowValue("LastModifiedDate", dateTimeValue == DateTime.MinValue ? dateTimeValue : dateTimeValue.ToUniversalTime(), true);
            }
        }


        // UseStatementCountSinceLastPayment

        /// <summary>
        /// This method is used to get and set the value of the UseStatementCountSinceLastPayment as Boolean.
        /// </summary> 
        public virtual Boolean UseStatementCountSinceLastPayment
        {
            get
            {
                return GetRowValue<Boolean>("UseStatementCountSinceLastPayment", false);
            }
            set
            {
                SetRowValue("UseStatementCountSinceLastPayment", value, false);
            }
        }

        /// <summary>
        /// Nullable view of UseStatementCountSinceLastPayment: DBNull reads as null instead of a
        /// Boolean.
        /// </summary>
        public virtual Boolean? UseStatementCountSinceLastPaymentNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, () =>
                {
                    object value = Row["UseStatementCountSinceLastPayment"];
                    if (value == DBNull.Value) return null;

                    // Only reached when the column holds a value, so a stored false comes back as
                    // false rather than null.
                    return UseStatementCountSinceLastPayment;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // Assigning false stores false, and only null stores DBNull; IsDBNullValue and
                    // GetProperty tell those two cases apart.
                    if (value.HasValue) UseStatementCountSinceLastPayment = value.Value;
                    else Row["UseStatementCountSinceLastPayment"] = DBNull.Value;
                });
            }
        }
        
        // StatmentCountSinceLastPayment

        /// <summary>
        /// This method is used to get and set the value of the StatmentCountSinceLastPayment as Int32.
        /// </summary> 
        public virtual Int32 StatmentCountSinceLastPayment
        {
            get
            {
                return GetRowValue<Int32>("StatmentCountSinceLastPayment", false);
            }
            set
            {
                SetRowValue("StatmentCountSinceLastPayment", value, false);
            }
        }

        /// <summary>
        /// Nullable view of StatmentCountSinceLastPayment, with the same DBNull-to-null mapping as
        /// the other ...Null properties.
        /// </summary>
        public virtual Int32? StatmentCountSinceLastPaymentNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, () =>
                {
                    object value = Row["StatmentCountSinceLastPayment"];
                    if (value == DBNull.Value) return null;

                    return StatmentCountSinceLastPayment;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if (value.HasValue) StatmentCountSinceLastPayment = value.Value;
                    else Row["StatmentCountSinceLastPayment"] = DBNull.Value;
                });
            }
        }
        
        // NumberOfDaysForResponseAfterLastStatmentDate

        /// <summary>
        /// This method is used to get and set the value of the NumberOfDaysForResponseAfterLastStatmentDate as Int32.
        /// </summary> 
        public virtual Int32 NumberOfDaysForResponseAfterLastStatmentDate
        {
            get
            {
                return GetRowValue<Int32>("NumberOfDaysForResponseAfterLastStatmentDate", false);
            }
            set
            {
                SetRowValue("NumberOfDaysForResponseAfterLastStatmentDate", value, false);
            }
        }

        /// <summary>
        /// Nullable view of NumberOfDaysForResponseAfterLastStatmentDate; null writes DBNull, and a
        /// value goes through the Int32 setter.
        /// </summary>
        public virtual Int32? NumberOfDaysForResponseAfterLastStatmentDateNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, () =>
                {
                    object value = Row["NumberOfDaysForResponseAfterLastStatmentDate"];
                    if (value == DBNull.Value) return null;

                    return NumberOfDaysForResponseAfterLastStatmentDate;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if (value.HasValue) NumberOfDaysForResponseAfterLastStatmentDate = value.Value;
                    else Row["NumberOfDaysForResponseAfterLastStatmentDate"] = DBNull.Value;
                });
            }
        }
        
        // FinancialCenter

        /// <summary>
        /// Gets the related FeeDefaultFinancialCenter.
        /// </summary>
        public virtual FinancialCenter FeeDefaultFinancialCenter
        {
            get
            {
                // Only the foreign-key read is inside the read lock; GetRelatedObject runs after
                // the lock call has returned.
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return Row["FeeDefaultFinancialCenterUid"];
                });

                // A DBNull key returns null without any lookup. Any other stored value, including
                // Guid.Empty, is passed to GetRelatedObject together with the related entity name
                // "FinancialCenter", not the relation name.
                return fk != DBNull.Value ? (FinancialCenter)(GetRelatedObject("FinancialCenter", fk)) : null;
            }
            set
            {
                // SetRelatedObject receives the local key column and the name of the key column on
                // FinancialCenter that it corresponds to.
                SetRelatedObject(value, "FeeDefaultFinancialCenterUid", "FinancialCenterUid");
            }
        }

        /// <summary>
        /// Gets the preferred value FeeDefaultFinancialCenter.
        /// </summary>
        public virtual FinancialCenter FeeDefaultFinancialCenterPreferred
        {
            get
            {
                // Unlike FeeDefaultFinancialCenter, the lookup runs inside the read-lock delegate
                // and calls Context.GetObjectFromTable with LoadRules.Preferred instead of
                // GetRelatedObject.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {				
                    object fk = Row["FeeDefaultFinancialCenterUid"];

                    if (fk != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<FinancialCenter>(fk, ObjectContext.LoadRules.Preferred);
                    }

                    return null;
                });
            }
            set
            {
                // Identical to the FeeDefaultFinancialCenter setter; both properties write
                // FeeDefaultFinancialCenterUid.
                SetRelatedObject(value, "FeeDefaultFinancialCenterUid", "FinancialCenterUid");
            }
        }

        // ListCollectionStatus

        /// <summary>
        /// Gets the related InitialCollectionStatus.
        /// </summary>
        public virtual ListCollectionStatus InitialCollectionStatus
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return Row["InitialCollectionStatusUid"];
                });

                // Resolved by the entity name "ListCollectionStatus" from the
                // InitialCollectionStatusUid column.
                return fk != DBNull.Value ? (ListCollectionStatus)(GetRelatedObject("ListCollectionStatus", fk)) : null;
            }
            set
            {
                // The key column on ListCollectionStatus is CollectionStatusUid, whose name
                // differs from the local InitialCollectionStatusUid column.
                SetRelatedObject(value, "InitialCollectionStatusUid", "CollectionStatusUid");
            }
        }

        /// <summary>
        /// Gets the preferred value InitialCollectionStatus.
        /// </summary>
        public virtual ListCollectionStatus InitialCollectionStatusPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {				
                    object fk = Row["InitialCollectionStatusUid"];

                    if (fk != DBNull.Value)
                    {
                        // Same Preferred lookup pattern as FeeDefaultFinancialCenterPreferred,
                        // typed as ListCollectionStatus.
                        return Context.GetObjectFromTable<ListCollectionStatus>(fk, ObjectContext.LoadRules.Preferred);
                    }

                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "InitialCollectionStatusUid", "CollectionStatusUid");
            }
        }

        // ListProcedure

        /// <summary>
        /// Gets the related FeeDefaultProcedure.
        /// </summary>
        public virtual ListProcedure FeeDefaultProcedure
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return Row["FeeDefaultProcedureUid"];
                });

                // FeeDefaultProcedure and OverrideProcedure both look up "ListProcedure" and
                // differ only in which key column they read.
                return fk != DBNull.Value ? (ListProcedure)(GetRelatedObject("ListProcedure", fk)) : null;
            }
            set
            {
                // Matches ProcedureUid on ListProcedure, the same target column that
                // OverrideProcedure uses.
                SetRelatedObject(value, "FeeDefaultProcedureUid", "ProcedureUid");
            }
        }

        /// <summary>
        /// Gets the preferred value FeeDefaultProcedure.
        /// </summary>
        public virtual ListProcedure FeeDefaultProcedurePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {				
                    object fk = Row["FeeDefaultProcedureUid"];

                    if (fk != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListProcedure>(fk, ObjectContext.LoadRules.Preferred);
                    }

                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "FeeDefaultProcedureUid", "ProcedureUid");
            }
        }

        // ListServiceSite

        /// <summary>
        /// Gets the related FeeDefaultServiceSite.
        /// </summary>
        public virtual ListServiceSite FeeDefaultServiceSite
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return Row["FeeDefaultServiceSiteUid"];
                });

                // Resolved by the entity name "ListServiceSite" from FeeDefaultServiceSiteUid.
                return fk != DBNull.Value ? (ListServiceSite)(GetRelatedObject("ListServiceSite", fk)) : null;
            }
            set
            {
                // The target key column on ListServiceSite is ServiceSiteUid.
                SetRelatedObject(value, "FeeDefaultServiceSiteUid", "ServiceSiteUid");
            }
        }

        /// <summary>
        /// Gets the preferred value FeeDefaultServiceSite.
        /// </summary>
        public virtual ListServiceSite FeeDefaultServiceSitePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {				
                    object fk = Row["FeeDefaultServiceSiteUid"];

                    if (fk != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListServiceSite>(fk, ObjectContext.LoadRules.Preferred);
                    }

                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "FeeDefaultServiceSiteUid", "ServiceSiteUid");
            }
        }

        // Provider

        /// <summary>
        /// Gets the related FeeDefaultProvider.
        /// </summary>
        public virtual Provider FeeDefaultProvider
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return Row["FeeDefaultProviderUid"];
                });

                // Resolved by the entity name "Provider" from FeeDefaultProviderUid.
                return fk != DBNull.Value ? (Provider)(GetRelatedObject("Provider", fk)) : null;
            }
            set
            {
                // Provider is matched on PersonUid, so that is the column name given to
                // SetRelatedObject.
                SetRelatedObject(value, "FeeDefaultProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// Gets the preferred value FeeDefaultProvider.
        /// </summary>
        public virtual Provider FeeDefaultProviderPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {				
                    object fk = Row["FeeDefaultProviderUid"];

                    if (fk != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<Provider>(fk, ObjectContext.LoadRules.Preferred);
                    }

                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "FeeDefaultProviderUid", "PersonUid");
            }
        }

        // ListProcedure

        /// <summary>
        /// Gets the related OverrideProcedure.
        /// </summary>
        public virtual ListProcedure OverrideProcedure
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return Row["OverrideProcedureUid"];
                });

                // Reads OverrideProcedureUid and, like FeeDefaultProcedure, resolves it through
                // "ListProcedure".
                return fk != DBNull.Value ? (ListProcedure)(GetRelatedObject("ListProcedure", fk)) : null;
            }
            set
            {
                SetRelatedObject(value, "OverrideProcedureUid", "ProcedureUid");
            }
        }

        /// <summary>
        /// Gets the preferred value OverrideProcedure.
        /// </summary>
        public virtual ListProcedure OverrideProcedurePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {				
                    object fk = Row["OverrideProcedureUid"];

                    if (fk != DBNull.Value)
                    {
                        // Preferred lookup of the override procedure, made inside the read lock
                        // like the other ...Preferred getters.
                        return Context.GetObjectFromTable<ListProcedure>(fk, ObjectContext.LoadRules.Preferred);
                    }

                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "OverrideProcedureUid", "ProcedureUid");
            }
        }

        // IsDBNullValue
        
        /// <summary>
        /// This method is used to determine if a property is null or DBNull.
        /// </summary>
        /// <remarks>
        /// True if null or DBNull, False otherwise.
        /// </remarks>
        public override bool IsDBNullValue(String propName)
        {
            // All access to the table row must be inside a using block to ensure the ReaderWriterLockSlim is properly released
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    // Names are compared with ==, which is ordinal and case-sensitive, and only
                    // column names are recognised. Anything else returns false, including
                    // navigation names. For example, IsDBNullValue("FeeDefaultProvider") is false
                    // even when FeeDefaultProviderUid is DBNull; pass "FeeDefaultProviderUid" to
                    // test the key.
                    return propName == "CollectionStatusGlobalUid" ? Row["CollectionStatusGlobalUid"] == DBNull.Value :
                            propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
                            propName == "Name" ? Row["Name"] == DBNull.Value :
                            propName == "InitialCollectionStatusUid" ? Row["InitialCollectionStatusUid"] == DBNull.Value :
                            propName == "GlobalSufficientPercentage" ? Row["GlobalSufficientPercentage"] == DBNull.Value :
                            propName == "PatientLiabilityDays" ? Row["PatientLiabilityDays"] == DBNull.Value :
                            propName == "OverrideProcedureUid" ? Row["OverrideProcedureUid"] == DBNull.Value :
                            propName == "FeeDefaultProcedureUid" ? Row["FeeDefaultProcedureUid"] == DBNull.Value :
                            propName == "FeeDefaultProviderUid" ? Row["FeeDefaultProviderUid"] == DBNull.Value :
                            propName == "FeeDefaultFinancialCenterUid" ? Row["FeeDefaultFinancialCenterUid"] == DBNull.Value :
                            propName == "FeeDefaultServiceSiteUid" ? Row["FeeDefaultServiceSiteUid"] == DBNull.Value :
                            propName == "FeeBatchOwnerUid" ? Row["FeeBatchOwnerUid"] == DBNull.Value :
                            propName == "FeeNamingPrefix" ? Row["FeeNamingPrefix"] == DBNull.Value :
                            propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
                            propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
                            propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
                            propName == "UseStatementCountSinceLastPayment" ? Row["UseStatementCountSinceLastPayment"] == DBNull.Value :
                            propName == "StatmentCountSinceLastPayment" ? Row["StatmentCountSinceLastPayment"] == DBNull.Value :
                            propName == "NumberOfDaysForResponseAfterLastStatmentDate" ? Row["NumberOfDaysForResponseAfterLastStatmentDate"] == DBNull.Value :
                            false;
                    });
        }
        
        
        // IsComplete
        
        /// <summary>
        /// This method is used to determine if the required fields of the object contain values.
        /// </summary>
        /// <remarks>
        /// True if all required fields contain value, False otherwise.
        /// </remarks>		
        public override bool IsComplete
        {
            get
            {
                // Only these three columns are required. For example, SetProperty("Name", null)
                // writes DBNull and makes this return false until Name is set again; every other
                // column may be DBNull.
                return Row["CollectionStatusGlobalUid"] != DBNull.Value &&
                        Row["Name"] != DBNull.Value &&
                        Row["UserDefined"] != DBNull.Value;
            }
        }
        

        
        /// <summary>
        /// Use the GetProperty method to get the value of a property. 
        /// </summary>
        /// <remarks>
        /// <para>All properties can be retrieved by directly accessing their corresponding Get/Set methods or via this method. Below is a list of accepted values for the property string.</para>
        /// <para>"CollectionStatusGlobalUid"</para>		
        /// <para>"ExternalID"</para>		
        /// <para>"Name"</para>		
        /// <para>"InitialCollectionStatusUid"</para>		
        /// <para>"GlobalSufficientPercentage"</para>		
        /// <para>"PatientLiabilityDays"</para>		
        /// <para>"OverrideProcedureUid"</para>		
        /// <para>"FeeDefaultProcedureUid"</para>		
        /// <para>"FeeDefaultProviderUid"</para>		
        /// <para>"FeeDefaultFinancialCenterUid"</para>		
        /// <para>"FeeDefaultServiceSiteUid"</para>		
        /// <para>"FeeBatchOwnerUid"</para>		
        /// <para>"FeeNamingPrefix"</para>		
        /// <para>"UserDefined"</para>		
        /// <para>"LastModifiedByUid"</para>		
        /// <para>"LastModifiedDate"</para>		
        /// <para>"UseStatementCountSinceLastPayment"</para>		
        /// <para>"StatmentCountSinceLastPayment"</para>		
        /// <para>"NumberOfDaysForResponseAfterLastStatmentDate"</para>		
        /// <para>"FeeDefaultFinancialCenter"</para>		
        /// <para>"InitialCollectionStatus"</para>		
        /// <para>"FeeDefaultProcedure"</para>		
        /// <para>"FeeDefaultServiceSite"</para>		
        /// <para>"FeeDefaultProvider"</para>		
        /// <para>"OverrideProcedure"</para>		
        /// </remarks>		
        public override object GetProperty(String propName)
        {
            // Each case returns the typed property value boxed as object. Nullable-style columns
            // are checked against DBNull first, and names not listed fall through to the base
            // class.
            switch (propName)
            {
				case ("CollectionStatusGlobalUid"):
					// The Guid cases return the typed getter directly, with no DBNull check,
					// unlike the string and numeric cases.
					return this.CollectionStatusGlobalUid;
				case ("ExternalID"):
					// The DBNull test comes first, so a missing ExternalID is returned as null
					// rather than whatever the typed getter yields.
					return this.Row["ExternalID"] != DBNull.Value ? this.ExternalID : null;
				case ("Name"):
					return this.Row["Name"] != DBNull.Value ? this.Name : null;
				case ("InitialCollectionStatusUid"):
					return this.InitialCollectionStatusUid;
				case ("GlobalSufficientPercentage"):
					// "null as Int32?" gives the conditional a common type of Int32?. Boxing then
					// yields either a boxed int or a null reference: a stored 75 returns 75, and
					// DBNull returns null.
					return this.Row["GlobalSufficientPercentage"] != DBNull.Value ? this.GlobalSufficientPercentage : null as Int32?;
				case ("PatientLiabilityDays"):
					return this.Row["PatientLiabilityDays"] != DBNull.Value ? this.PatientLiabilityDays : null as Int32?;
				case ("OverrideProcedureUid"):
					return this.OverrideProcedureUid;
				case ("FeeDefaultProcedureUid"):
					return this.FeeDefaultProcedureUid;
				case ("FeeDefaultProviderUid"):
					return this.FeeDefaultProviderUid;
				case ("FeeDefaultFinancialCenterUid"):
					return this.FeeDefaultFinancialCenterUid;
				case ("FeeDefaultServiceSiteUid"):
					return this.FeeDefaultServiceSiteUid;
				case ("FeeBatchOwnerUid"):
					return this.FeeBatchOwnerUid;
				case ("FeeNamingPrefix"):
					return this.Row["FeeNamingPrefix"] != DBNull.Value ? this.FeeNamingPrefix : null;
				case ("UserDefined"):
					// UserDefined is Int16, so the null branch is cast to Int16? to keep the
					// conditional typed.
					return this.Row["UserDefined"] != DBNull.Value ? this.UserDefined : null as Int16?;
				case ("LastModifiedByUid"):
					return this.LastModifiedByUid;
				case ("LastModifiedDate"):
					// Returns the getter's value, which is already converted to local time.
					return this.Row["LastModifiedDate"] != DBNull.Value ? this.LastModifiedDate : null as DateTime?;
				case ("UseStatementCountSinceLastPayment"):
					return this.Row["UseStatementCountSinceLastPayment"] != DBNull.Value ? this.UseStatementCountSinceLastPayment : null as Boolean?;
				case ("StatmentCountSinceLastPayment"):
					return this.Row["StatmentCountSinceLastPayment"] != DBNull.Value ? this.StatmentCountSinceLastPayment : null as Int32?;
				case ("NumberOfDaysForResponseAfterLastStatmentDate"):
					return this.Row["NumberOfDaysForResponseAfterLastStatmentDate"] != DBNull.Value ? this.NumberOfDaysForResponseAfterLastStatmentDate : null as Int32?;
				case ("FeeDefaultFinancialCenter"):
					// Navigation cases return the related entity, or null when the key column is
					// DBNull, through the same getters as direct property access.
					return this.FeeDefaultFinancialCenter;
				case ("InitialCollectionStatus"):
					return this.InitialCollectionStatus;
				case ("FeeDefaultProcedure"):
					return this.FeeDefaultProcedure;
				case ("FeeDefaultServiceSite"):
					return this.FeeDefaultServiceSite;
				case ("FeeDefaultProvider"):
					return this.FeeDefaultProvider;
				case ("OverrideProcedure"):
					return this.OverrideProcedure;
                default:                
					// Names not handled here, including misspelled or differently cased ones, are
					// passed to the base class.
					return base.GetProperty(propName);                
            }
        }
        
        /// <summary>
        /// Use SetProperty method to set the value of a property. 
        /// </summary>
        /// <remarks>
        /// <para>All properties can be set by directly accessing their corresponding Get/Set methods or via this method. Below is a list of accepted values for the property string.</para>
        /// <para>"CollectionStatusGlobalUid"</para>		
        /// <para>"ExternalID"</para>		
        /// <para>"Name"</para>		
        /// <para>"InitialCollectionStatusUid"</para>		
        /// <para>"GlobalSufficientPercentage"</para>		
        /// <para>"PatientLiabilityDays"</para>		
        /// <para>"OverrideProcedureUid"</para>		
        /// <para>"FeeDefaultProcedureUid"</para>		
        /// <para>"FeeDefaultProviderUid"</para>		
        /// <para>"FeeDefaultFinancialCenterUid"</para>		
        /// <para>"FeeDefaultServiceSiteUid"</para>		
        /// <para>"FeeBatchOwnerUid"</para>		
        /// <para>"FeeNamingPrefix"</para>		
        /// <para>"UserDefined"</para>		
        /// <para>"LastModifiedByUid"</para>		
        /// <para>"LastModifiedDate"</para>		
        /// <para>"UseStatementCountSinceLastPayment"</para>		
        /// <para>"StatmentCountSinceLastPayment"</para>		
        /// <para>"NumberOfDaysForResponseAfterLastStatmentDate"</para>		
        /// </remarks>		
        public override void SetProperty(string propName, object value)
        {
            // Each case converts the object with Convert.ChangeType and assigns it through the
            // typed setter. The two kinds of column treat null differently: the nullable-style
            // columns store DBNull, while the Guid columns store Guid.Empty.
            switch (propName)
            {
				case ("CollectionStatusGlobalUid"):
					// Null becomes Guid.Empty rather than DBNull, so
					// IsDBNullValue("CollectionStatusGlobalUid") stays false afterwards. Guid is
					// not IConvertible, so only a Guid passes Convert.ChangeType; a string throws
					// InvalidCastException.
					this.CollectionStatusGlobalUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case ("ExternalID"):
					// Null bypasses the typed setter and writes DBNull directly under the table's
					// write lock.
					if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); break;}
					this.ExternalID = (String)Convert.ChangeType(value, typeof(String));
					break;
				case ("Name"):
					if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); break;}
					this.Name = (String)Convert.ChangeType(value, typeof(String));
					break;
				case ("InitialCollectionStatusUid"):
					// For key columns, passing null stores Guid.Empty. The navigation getter then
					// still calls GetRelatedObject, because the column is no longer DBNull.
					this.InitialCollectionStatusUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case ("GlobalSufficientPercentage"):
					if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["GlobalSufficientPercentage"] = DBNull.Value); break;}
					// Convert.ChangeType accepts any IConvertible. For example, the string "80"
					// becomes 80 using the current culture, while a long outside the Int32 range
					// throws OverflowException.
					this.GlobalSufficientPercentage = (Int32)Convert.ChangeType(value, typeof(Int32));
					break;
				case ("PatientLiabilityDays"):
					if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PatientLiabilityDays"] = DBNull.Value); break;}
					// A value such as 45.6 (double) is rounded by Convert.ChangeType to 46 before
					// it is stored.
					this.PatientLiabilityDays = (Int32)Convert.ChangeType(value, typeof(Int32));
					break;
				case ("OverrideProcedureUid"):
					this.OverrideProcedureUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case ("FeeDefaultProcedureUid"):
					this.FeeDefaultProcedureUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case ("FeeDefaultProviderUid"):
					this.FeeDefaultProviderUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case ("FeeDefaultFinancialCenterUid"):
					this.FeeDefaultFinancialCenterUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case ("FeeDefaultServiceSiteUid"):
					this.FeeDefaultServiceSiteUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case ("FeeBatchOwnerUid"):
					this.FeeBatchOwnerUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case ("FeeNamingPrefix"):
					if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FeeNamingPrefix"] = DBNull.Value); break;}
					this.FeeNamingPrefix = (String)Convert.ChangeType(value, typeof(String));
					break;
				case ("UserDefined"):
					if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); break;}
					// The target is Int16, so a value such as 70000 throws OverflowException, and
					// nothing is written.
					this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case ("LastModifiedByUid"):
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case ("LastModifiedDate"):
					if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); break;}
					// Going through the property setter means a non-MinValue date is converted to
					// UTC before it is stored, exactly as with direct assignment.
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case ("UseStatementCountSinceLastPayment"):
					if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseStatementCountSinceLastPayment"] = DBNull.Value); break;}
					// Convert.ChangeType turns numbers into Booleans by testing for non-zero, and
					// it parses the strings "True" and "False" case-insensitively.
					this.UseStatementCountSinceLastPayment = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;
				case ("StatmentCountSinceLastPayment"):
					if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StatmentCountSinceLastPayment"] = DBNull.Value); break;}
					// Same conversion rules as the other Int32 cases: strings are parsed, and
					// out-of-range values throw OverflowException.
					this.StatmentCountSinceLastPayment = (Int32)Convert.ChangeType(value, typeof(Int32));
					break;
				case ("NumberOfDaysForResponseAfterLastStatmentDate"):
					if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumberOfDaysForResponseAfterLastStatmentDate"] = DBNull.Value); break;}
					this.NumberOfDaysForResponseAfterLastStatmentDate = (Int32)Convert.ChangeType(value, typeof(Int32));
					break;
                default:                
					// Navigation names such as "FeeDefaultProvider" have no case here and are
					// passed to the base class along with any unknown name.
					base.SetProperty(propName, value);
					break;                
            }
        }
    }
}
