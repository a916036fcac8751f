/*
 * Wraps one row of the ClaimFormatValue table as a typed entity. The constructor fills defaults on
 * newly created rows and registers six relations. The column properties read and write the row
 * through GetRowValue and SetRowValue, and the relationship properties turn stored Uid columns
 * into related objects. Direct Row reads and writes go through the context's EntityObjectLock,
 * taking a read or write lock keyed by emap.TableName. IsDBNullValue, GetProperty and SetProperty
 * give access by name, map DBNull to and from null for the text, UserDefined and LastModifiedDate
 * columns, and pass names they do not recognise to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Represents the entity object for the ClaimFormatValue table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Is instantiated by the framework.")]
    public class ClaimFormatValueBase : EntityObject<ClaimFormatValue>
    {
        /// <summary>
        /// Called with the row and context that the base class stores before anything here reads
        /// Row or Context.
        /// </summary>
        public ClaimFormatValueBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Set Creation Values
            if (this.IsCreated)
            {
                // Defaults are applied only when IsCreated is true, so a loaded row keeps its
                // stored values. Each assignment is guarded by a DBNull check, so a value already
                // placed in the row is not overwritten. The write lock keeps all four
                // check-and-set steps together against other users of the same table lock.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["ClaimFormatValueUid"] == DBNull.Value)
                    {
                        // A fresh Guid gives the new row its key, which is one of the columns
                        // IsComplete requires.
                        Row["ClaimFormatValueUid"] = Guid.NewGuid();
                    }
                    if (Row["Value"] == DBNull.Value)
                    {
                        // Value starts as an empty string rather than DBNull, which also satisfies
                        // its check in IsComplete.
                        Row["Value"] = "";
                    }
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                        // UserDefined starts at 1 and is another column that IsComplete requires.
                        Row["UserDefined"] = 1;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // The stored time is UTC; the LastModifiedDate getter converts it to local
                        // time when it is read.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // Registers the six relations under these names, each with the relation info that the
            // entity map returns for the same name.
            AddRelation("ClaimFormatValueType", this.EntityMap.GetRelationInfo("ClaimFormatValueType"));
            AddRelation("FinancialCenter", this.EntityMap.GetRelationInfo("FinancialCenter"));
            AddRelation("Procedure", this.EntityMap.GetRelationInfo("Procedure"));
            AddRelation("ServiceSite", this.EntityMap.GetRelationInfo("ServiceSite"));
            AddRelation("MedicalServicesProvider", this.EntityMap.GetRelationInfo("MedicalServicesProvider"));
            AddRelation("Provider", this.EntityMap.GetRelationInfo("Provider"));
        }

        #region Strongly Typed Columns

        /// <summary>
        /// Pseudo-property for the ClaimFormatValueUid column of type UNIQUEIDENTIFIER.
        /// </summary>
        public virtual Guid ClaimFormatValueUid
        {
            get { return GetRowValue<Guid>("ClaimFormatValueUid", false); }
            // Setters pass true for exactly the columns IsComplete checks plus LastModifiedDate,
            // and false for every other column; keep that pattern in mind when adding a column.
            set { SetRowValue<Guid>("ClaimFormatValueUid", value, true); }
        }

        /// <summary>
        /// Pseudo-property for the FinancialCenterUid column of type UNIQUEIDENTIFIER.
        /// <summary>
        public virtual Guid FinancialCenterUid
        {
            // Key behind FinancialCenter and FinancialCenterPreferred. It is not required by
            // IsComplete, and GetProperty returns it through this getter without a DBNull check.
            get { return GetRowValue<Guid>("FinancialCenterUid", false); }
            set { SetRowValue<Guid>("FinancialCenterUid", value, false); }
        }

        /// <summary>
        /// Pseudo-property for the ClaimFormatValueTypeUid column of type UNIQUEIDENTIFIER.
        /// <summary>
        public virtual Guid ClaimFormatValueTypeUid
        {
            // Required by IsComplete and never defaulted, so a new row is incomplete until this
            // key is set, directly or through the ClaimFormatValueType setter.
            get { return GetRowValue<Guid>("ClaimFormatValueTypeUid", false); }
            set { SetRowValue<Guid>("ClaimFormatValueTypeUid", value, true); }
        }

        /// <summary>
        /// Pseudo-property for the Value column of type NVARCHAR.
        /// <summary>
        public virtual string Value
        {
            // GetProperty checks the row for DBNull before calling this getter and returns null in
            // that case.
            get { return GetRowValue<string>("Value", true); }
            set { SetRowValue<string>("Value", value, true); }
        }

        /// <summary>
        /// Pseudo-property for the ProviderUid column of type UNIQUEIDENTIFIER.
        /// <summary>
        public virtual Guid ProviderUid
        {
            // Key behind Provider; both Provider setters pair this column with PersonUid when
            // calling SetRelatedObject.
            get { return GetRowValue<Guid>("ProviderUid", false); }
            set { SetRowValue<Guid>("ProviderUid", value, false); }
        }

        /// <summary>
        /// Pseudo-property for the ServiceSiteUid column of type UNIQUEIDENTIFIER.
        /// <summary>
        public virtual Guid ServiceSiteUid
        {
            // Key behind ServiceSite and ServiceSitePreferred, and optional as far as IsComplete
            // is concerned.
            get { return GetRowValue<Guid>("ServiceSiteUid", false); }
            set { SetRowValue<Guid>("ServiceSiteUid", value, false); }
        }

        /// <summary>
        /// Pseudo-property for the ProcedureUid column of type UNIQUEIDENTIFIER.
        /// <summary>
        public virtual Guid ProcedureUid
        {
            // Key behind Procedure and ProcedurePreferred; the getters look the object up as
            // ListProcedure.
            get { return GetRowValue<Guid>("ProcedureUid", false); }
            set { SetRowValue<Guid>("ProcedureUid", value, false); }
        }
        
        /// <summary>
        /// Pseudo-property for the Value2 column of type NVARCHAR.
        /// <summary>
        public virtual string Value2
        {
            // Value2 through Value6 are optional text columns with no creation default and no
            // IsComplete check; SetProperty writes DBNull for them when given null.
            get { return GetRowValue<string>("Value2", false); }
            set { SetRowValue<string>("Value2", value, false); }
        }

        /// <summary>
        /// Pseudo-property for the Value3 column of type NVARCHAR.
        /// <summary>
        public virtual string Value3
        {
            // Same optional-text handling as Value2.
            get { return GetRowValue<string>("Value3", false); }
            set { SetRowValue<string>("Value3", value, false); }
        }

        /// <summary>
        /// Pseudo-property for the Value4 column of type NVARCHAR.
        /// <summary>
        public virtual string Value4
        {
            get { return GetRowValue<string>("Value4", false); }
            set { SetRowValue<string>("Value4", value, false); }
        }

        /// <summary>
        /// Pseudo-property for the Value5 column of type NVARCHAR.
        /// <summary>
        public virtual string Value5
        {
            // Same optional-text handling as Value2.
            get { return GetRowValue<string>("Value5", false); }
            set { SetRowValue<string>("Value5", value, false); }
        }

        /// <summary>
        /// Pseudo-property for the Value6 column of type NVARCHAR.
        /// <summary>
        public virtual string Value6
        {
            get { return GetRowValue<string>("Value6", false); }
            set { SetRowValue<string>("Value6", value, false); }
        }

        /// <summary>
        /// Pseudo-property for the UserDefined column of type SMALLINT.
        /// <summary>
        public virtual short UserDefined
        {
            // Held as SMALLINT and exposed as short. The constructor defaults it to 1 on creation.
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        /// <summary>
        /// Pseudo-property for the LastModifiedDate column of type DATETIME.
        /// <summary>
        public virtual DateTime LastModifiedDate
        {
            get {
                // The row holds UTC, and the getter returns local time. DateTime.MinValue is
                // returned unchanged, so it is not moved by the local offset.
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
                return (dt == DateTime.MinValue ? dt : dt.ToLocalTime());
            }
            // Reverses the getter: any value except MinValue is converted to UTC before it is
            // stored. For example, at an offset of UTC+2, setting a local 10:00 stores 08:00, and
            // reading the stored 08:00 gives 10:00 again.
            set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true); }
        }

        /// <summary>
        /// Pseudo-property for the LastModifiedByUid column of type UNIQUEIDENTIFIER.
        /// <summary>
        public virtual Guid LastModifiedByUid
        {
            // Unlike LastModifiedDate, the constructor gives this column no default.
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Pseudo-property for the MedicalServicesProviderUid column of type UNIQUEIDENTIFIER.
        /// <summary>
        public virtual Guid MedicalServicesProviderUid
        {
            // Key behind MedicalServicesProvider; its setters pair this column with CorporationUid
            // rather than a column of the same name.
            get { return GetRowValue<Guid>("MedicalServicesProviderUid", false); }
            set { SetRowValue<Guid>("MedicalServicesProviderUid", value, false); }
        }

        #endregion

        #region Strongly Typed Relationships

        /// <summary>
        /// Gets or sets the ClaimFormatValueType object that this object is related to via the ClaimFormatValueType relationship.
        /// </summary>
        public virtual ListClaimFormatValueType ClaimFormatValueType
        {
            get
            {
                // Only the column read is done under the read lock; GetRelatedObject runs after
                // the lock is released. A DBNull key returns null without any lookup, and
                // otherwise the stored Uid is passed as the key under the name
                // ListClaimFormatValueType.
                object __value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ClaimFormatValueTypeUid"]; });
                return (__value == DBNull.Value ? (ListClaimFormatValueType)null : (ListClaimFormatValueType)this.GetRelatedObject("ListClaimFormatValueType", __value));
            }
            // SetRelatedObject receives the related object, this row's key column, and the key
            // name on the related side. The Preferred property below uses the same setter.
            set { SetRelatedObject(value, "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"); }
        }

        /// <summary>
        /// Gets or sets the ClaimFormatValueTypePreferred object that this object is related to via the ClaimFormatValueType relationship.
        /// </summary>
        public virtual ListClaimFormatValueType ClaimFormatValueTypePreferred
        {
            get
            {
                // Unlike ClaimFormatValueType, this getter loads through
                // Context.GetObjectFromTable with LoadRules.Preferred and does that lookup inside
                // the read lock. Each of the other Preferred properties below follows this same
                // pattern for its own key column.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object __value = Row["ClaimFormatValueTypeUid"]; return (__value == System.DBNull.Value ? null : (ListClaimFormatValueType)this.Context.GetObjectFromTable<ListClaimFormatValueType>(__value, ObjectContext.LoadRules.Preferred)); });
            }
            set { SetRelatedObject(value, "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"); }
        }

        /// <summary>
        /// Gets or sets the FinancialCenter object that this object is related to via the FinancialCenter relationship.
        /// <summary>
        public virtual FinancialCenter FinancialCenter
        {
            get
            {
                object __value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["FinancialCenterUid"]; });
                // Same read-then-lookup pattern as ClaimFormatValueType, keyed by
                // FinancialCenterUid.
                return (__value == DBNull.Value ? (FinancialCenter)null : (FinancialCenter)this.GetRelatedObject("FinancialCenter", __value));
            }
            set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
        }

        /// <summary>
        /// Gets or sets the FinancialCenterPreferred object that this object is related to via the FinancialCenter relationship.
        /// </summary>
        public virtual FinancialCenter FinancialCenterPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object __value = Row["FinancialCenterUid"]; return (__value == System.DBNull.Value ? null : (FinancialCenter)this.Context.GetObjectFromTable<FinancialCenter>(__value, ObjectContext.LoadRules.Preferred)); });
            }
            set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
        }

        /// <summary>
        /// Gets or sets the Procedure object that this object is related to via the Procedure relationship.
        /// </summary>
        public virtual ListProcedure Procedure
        {
            get
            {
                object __value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ProcedureUid"]; });
                // The lookup name here is ListProcedure, not the Procedure name registered in the
                // constructor.
                return (__value == DBNull.Value ? (ListProcedure)null : (ListProcedure)this.GetRelatedObject("ListProcedure", __value));
            }
            set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
        }

        /// <summary>
        /// Gets or sets the ProcedurePreferred object that this object is related to via the Procedure relationship.
        /// </summary>
        public virtual ListProcedure ProcedurePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object __value = Row["ProcedureUid"]; return (__value == System.DBNull.Value ? null : (ListProcedure)this.Context.GetObjectFromTable<ListProcedure>(__value, ObjectContext.LoadRules.Preferred)); });
            }
            set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
        }

        /// <summary>
        /// Gets or sets the ServiceSite object that this object is related to via the ServiceSite relationship.
        /// </summary>
        public virtual ListServiceSite ServiceSite
        {
            get
            {
                object __value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ServiceSiteUid"]; });
                // The lookup name here is ListServiceSite, keyed by ServiceSiteUid.
                return (__value == DBNull.Value ? (ListServiceSite)null : (ListServiceSite)this.GetRelatedObject("ListServiceSite", __value));
            }
            set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
        }

        /// <summary>
        /// Gets or sets the ServiceSitePreferred object that this object is related to via the ServiceSite relationship.
        /// </summary>
        public virtual ListServiceSite ServiceSitePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object __value = Row["ServiceSiteUid"]; return (__value == System.DBNull.Value ? null : (ListServiceSite)this.Context.GetObjectFromTable<ListServiceSite>(__value, ObjectContext.LoadRules.Preferred)); });
            }
            set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
        }

        /// <summary>
        /// Gets or sets the MedicalServicesProvider object that this object is related to via the Corporation/MedicalServicesProvider relationship.
        /// <summary>
        public virtual MedicalServicesProvider MedicalServicesProvider
        {
            get
            {
                object __value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["MedicalServicesProviderUid"]; });
                // Reads MedicalServicesProviderUid and looks the object up under the
                // MedicalServicesProvider name.
                return (__value == DBNull.Value ? (MedicalServicesProvider)null : (MedicalServicesProvider)this.GetRelatedObject("MedicalServicesProvider", __value));
            }
            // The related side's key is named CorporationUid, so SetRelatedObject pairs it with
            // this row's MedicalServicesProviderUid.
            set { SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid"); }
        }

        /// <summary>
        /// Gets or sets the MedicalServicesProviderPreferred object that this object is related to via the Corporation/MedicalServicesProvider relationship.
        /// </summary>
        public virtual MedicalServicesProvider MedicalServicesProviderPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object __value = Row["MedicalServicesProviderUid"]; return (__value == System.DBNull.Value ? null : (MedicalServicesProvider)this.Context.GetObjectFromTable<MedicalServicesProvider>(__value, ObjectContext.LoadRules.Preferred)); });
            }
            set { SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid"); }
        }

        /// <summary>
        /// Gets or sets the Provider object that this object is related to via the Provider relationship.
        /// </summary>
        public virtual Provider Provider
        {
            get
            {
                object __value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ProviderUid"]; });
                return (__value == DBNull.Value ? (Provider)null : (Provider)this.GetRelatedObject("Provider", __value));
            }
            // Provider objects are keyed by PersonUid on their side, paired here with this row's
            // ProviderUid.
            set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }

        /// <summary>
        /// Gets or sets the ProviderPreferred object that this object is related to via the Provider relationship.
        /// </summary>
        public virtual Provider ProviderPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object __value = Row["ProviderUid"]; return (__value == System.DBNull.Value ? null : (Provider)this.Context.GetObjectFromTable<Provider>(__value, ObjectContext.LoadRules.Preferred)); });
            }
            set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }
        #endregion

        #region Engine methods

        /// <summary>
        /// Tells whether the named column holds DBNull, checked under the table read lock. The
        /// conditional chain covers exactly the sixteen column names; relation names and unknown
        /// names return false and do not reach the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            { 
                return 
                    propName == "ClaimFormatValueUid" ? Row["ClaimFormatValueUid"] == DBNull.Value :
                    propName == "FinancialCenterUid" ? Row["FinancialCenterUid"] == DBNull.Value :
                    propName == "ClaimFormatValueTypeUid" ? Row["ClaimFormatValueTypeUid"] == DBNull.Value :
                    propName == "Value" ? Row["Value"] == DBNull.Value :
                    propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value :
                    propName == "ServiceSiteUid" ? Row["ServiceSiteUid"] == DBNull.Value :
                    propName == "ProcedureUid" ? Row["ProcedureUid"] == DBNull.Value :
                    propName == "Value2" ? Row["Value2"] == DBNull.Value :
                    propName == "Value3" ? Row["Value3"] == DBNull.Value :
                    propName == "Value4" ? Row["Value4"] == DBNull.Value :
                    propName == "Value5" ? Row["Value5"] == DBNull.Value :
                    propName == "Value6" ? Row["Value6"] == DBNull.Value :
                    propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
                    propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
                    propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
                    propName == "MedicalServicesProviderUid" ? Row["MedicalServicesProviderUid"] == DBNull.Value :
                    false;
            });
        }

        /// <summary>
        /// True only when ClaimFormatValueUid, ClaimFormatValueTypeUid, Value and UserDefined are
        /// all non-DBNull. The constructor fills three of these for new rows, so a new object
        /// usually becomes complete once ClaimFormatValueTypeUid is set. Clearing Value or
        /// UserDefined through SetProperty with null makes it false again.
        /// </summary>
        public override bool IsComplete
        {
            get { return Row["ClaimFormatValueUid"] != DBNull.Value && Row["ClaimFormatValueTypeUid"] != DBNull.Value && Row["Value"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; }
        }

        /// <summary>
        /// Returns a column or related object by name, boxed. The text columns, UserDefined and
        /// LastModifiedDate return null for DBNull. The Guid columns go straight through their
        /// typed getters, so a DBNull Guid column gives whatever GetRowValue&lt;Guid&gt; returns
        /// for it.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ClaimFormatValueUid":
                    return ClaimFormatValueUid ;
                case "FinancialCenterUid":
                    return FinancialCenterUid ;
                case "ClaimFormatValueTypeUid":
                    return ClaimFormatValueTypeUid ;
                case "Value":
                    return Row["Value"] == DBNull.Value ? null : Value ;
                case "ProviderUid":
                    return ProviderUid ;
                case "ServiceSiteUid":
                    return ServiceSiteUid ;
                case "ProcedureUid":
                    return ProcedureUid ;
                case "Value2":
                    return Row["Value2"] == DBNull.Value ? null : Value2 ;
                case "Value3":
                    return Row["Value3"] == DBNull.Value ? null : Value3 ;
                case "Value4":
                    return Row["Value4"] == DBNull.Value ? null : Value4 ;
                case "Value5":
                    return Row["Value5"] == DBNull.Value ? null : Value5 ;
                case "Value6":
                    return Row["Value6"] == DBNull.Value ? null : Value6 ;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined ;
                case "LastModifiedDate":
                    // Returned through the property, so the date comes back in local time.
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate ;
                case "LastModifiedByUid":
                    return LastModifiedByUid ;
                case "MedicalServicesProviderUid":
                    return MedicalServicesProviderUid ;
                // Relation names return the plain getters, never the Preferred variants.
                case "ClaimFormatValueType":
                    return ClaimFormatValueType;
                case "FinancialCenter":
                    return FinancialCenter;
                case "Procedure":
                    return Procedure;
                case "ServiceSite":
                    return ServiceSite;
                case "MedicalServicesProvider":
                    return MedicalServicesProvider;
                case "Provider":
                    return Provider;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets a column by name and does not handle relation names. Guid columns turn null into
        /// Guid.Empty before conversion, so they are never set to DBNull this way. The text
        /// columns, UserDefined and LastModifiedDate write DBNull directly under the write lock
        /// when given null, skipping their typed setters.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {

                case "ClaimFormatValueUid":
                    // Convert.ChangeType returns a Guid argument as it is, but a string or other
                    // IConvertible value raises InvalidCastException, because no conversion to
                    // Guid exists for them.
                    ClaimFormatValueUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "FinancialCenterUid":
                    FinancialCenterUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ClaimFormatValueTypeUid":
                    ClaimFormatValueTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "Value":
                    // Null clears the column to DBNull without going through the Value setter;
                    // IsComplete then stays false until Value is set again.
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Value"] = DBNull.Value; }); break; }
                    Value = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ProviderUid":
                    ProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ServiceSiteUid":
                    ServiceSiteUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ProcedureUid":
                    ProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "Value2":
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Value2"] = DBNull.Value; }); break; }
                    Value2 = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Value3":
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Value3"] = DBNull.Value; }); break; }
                    Value3 = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Value4":
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Value4"] = DBNull.Value; }); break; }
                    Value4 = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Value5":
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Value5"] = DBNull.Value; }); break; }
                    Value5 = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Value6":
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Value6"] = DBNull.Value; }); break; }
                    Value6 = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UserDefined":
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); break; }
                    // A narrowing conversion: an int 12 becomes (short)12, while an int 40000
                    // throws OverflowException.
                    UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "LastModifiedDate":
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); break; }
                    // Goes through the LastModifiedDate setter, so the value is stored in UTC. The
                    // DBNull branch above bypasses that conversion.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "MedicalServicesProviderUid":
                    MedicalServicesProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;

                default:
                    // Names not matched above, including relation names, are delegated to the base
                    // class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
    }
}
