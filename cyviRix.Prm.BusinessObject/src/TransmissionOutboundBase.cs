  /*
   * Wraps one DataRow as a typed entity object. Each public property reads or writes the column of
   * the same name through GetRowValue and SetRowValue, and GetProperty, SetProperty and
   * IsDBNullValue reach the same columns by string name. The constructor fills defaults for a
   * newly created row and builds the eRxProcessStatusTransmissionOutbound relation. DateTime
   * columns are written in UTC and returned in local time, with DateTime.MinValue passed through
   * unconverted both ways. The constructor, the nullable companions, IsDBNullValue and the null
   * branches of SetProperty touch Row inside PerformUsingReadLock or PerformUsingWriteLock keyed
   * by emap.TableName.
   */
  namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Framework;

    /// <summary>
    /// TransmissionOutboundBase
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class TransmissionOutboundBase : EntityObject<TransmissionOutbound>
    {
        #region constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="aRow"><c>DataRow</c> to wrap.</param>
        /// <param name="aContext"><c>ObjectContext</c> used to create row.</param>
        public TransmissionOutboundBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true. Each column is written only if it
            // still holds DBNull, so values already present in aRow are kept.
            if (IsCreated)
            {
                // All five defaults are written inside one PerformUsingWriteLock call keyed by
                // emap.TableName. They assign Row directly rather than through the typed setters,
                // so no local-to-UTC conversion or other setter logic runs here.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                    () => 
                    {
                        // A fresh Guid is assigned only when the row has none, so a row built with
                        // an identifier keeps it.
                        if (Row["TransmissionOutboundUid"] == System.DBNull.Value) 
                            Row["TransmissionOutboundUid"] = System.Guid.NewGuid();
                        // 0 is the Unprocessed member of Statuss, so a new row reads back with
                        // Status equal to Statuss.Unprocessed.
                        if (Row["Status"] == System.DBNull.Value) 
                            Row["Status"] = 0;
                        // DateTime.UtcNow is stored as is, which matches what the setter would
                        // store after its ToUniversalTime step; the getter later converts it to
                        // local time.
                        if (Row["EnqueuedTimestamp"] == System.DBNull.Value) 
                            Row["EnqueuedTimestamp"] = System.DateTime.UtcNow;
                        // NextSendAttempt is set from its own UtcNow call, so it can differ from
                        // EnqueuedTimestamp by the time between the two reads.
                        if (Row["NextSendAttempt"] == System.DBNull.Value) 
                            Row["NextSendAttempt"] = System.DateTime.UtcNow;
                        // The counter starts at 0. TransmissionType gets no default here, so
                        // IsComplete stays false for a new row until TransmissionType is set.
                        if (Row["NumberOfTransmissionAttempts"] == System.DBNull.Value) 
                            Row["NumberOfTransmissionAttempts"] = 0;
                        
                    }
                );
            }
            
            // The relation is built for every instance, created or loaded, after the defaults. It
            // receives this object, the relation name, and Rule.None and Rule.Cascade as its two
            // rule arguments.
            _eRxProcessStatusTransmissionOutbound = new eRxProcessStatusRelation(this, @"eRxProcessStatusTransmissionOutbound", Rule.None, Rule.Cascade);
            // Registers that same relation object under the same name, together with the info that
            // EntityMap.GetRelationInfo returns for the name. The name string appears three times
            // here and in the field's getter name, so renaming one occurrence leaves the others
            // pointing at the old name.
            this.AddRelation("eRxProcessStatusTransmissionOutbound", EntityMap.GetRelationInfo("eRxProcessStatusTransmissionOutbound"), _eRxProcessStatusTransmissionOutbound);
        }

        #endregion

        #region properties

        /// <summary>
        /// TransmissionOutboundUid, System.Guid
        /// </summary>
        public virtual System.Guid TransmissionOutboundUid
        {
            // GetProperty returns this Guid straight from the getter, with no DBNull check, unlike
            // the string and date columns.
            get { return GetRowValue<System.Guid>("TransmissionOutboundUid", false); }
            set { SetRowValue<System.Guid>("TransmissionOutboundUid", value, true); }
        }

        /// <summary>
        /// TransmissionType, System.String
        /// </summary>
        public virtual System.String TransmissionType
        {
            // TransmissionType is the one column that IsComplete requires and the constructor does
            // not fill.
            get { return GetRowValue<System.String>("TransmissionType", true); }
            set { SetRowValue<System.String>("TransmissionType", value, true); }
        }

        /// <summary>
        /// Status, TransmissionOutboundBase.Statuss
        /// </summary>
        public virtual TransmissionOutboundBase.Statuss Status
        {
            get { return GetRowValue<TransmissionOutboundBase.Statuss>("Status", true); }
            set { SetRowValue<TransmissionOutboundBase.Statuss>("Status", value, true); }
        }

        /// <summary>
        /// Description, System.String
        /// </summary>
        public virtual System.String Description
        {
            get { return GetRowValue<System.String>("Description", false); }
            set { SetRowValue<System.String>("Description", value, false); }
        }

        /// <summary>
        /// RawMessage, System.String
        /// </summary>
        public virtual System.String RawMessage
        {
            get { return GetRowValue<System.String>("RawMessage", false); }
            set { SetRowValue<System.String>("RawMessage", value, false); }
        }

        /// <summary>
        /// TransmissionControlXML, System.String
        /// </summary>
        public virtual System.String TransmissionControlXML
        {
            get { return GetRowValue<System.String>("TransmissionControlXML", false); }
            set { SetRowValue<System.String>("TransmissionControlXML", value, false); }
        }

        /// <summary>
        /// ForeignObjectUid, System.Guid
        /// </summary>
        public virtual System.Guid ForeignObjectUid
        {
            get { return GetRowValue<System.Guid>("ForeignObjectUid", false); }
            set { SetRowValue<System.Guid>("ForeignObjectUid", value, false); }
        }

        /// <summary>
        /// EnqueuedTimestamp, System.DateTime
        /// </summary>
        public virtual System.DateTime EnqueuedTimestamp
        {
            get {
                // Reads the stored value, then returns DateTime.MinValue unchanged and converts
                // any other value with ToLocalTime. ToLocalTime treats a value of Unspecified kind
                // as UTC and leaves a value of Local kind as it is.
                var result = GetRowValue<System.DateTime>("EnqueuedTimestamp", true);
                // Without this check, ToLocalTime on MinValue would add hours in a zone ahead of
                // UTC, or clamp in a zone behind it, so callers comparing against MinValue would
                // no longer reliably see it.
                if (result == DateTime.MinValue)
                {
                    return result;
                }
                return result.ToLocalTime(); }
            set {
                // Convert.ChangeType here receives a value that is already a DateTime, so it
                // passes through unchanged.
                var inputValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // Any value other than MinValue goes through ToUniversalTime, which treats both
                // Local and Unspecified kinds as local time. For example, 10:00 Unspecified in a
                // UTC+2 zone is stored as 08:00, while a value of Utc kind is stored unchanged.
                var convertedValue = (inputValue == DateTime.MinValue) ? inputValue : inputValue.ToUniversalTime();
                SetRowValue<System.DateTime>("EnqueuedTimestamp", convertedValue, true); }
        }

        /// <summary>
        /// NextSendAttempt, System.DateTime
        /// </summary>
        public virtual System.DateTime NextSendAttempt
        {
            get {
                // NextSendAttempt uses the same handling as EnqueuedTimestamp: it is stored in
                // UTC, returned in local time, and MinValue is left untouched both ways.
                var result = GetRowValue<System.DateTime>("NextSendAttempt", true);
                if (result == DateTime.MinValue)
                {
                    return result;
                }
                return result.ToLocalTime(); }
            set {
                var inputValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                var convertedValue = (inputValue == DateTime.MinValue) ? inputValue : inputValue.ToUniversalTime();
                SetRowValue<System.DateTime>("NextSendAttempt", convertedValue, true); }
        }

        /// <summary>
        /// LastTransmissionAttempt, System.DateTime
        /// </summary>
        public virtual System.DateTime LastTransmissionAttempt
        {
            get {
                // LastTransmissionAttempt uses the same conversion but has no constructor default,
                // so on a new row the column holds DBNull. LastTransmissionAttemptNull reports
                // that case as null.
                var result = GetRowValue<System.DateTime>("LastTransmissionAttempt", false);
                if (result == DateTime.MinValue)
                {
                    return result;
                }
                return result.ToLocalTime(); }
            set {
                var inputValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                var convertedValue = (inputValue == DateTime.MinValue) ? inputValue : inputValue.ToUniversalTime();
                SetRowValue<System.DateTime>("LastTransmissionAttempt", convertedValue, false); }
        }
        /// <summary>
        /// Nullable view of LastTransmissionAttempt: null when the column holds DBNull, otherwise
        /// the same local-time value that the plain property returns.
        /// </summary>
        public virtual System.Nullable<System.DateTime> LastTransmissionAttemptNull
        {
            get
            {
                // PerformUsingReadLock returns the lambda's DateTime? result, so the DBNull test
                // and the read happen inside one call keyed by emap.TableName.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object obj = Row["LastTransmissionAttempt"];
                    // The DBNull test reads the raw row, but a non-null value is taken through
                    // LastTransmissionAttempt. It therefore comes back in local time, or as
                    // MinValue if MinValue is what is stored.
                    return obj == DBNull.Value ? (DateTime?)null : LastTransmissionAttempt;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (!value.HasValue)
                    {
                        // Clearing writes DBNull straight to the row, bypassing SetRowValue,
                        // because the typed setter only takes a non-null DateTime.
                        this.Row["LastTransmissionAttempt"] = DBNull.Value;
                    }
                    else
                    {
                        // A value is assigned through LastTransmissionAttempt, so it gets the same
                        // UTC conversion as a direct set: a Local-kind 10:00 in UTC+2 is stored as
                        // 08:00.
                        LastTransmissionAttempt = (DateTime)value;
                    }
                });
            }
        }

        /// <summary>
        /// NumberOfTransmissionAttempts, System.Int32
        /// </summary>
        public virtual System.Int32 NumberOfTransmissionAttempts
        {
            // The constructor sets this to 0 on new rows. SetProperty converts by-name values to
            // Int32 before they reach this setter.
            get { return GetRowValue<System.Int32>("NumberOfTransmissionAttempts", true); }
            set { SetRowValue<System.Int32>("NumberOfTransmissionAttempts", value, true); }
        }

        /// <summary>
        /// SuccessfulTransmissionTimestamp, System.DateTime
        /// </summary>
        public virtual System.DateTime SuccessfulTransmissionTimestamp
        {
            get {
                // SuccessfulTransmissionTimestamp has no constructor default, so it holds DBNull
                // on a new row until it is set.
                var result = GetRowValue<System.DateTime>("SuccessfulTransmissionTimestamp", false);
                if (result == DateTime.MinValue)
                {
                    return result;
                }
                return result.ToLocalTime(); }
            set {
                var inputValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                var convertedValue = (inputValue == DateTime.MinValue) ? inputValue : inputValue.ToUniversalTime();
                SetRowValue<System.DateTime>("SuccessfulTransmissionTimestamp", convertedValue, false); }
        }
        /// <summary>
        /// SuccessfulTransmissionTimestampNull repeats the nullable pattern of
        /// LastTransmissionAttemptNull. Null reads and writes map to DBNull, and other values pass
        /// through SuccessfulTransmissionTimestamp and its local/UTC conversion.
        /// </summary>
        public virtual System.Nullable<System.DateTime> SuccessfulTransmissionTimestampNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object obj = Row["SuccessfulTransmissionTimestamp"];
                    return obj == DBNull.Value ? (DateTime?)null : SuccessfulTransmissionTimestamp;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (!value.HasValue)
                    {
                        this.Row["SuccessfulTransmissionTimestamp"] = DBNull.Value;
                    }
                    else
                    {
                        SuccessfulTransmissionTimestamp = (DateTime)value;
                    }
                });
            }
        }

        /// <summary>
        /// LastError, System.String
        /// </summary>
        public virtual System.String LastError
        {
            get { return GetRowValue<System.String>("LastError", false); }
            set { SetRowValue<System.String>("LastError", value, false); }
        }

        /// <summary>
        /// IntermediateGenerationData, System.String
        /// </summary>
        public virtual System.String IntermediateGenerationData
        {
            get { return GetRowValue<System.String>("IntermediateGenerationData", false); }
            set { SetRowValue<System.String>("IntermediateGenerationData", value, false); }
        }

        /// <summary>
        /// StatusHistory, System.String
        /// </summary>
        public virtual System.String StatusHistory
        {
            get { return GetRowValue<System.String>("StatusHistory", false); }
            set { SetRowValue<System.String>("StatusHistory", value, false); }
        }

        /// <summary>
        /// ExternalStatus, System.String
        /// </summary>
        public virtual System.String ExternalStatus
        {
            get { return GetRowValue<System.String>("ExternalStatus", false); }
            set { SetRowValue<System.String>("ExternalStatus", value, false); }
        }

        /// <summary>
        /// ExternalStatusDescription, System.String
        /// </summary>
        public virtual System.String ExternalStatusDescription
        {
            get { return GetRowValue<System.String>("ExternalStatusDescription", false); }
            set { SetRowValue<System.String>("ExternalStatusDescription", value, false); }
        }

        /// <summary>
        /// LastModifiedDate, System.DateTime
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get {
                // LastModifiedDate is converted like the other dates and has no constructor
                // default.
                var result = GetRowValue<System.DateTime>("LastModifiedDate", false);
                if (result == DateTime.MinValue)
                {
                    return result;
                }
                return result.ToLocalTime(); }
            set {
                var inputValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                var convertedValue = (inputValue == DateTime.MinValue) ? inputValue : inputValue.ToUniversalTime();
                SetRowValue<System.DateTime>("LastModifiedDate", convertedValue, false); }
        }
        /// <summary>
        /// LastModifiedDateNull uses the same nullable pattern as the other two companions.
        /// Clearing writes DBNull directly, and setting routes through LastModifiedDate, which
        /// stores the value in UTC.
        /// </summary>
        public virtual System.Nullable<System.DateTime> LastModifiedDateNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object obj = Row["LastModifiedDate"];
                    return obj == DBNull.Value ? (DateTime?)null : LastModifiedDate;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (!value.HasValue)
                    {
                        this.Row["LastModifiedDate"] = DBNull.Value;
                    }
                    else
                    {
                        LastModifiedDate = (DateTime)value;
                    }
                });
            }
        }

        /// <summary>
        /// LastModifiedByUid, System.Guid
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// ProviderUid, System.Guid
        /// </summary>
        public virtual System.Guid ProviderUid
        {
            get { return GetRowValue<System.Guid>("ProviderUid", false); }
            set { SetRowValue<System.Guid>("ProviderUid", value, false); }
        }

        /// <summary>
        /// PatientUid, System.Guid
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get { return GetRowValue<System.Guid>("PatientUid", false); }
            set { SetRowValue<System.Guid>("PatientUid", value, false); }
        }

        /// <summary>
        /// ServiceSiteUid, System.Guid
        /// </summary>
        public virtual System.Guid ServiceSiteUid
        {
            get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
            set { SetRowValue<System.Guid>("ServiceSiteUid", value, false); }
        }

        /// <summary>
        /// ForeignObjectUid_2, System.Guid
        ///     Extra context 1
        /// </summary>
        public virtual System.Guid ForeignObjectUid_2
        {
            // ForeignObjectUid_2 and ForeignObjectUid_3 follow the plain Guid pattern: they have
            // no default and no nullable companion, and SetProperty turns null into Guid.Empty for
            // them.
            get { return GetRowValue<System.Guid>("ForeignObjectUid_2", false); }
            set { SetRowValue<System.Guid>("ForeignObjectUid_2", value, false); }
        }

        /// <summary>
        /// ForeignObjectUid_3, System.Guid
        ///     Extra context 2
        /// </summary>
        public virtual System.Guid ForeignObjectUid_3
        {
            get { return GetRowValue<System.Guid>("ForeignObjectUid_3", false); }
            set { SetRowValue<System.Guid>("ForeignObjectUid_3", value, false); }
        }

        /// <summary>
        /// ForeignObjectName, System.String
        ///     Suppliemntal name 1
        /// </summary>
        public virtual System.String ForeignObjectName
        {
            get { return GetRowValue<System.String>("ForeignObjectName", false); }
            set { SetRowValue<System.String>("ForeignObjectName", value, false); }
        }

        /// <summary>
        /// ForeignObjectName_2, System.String
        ///     Suppliemntal name 2
        /// </summary>
        public virtual System.String ForeignObjectName_2
        {
            get { return GetRowValue<System.String>("ForeignObjectName_2", false); }
            set { SetRowValue<System.String>("ForeignObjectName_2", value, false); }
        }

        /// <summary>
        /// ForeignObjectName_3, System.String
        ///     Suppliemntal name 3
        /// </summary>
        public virtual System.String ForeignObjectName_3
        {
            get { return GetRowValue<System.String>("ForeignObjectName_3", false); }
            set { SetRowValue<System.String>("ForeignObjectName_3", value, false); }
        }

        #region object relations

        /// <summary>
        /// Created once in the constructor and never replaced; the
        /// eRxProcessStatusTransmissionOutbound property hands out this same instance.
        /// </summary>
        private readonly eRxProcessStatusRelation _eRxProcessStatusTransmissionOutbound;

        /// <summary>
        /// Get relation eRxProcessStatusTransmissionOutbound for this object instance.  
        /// </summary>
        public eRxProcessStatusRelation eRxProcessStatusTransmissionOutbound
        {
            get { return _eRxProcessStatusTransmissionOutbound; }
        }
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Overridden IsDBNullValue.  Returns a bool indicating whether or not the property is “null” (no value in the data store).
        /// </summary>
        /// <param name="propName">Property to be evaluated</param>
        /// <returns>bool indicating whether or not the property is "null".</returns>
        public override bool IsDBNullValue(string propName)
        {
            // Every branch reads its column inside one PerformUsingReadLock call. propName is
            // compared with string equality, which is ordinal and case-sensitive, so "status"
            // matches no branch.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                // Each known name maps to its own column's DBNull test. A name not in the list
                // falls through to the final false rather than calling base.IsDBNullValue, whereas
                // GetProperty and SetProperty pass unknown names to the base class.
                return 
                    propName == "TransmissionOutboundUid" ? (Row["TransmissionOutboundUid"] == System.DBNull.Value) :
                    propName == "TransmissionType" ? (Row["TransmissionType"] == System.DBNull.Value) :
                    propName == "Status" ? (Row["Status"] == System.DBNull.Value) :
                    propName == "Description" ? (Row["Description"] == System.DBNull.Value) :
                    propName == "RawMessage" ? (Row["RawMessage"] == System.DBNull.Value) :
                    propName == "TransmissionControlXML" ? (Row["TransmissionControlXML"] == System.DBNull.Value) :
                    propName == "ForeignObjectUid" ? (Row["ForeignObjectUid"] == System.DBNull.Value) :
                    propName == "EnqueuedTimestamp" ? (Row["EnqueuedTimestamp"] == System.DBNull.Value) :
                    propName == "NextSendAttempt" ? (Row["NextSendAttempt"] == System.DBNull.Value) :
                    propName == "LastTransmissionAttempt" ? (Row["LastTransmissionAttempt"] == System.DBNull.Value) :
                    propName == "NumberOfTransmissionAttempts" ? (Row["NumberOfTransmissionAttempts"] == System.DBNull.Value) :
                    propName == "SuccessfulTransmissionTimestamp" ? (Row["SuccessfulTransmissionTimestamp"] == System.DBNull.Value) :
                    propName == "LastError" ? (Row["LastError"] == System.DBNull.Value) :
                    propName == "IntermediateGenerationData" ? (Row["IntermediateGenerationData"] == System.DBNull.Value) :
                    propName == "StatusHistory" ? (Row["StatusHistory"] == System.DBNull.Value) :
                    propName == "ExternalStatus" ? (Row["ExternalStatus"] == System.DBNull.Value) :
                    propName == "ExternalStatusDescription" ? (Row["ExternalStatusDescription"] == System.DBNull.Value) :
                    propName == "LastModifiedDate" ? (Row["LastModifiedDate"] == System.DBNull.Value) :
                    propName == "LastModifiedByUid" ? (Row["LastModifiedByUid"] == System.DBNull.Value) :
                    propName == "ProviderUid" ? (Row["ProviderUid"] == System.DBNull.Value) :
                    propName == "PatientUid" ? (Row["PatientUid"] == System.DBNull.Value) :
                    propName == "ServiceSiteUid" ? (Row["ServiceSiteUid"] == System.DBNull.Value) :
                    propName == "ForeignObjectUid_2" ? (Row["ForeignObjectUid_2"] == System.DBNull.Value) :
                    propName == "ForeignObjectUid_3" ? (Row["ForeignObjectUid_3"] == System.DBNull.Value) :
                    propName == "ForeignObjectName" ? (Row["ForeignObjectName"] == System.DBNull.Value) :
                    propName == "ForeignObjectName_2" ? (Row["ForeignObjectName_2"] == System.DBNull.Value) :
                    propName == "ForeignObjectName_3" ? (Row["ForeignObjectName_3"] == System.DBNull.Value) :
                    false;
            });
        }

        /// <summary>
        /// Gets a bool indicating whether or not the value contained within this instance is considered a complete object.
        /// </summary>
        public override bool IsComplete
        {
            get 
            { 
                // True only when all six listed columns are non-DBNull. These are the same six
                // columns whose setters pass true to SetRowValue. The constructor fills five of
                // them, so a newly created object becomes complete only once TransmissionType is
                // set, and clearing any of the six through SetProperty makes it incomplete again.
                return
                    Row["TransmissionOutboundUid"] != System.DBNull.Value && 
                    Row["TransmissionType"] != System.DBNull.Value && 
                    Row["Status"] != System.DBNull.Value && 
                    Row["EnqueuedTimestamp"] != System.DBNull.Value && 
                    Row["NextSendAttempt"] != System.DBNull.Value && 
                    Row["NumberOfTransmissionAttempts"] != System.DBNull.Value;
            }
        }


        /// <summary>
        /// Overridden method for retrieving an object's property value.
        /// </summary>
        /// <remarks>See Field names for list of public properties.</remarks>
        /// <param name="propName">Property to be retrieved</param>
        /// <returns>value of the property</returns>
        public override object GetProperty(String propName)
        {
            // Returns boxed values for lookup by name. String, date, Status and counter columns
            // are checked for DBNull first and return null, so their typed getters never read a
            // DBNull. Guid columns skip that check and go straight to their getters.
            switch(propName)
            {
                case "TransmissionOutboundUid" : return TransmissionOutboundUid;
                case "TransmissionType" : return (Row["TransmissionType"] == System.DBNull.Value) ? default(System.String) : TransmissionType;
                // A DBNull Status yields null, not Statuss.Unprocessed; a stored 25 yields the
                // boxed enum member ReadyToTransmit.
                case "Status" : return (Row["Status"] == System.DBNull.Value) ? (object)null : Status;
                case "Description" : return (Row["Description"] == System.DBNull.Value) ? default(System.String) : Description;
                case "RawMessage" : return (Row["RawMessage"] == System.DBNull.Value) ? default(System.String) : RawMessage;
                case "TransmissionControlXML" : return (Row["TransmissionControlXML"] == System.DBNull.Value) ? default(System.String) : TransmissionControlXML;
                case "ForeignObjectUid" : return ForeignObjectUid;
                // Date columns return the local-time value from the typed getter, so a Utc-kind
                // 08:00 in the row comes back as 10:00 in a UTC+2 zone.
                case "EnqueuedTimestamp" : return (Row["EnqueuedTimestamp"] == System.DBNull.Value) ? (object)null : EnqueuedTimestamp;
                case "NextSendAttempt" : return (Row["NextSendAttempt"] == System.DBNull.Value) ? (object)null : NextSendAttempt;
                case "LastTransmissionAttempt" : return (Row["LastTransmissionAttempt"] == System.DBNull.Value) ? (object)null : LastTransmissionAttempt;
                case "NumberOfTransmissionAttempts" : return (Row["NumberOfTransmissionAttempts"] == System.DBNull.Value) ? (object)null : NumberOfTransmissionAttempts;
                case "SuccessfulTransmissionTimestamp" : return (Row["SuccessfulTransmissionTimestamp"] == System.DBNull.Value) ? (object)null : SuccessfulTransmissionTimestamp;
                case "LastError" : return (Row["LastError"] == System.DBNull.Value) ? default(System.String) : LastError;
                case "IntermediateGenerationData" : return (Row["IntermediateGenerationData"] == System.DBNull.Value) ? default(System.String) : IntermediateGenerationData;
                case "StatusHistory" : return (Row["StatusHistory"] == System.DBNull.Value) ? default(System.String) : StatusHistory;
                case "ExternalStatus" : return (Row["ExternalStatus"] == System.DBNull.Value) ? default(System.String) : ExternalStatus;
                case "ExternalStatusDescription" : return (Row["ExternalStatusDescription"] == System.DBNull.Value) ? default(System.String) : ExternalStatusDescription;
                case "LastModifiedDate" : return (Row["LastModifiedDate"] == System.DBNull.Value) ? (object)null : LastModifiedDate;
                case "LastModifiedByUid" : return LastModifiedByUid;
                case "ProviderUid" : return ProviderUid;
                case "PatientUid" : return PatientUid;
                case "ServiceSiteUid" : return ServiceSiteUid;
                case "ForeignObjectUid_2" : return ForeignObjectUid_2;
                case "ForeignObjectUid_3" : return ForeignObjectUid_3;
                case "ForeignObjectName" : return (Row["ForeignObjectName"] == System.DBNull.Value) ? default(System.String) : ForeignObjectName;
                case "ForeignObjectName_2" : return (Row["ForeignObjectName_2"] == System.DBNull.Value) ? default(System.String) : ForeignObjectName_2;
                case "ForeignObjectName_3" : return (Row["ForeignObjectName_3"] == System.DBNull.Value) ? default(System.String) : ForeignObjectName_3;
                // Names not listed here are resolved by EntityObject's GetProperty.
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Overridden method for setting an object's property value.
        /// </summary>
        /// <remarks>See Field names for list of public properties.</remarks>
        /// <param name="propName">Property to be set.</param>
        /// <param name="value">Value to assign the property</param>
        public override void SetProperty(String propName, object value)
        {
            // Sets a property by name. For non-Guid columns, null writes DBNull directly under
            // PerformUsingWriteLock. Any other value is converted with Convert.ChangeType, using
            // the current culture, and assigned through the typed property, so dates get the UTC
            // conversion and an int 5 given for a string column becomes "5".
            switch(propName)
            {
                // Guid columns replace null with Guid.Empty before conversion, so null stores
                // Guid.Empty rather than DBNull. Convert.ChangeType passes a value through only if
                // it already is a Guid; a string, even one holding a formatted Guid, throws
                // InvalidCastException.
                case "TransmissionOutboundUid" : TransmissionOutboundUid = (System.Guid)Convert.ChangeType( value ?? Guid.Empty, typeof(System.Guid)); break;
                // The lambda returns its assignment only to fit the PerformUsingWriteLock<object>
                // overload, and the returned object is discarded.
                case "TransmissionType" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["TransmissionType"] = System.DBNull.Value;}); else TransmissionType = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                // Status is converted through Int16, the enum's underlying type, and then cast. An
                // int 25, the string "25" or Statuss.ReadyToTransmit all give ReadyToTransmit.
                // 40000 throws OverflowException, and a number with no member, such as 7, is cast
                // without a check.
                case "Status" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["Status"] = System.DBNull.Value;}); else Status = (TransmissionOutboundBase.Statuss)Convert.ChangeType(value, typeof(System.Int16)); break;
                case "Description" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["Description"] = System.DBNull.Value;}); else Description = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "RawMessage" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["RawMessage"] = System.DBNull.Value;}); else RawMessage = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "TransmissionControlXML" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["TransmissionControlXML"] = System.DBNull.Value;}); else TransmissionControlXML = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "ForeignObjectUid" : ForeignObjectUid = (System.Guid)Convert.ChangeType( value ?? Guid.Empty, typeof(System.Guid)); break;
                // A string is parsed as a DateTime in the current culture, then the
                // EnqueuedTimestamp setter converts it to UTC. Null clears the column, which makes
                // IsComplete false.
                case "EnqueuedTimestamp" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["EnqueuedTimestamp"] = System.DBNull.Value;}); else EnqueuedTimestamp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
                case "NextSendAttempt" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["NextSendAttempt"] = System.DBNull.Value;}); else NextSendAttempt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
                case "LastTransmissionAttempt" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["LastTransmissionAttempt"] = System.DBNull.Value;}); else LastTransmissionAttempt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
                // The Int32 conversion rounds a double to the nearest even number, so 2.5 gives 2,
                // and it throws OverflowException beyond the Int32 range. Null clears the column,
                // which makes IsComplete false.
                case "NumberOfTransmissionAttempts" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["NumberOfTransmissionAttempts"] = System.DBNull.Value;}); else NumberOfTransmissionAttempts = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break;
                case "SuccessfulTransmissionTimestamp" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["SuccessfulTransmissionTimestamp"] = System.DBNull.Value;}); else SuccessfulTransmissionTimestamp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
                case "LastError" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["LastError"] = System.DBNull.Value;}); else LastError = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "IntermediateGenerationData" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["IntermediateGenerationData"] = System.DBNull.Value;}); else IntermediateGenerationData = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "StatusHistory" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["StatusHistory"] = System.DBNull.Value;}); else StatusHistory = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "ExternalStatus" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["ExternalStatus"] = System.DBNull.Value;}); else ExternalStatus = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "ExternalStatusDescription" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["ExternalStatusDescription"] = System.DBNull.Value;}); else ExternalStatusDescription = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "LastModifiedDate" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["LastModifiedDate"] = System.DBNull.Value;}); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
                // LastModifiedByUid, ProviderUid, PatientUid, ServiceSiteUid and the two numbered
                // ForeignObjectUid columns cannot be cleared to DBNull through SetProperty,
                // because null becomes Guid.Empty.
                case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType( value ?? Guid.Empty, typeof(System.Guid)); break;
                case "ProviderUid" : ProviderUid = (System.Guid)Convert.ChangeType( value ?? Guid.Empty, typeof(System.Guid)); break;
                case "PatientUid" : PatientUid = (System.Guid)Convert.ChangeType( value ?? Guid.Empty, typeof(System.Guid)); break;
                case "ServiceSiteUid" : ServiceSiteUid = (System.Guid)Convert.ChangeType( value ?? Guid.Empty, typeof(System.Guid)); break;
                case "ForeignObjectUid_2" : ForeignObjectUid_2 = (System.Guid)Convert.ChangeType( value ?? Guid.Empty, typeof(System.Guid)); break;
                case "ForeignObjectUid_3" : ForeignObjectUid_3 = (System.Guid)Convert.ChangeType( value ?? Guid.Empty, typeof(System.Guid)); break;
                case "ForeignObjectName" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["ForeignObjectName"] = System.DBNull.Value;}); else ForeignObjectName = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "ForeignObjectName_2" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["ForeignObjectName_2"] = System.DBNull.Value;}); else ForeignObjectName_2 = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "ForeignObjectName_3" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["ForeignObjectName_3"] = System.DBNull.Value;}); else ForeignObjectName_3 = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                // Unknown names go to EntityObject's SetProperty. Matching is case-sensitive, so
                // "status" lands here rather than in the Status case.
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion
    }
}
