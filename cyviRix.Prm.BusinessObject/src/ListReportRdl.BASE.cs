/*
 * Maps one row of a report-definition table onto a typed entity object, and supplies the relation
 * and factory types that load and group such objects. ListReportRdlBase reads and writes each
 * column through its DataRow under a lock keyed by emap.TableName, and fills defaults when a new
 * object is created. It exposes every column twice: as a typed property, and by name through
 * GetProperty, SetProperty and IsDBNullValue. Its Report link follows the ReportUid column to a
 * ListReport, and the constructor builds and registers four PracticeSettingsRelation and
 * ProviderRelation objects. ListReportRdlRelation and ListReportRdlFactory wrap the framework base
 * classes so that their lists, lookups and queries come back typed as ListReportRdl.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    
    using Neo.Core;
    using Neo.Framework;
    
    /// <summary>
    /// Entity base for ListReportRdl. EntityObject&lt;ListReportRdl&gt; supplies Row, Context, emap
    /// and the relation registration, and this class adds one typed property per column plus
    /// name-based access to the same columns.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListReportRdlBase : EntityObject<ListReportRdl> {
        /// <summary>
        /// The four relation fields are assigned once in the constructor and never reassigned, so
        /// the public properties in the Relations region always return these same instances.
        /// </summary>
        private readonly PracticeSettingsRelation _PracticeSettingsRxReportRdl;
        private readonly PracticeSettingsRelation _PracticeSettingsScheduleIIRxReportRdl;
        private readonly ProviderRelation _ProviderRxReportRdl;
        private readonly ProviderRelation _ProviderScheduleIIRxReportRdl;
        
        /// <summary>
        /// Column defaults are filled before any relation is registered, so the row already holds
        /// its defaults when the relations are added.
        /// </summary>
        public ListReportRdlBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            // Defaults are written only when IsCreated is true, and only into columns still
            // holding DBNull, so any value already placed in the row is kept.
            if (IsCreated) {
                // All default writes run inside one PerformUsingWriteLock call keyed by
                // emap.TableName, the same key the property getters and setters below lock on.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                    if ((Row["ReportRdlUid"] == System.DBNull.Value)) {
                        // A new GUID is generated only when the row has no key yet.
                        Row["ReportRdlUid"] = System.Guid.NewGuid();
                    }
                    if ((Row["DefinitionSelected"] == System.DBNull.Value)) {
                        Row["DefinitionSelected"] = false;
                    }
                    if ((Row["Inactive"] == System.DBNull.Value)) {
                        Row["Inactive"] = false;
                    }
                    if ((Row["UserDefined"] == System.DBNull.Value)) {
                        // The default 1 is stored as a short, the type the UserDefined property
                        // reads and writes.
                        Row["UserDefined"] = ((short)(1));
                    }
                    if ((Row["RDLDesigner"] == System.DBNull.Value)) {
                        Row["RDLDesigner"] = false;
                    }
                    if ((Row["ExcelReport"] == System.DBNull.Value)) {
                        Row["ExcelReport"] = false;
                    }
                    if ((Row["IncludePracticeNameParameter"] == System.DBNull.Value)) {
                        Row["IncludePracticeNameParameter"] = true;
                    }
                    if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                        // The default timestamp is taken in UTC, which is the form the
                        // LastModifiedDate setter stores; the getter converts it back to local
                        // time.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                }
);
            }
            // Each relation is built with Rule.None for both its update and delete rules. The same
            // name string goes to the relation, to AddRelation and to GetRelationInfo, so renaming
            // one of them means changing all three.
            _PracticeSettingsRxReportRdl = new PracticeSettingsRelation(this, "PracticeSettingsRxReportRdl", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation("PracticeSettingsRxReportRdl", this.EntityMap.GetRelationInfo("PracticeSettingsRxReportRdl"), _PracticeSettingsRxReportRdl);
            _PracticeSettingsScheduleIIRxReportRdl = new PracticeSettingsRelation(this, "PracticeSettingsScheduleIIRxReportRdl", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation("PracticeSettingsScheduleIIRxReportRdl", this.EntityMap.GetRelationInfo("PracticeSettingsScheduleIIRxReportRdl"), _PracticeSettingsScheduleIIRxReportRdl);
            _ProviderRxReportRdl = new ProviderRelation(this, "ProviderRxReportRdl", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation("ProviderRxReportRdl", this.EntityMap.GetRelationInfo("ProviderRxReportRdl"), _ProviderRxReportRdl);
            _ProviderScheduleIIRxReportRdl = new ProviderRelation(this, "ProviderScheduleIIRxReportRdl", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation("ProviderScheduleIIRxReportRdl", this.EntityMap.GetRelationInfo("ProviderScheduleIIRxReportRdl"), _ProviderScheduleIIRxReportRdl);
            // Report is registered without a relation object of its own. Its value is resolved on
            // each read from the ReportUid column by the Report and ReportPreferred properties.
            this.AddRelation("Report", this.EntityMap.GetRelationInfo("Report"));
        }
        
        public virtual System.Guid ReportRdlUid {
            get {
                return this.GetRowValue<System.Guid>("ReportRdlUid", false);
            }
            // The setters of all nine columns that IsComplete requires, and of LastModifiedDate,
            // pass true as the third argument to SetRowValue; every other setter passes false.
            set {
                this.SetRowValue<System.Guid>("ReportRdlUid", value, true);
            }
        }
        
        public virtual string ExternalID {
            get {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set {
                this.SetRowValue<string>("ExternalID", value, false);
            }
        }
        
        public virtual string Name {
            get {
                return this.GetRowValue<string>("Name", true);
            }
            set {
                this.SetRowValue<string>("Name", value, true);
            }
        }
        
        public virtual string ReportDefinition {
            get {
                return this.GetRowValue<string>("ReportDefinition", false);
            }
            set {
                this.SetRowValue<string>("ReportDefinition", value, false);
            }
        }
        
        /// <summary>
        /// This is the foreign key read by Report and ReportPreferred on every call, so writing it
        /// directly changes which ListReport they return.
        /// </summary>
        public virtual System.Guid ReportUid {
            get {
                return this.GetRowValue<System.Guid>("ReportUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("ReportUid", value, true);
            }
        }
        
        public virtual bool DefinitionSelected {
            get {
                return this.GetRowValue<bool>("DefinitionSelected", true);
            }
            set {
                this.SetRowValue<bool>("DefinitionSelected", value, true);
            }
        }
        
        public virtual string Notes {
            get {
                return this.GetRowValue<string>("Notes", false);
            }
            set {
                this.SetRowValue<string>("Notes", value, false);
            }
        }
        
        public virtual bool Inactive {
            get {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set {
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        /// <summary>
        /// Defaults to 1 for a newly created object; SetProperty converts incoming values to short
        /// before storing them here.
        /// </summary>
        public virtual short UserDefined {
            get {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        public virtual bool RDLDesigner {
            get {
                return this.GetRowValue<bool>("RDLDesigner", true);
            }
            set {
                this.SetRowValue<bool>("RDLDesigner", value, true);
            }
        }
        
        public virtual bool ExcelReport {
            get {
                return this.GetRowValue<bool>("ExcelReport", true);
            }
            set {
                this.SetRowValue<bool>("ExcelReport", value, true);
            }
        }
        
        public virtual bool IncludePracticeNameParameter {
            get {
                return this.GetRowValue<bool>("IncludePracticeNameParameter", true);
            }
            set {
                this.SetRowValue<bool>("IncludePracticeNameParameter", value, true);
            }
        }
        
        public virtual string SQLRevision {
            get {
                return this.GetRowValue<string>("SQLRevision", false);
            }
            set {
                this.SetRowValue<string>("SQLRevision", value, false);
            }
        }
        
        /// <summary>
        /// The column holds UTC, and the getter converts it to local time. For example, a stored
        /// 12:00 reads back as 14:00 on a machine at UTC+2. DateTime.MinValue is returned as is, so
        /// it keeps working as an empty marker instead of shifting across time zones.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                DateTime localTime = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                if ((localTime != System.DateTime.MinValue)) {
                    return localTime.ToLocalTime();
                }
                return localTime;
            }
            set {
                // Convert.ChangeType returns a DateTime unchanged. MinValue is stored as is, and
                // any other value goes through ToUniversalTime, which treats an Unspecified-kind
                // value as local time: 14:00 set at UTC+2 is stored as 12:00.
                DateTime newValue = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                this.SetRowValue<System.DateTime>("LastModifiedDate", ((newValue == System.DateTime.MinValue) ? (newValue) : newValue.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Unlike LastModifiedDate, this column gets no default when the object is created, and
        /// IsComplete does not require it.
        /// </summary>
        public virtual System.Guid LastModifiedByUid {
            get {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        public virtual string ReportFormat {
            get {
                return this.GetRowValue<string>("ReportFormat", false);
            }
            set {
                this.SetRowValue<string>("ReportFormat", value, false);
            }
        }
        
        #region Object Relationships
        /// <summary>
        /// Reads the ReportUid key under the table's read lock, then resolves it with
        /// GetRelatedObject outside that lock. A DBNull key yields null without any lookup.
        /// </summary>
        public virtual ListReport Report {
            get {
                object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                    return Row["ReportUid"];
                }
);
                if ((foreignKeyValue != System.DBNull.Value)) {
                    return ((ListReport)(GetRelatedObject("ListReport", foreignKeyValue)));
                }
                return null;
            }
            set {
                // Hands the related object to SetRelatedObject with ReportUid named as both the
                // local and the related key column.
                this.SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }
        
        /// <summary>
        /// Unlike Report, this runs both the key read and the Context.GetObjectFromTable lookup
        /// inside the read lock. Both setters write the same ReportUid column, so assigning through
        /// one changes what the other returns.
        /// </summary>
        public virtual ListReport ReportPreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                    object primaryKey = Row["ReportUid"];
                    if ((primaryKey != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<ListReport>(primaryKey);
                    }
                    return null;
                }
);
            }
            set {
                this.SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }
        #endregion

        #region Relations
        /// <summary>
        /// Each of these four properties returns the instance built in the constructor, so every
        /// caller works with the same relation object for this entity.
        /// </summary>
        public PracticeSettingsRelation PracticeSettingsRxReportRdl {
            get {
                return _PracticeSettingsRxReportRdl;
            }
        }
        
        public PracticeSettingsRelation PracticeSettingsScheduleIIRxReportRdl {
            get {
                return _PracticeSettingsScheduleIIRxReportRdl;
            }
        }
        
        public ProviderRelation ProviderRxReportRdl {
            get {
                return _ProviderRxReportRdl;
            }
        }
        
        public ProviderRelation ProviderScheduleIIRxReportRdl {
            get {
                return _ProviderScheduleIIRxReportRdl;
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Returns true only when propName is one of the listed column names and that column holds
        /// DBNull. Any other name, including Report, returns false without asking the base class.
        /// For example, IsDBNullValue("Notes") is true after SetProperty("Notes", null), while
        /// IsDBNullValue("Report") is always false.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                return (((propName == "ReportRdlUid") 
                            && (Row["ReportRdlUid"] == System.DBNull.Value))
                             || ((propName == "ExternalID") 
                            && (Row["ExternalID"] == System.DBNull.Value))
                             || ((propName == "Name") 
                            && (Row["Name"] == System.DBNull.Value))
                             || ((propName == "ReportDefinition") 
                            && (Row["ReportDefinition"] == System.DBNull.Value))
                             || ((propName == "ReportUid") 
                            && (Row["ReportUid"] == System.DBNull.Value))
                             || ((propName == "DefinitionSelected") 
                            && (Row["DefinitionSelected"] == System.DBNull.Value))
                             || ((propName == "Notes") 
                            && (Row["Notes"] == System.DBNull.Value))
                             || ((propName == "Inactive") 
                            && (Row["Inactive"] == System.DBNull.Value))
                             || ((propName == "UserDefined") 
                            && (Row["UserDefined"] == System.DBNull.Value))
                             || ((propName == "RDLDesigner") 
                            && (Row["RDLDesigner"] == System.DBNull.Value))
                             || ((propName == "ExcelReport") 
                            && (Row["ExcelReport"] == System.DBNull.Value))
                             || ((propName == "IncludePracticeNameParameter") 
                            && (Row["IncludePracticeNameParameter"] == System.DBNull.Value))
                             || ((propName == "SQLRevision") 
                            && (Row["SQLRevision"] == System.DBNull.Value))
                             || ((propName == "LastModifiedDate") 
                            && (Row["LastModifiedDate"] == System.DBNull.Value))
                             || ((propName == "LastModifiedByUid") 
                            && (Row["LastModifiedByUid"] == System.DBNull.Value))
                             || ((propName == "ReportFormat") 
                            && (Row["ReportFormat"] == System.DBNull.Value)));
            }
);
        }
        
        /// <summary>
        /// Requires nine columns to be non-null. The constructor defaults seven of them for a
        /// created object, so Name and ReportUid must be set by the caller before this becomes
        /// true. ExternalID, ReportDefinition, Notes, SQLRevision, LastModifiedDate,
        /// LastModifiedByUid and ReportFormat may stay DBNull.
        /// </summary>
        public override bool IsComplete {
            get {
                return ((Row["ReportRdlUid"] != System.DBNull.Value) 
                            && (Row["Name"] != System.DBNull.Value) 
                            && (Row["ReportUid"] != System.DBNull.Value) 
                            && (Row["DefinitionSelected"] != System.DBNull.Value) 
                            && (Row["Inactive"] != System.DBNull.Value) 
                            && (Row["UserDefined"] != System.DBNull.Value) 
                            && (Row["RDLDesigner"] != System.DBNull.Value) 
                            && (Row["ExcelReport"] != System.DBNull.Value) 
                            && (Row["IncludePracticeNameParameter"] != System.DBNull.Value));
            }
        }
        
        /// <summary>
        /// Name-based read used by generic code. For most columns a DBNull cell comes back as null
        /// rather than as the typed getter's value, so a caller can tell an empty cell from a real
        /// false, 0 or empty string.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                // The three Guid columns, ReportRdlUid, ReportUid and LastModifiedByUid, skip the
                // DBNull check and return whatever their typed getter gives.
                case "ReportRdlUid":
                    return this.ReportRdlUid;
                case "ExternalID":
                    if ((Row["ExternalID"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ExternalID;
                case "Name":
                    if ((Row["Name"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Name;
                case "ReportDefinition":
                    if ((Row["ReportDefinition"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ReportDefinition;
                case "ReportUid":
                    return this.ReportUid;
                case "DefinitionSelected":
                    if ((Row["DefinitionSelected"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.DefinitionSelected;
                case "Notes":
                    if ((Row["Notes"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Notes;
                case "Inactive":
                    if ((Row["Inactive"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Inactive;
                case "UserDefined":
                    if ((Row["UserDefined"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.UserDefined;
                case "RDLDesigner":
                    if ((Row["RDLDesigner"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.RDLDesigner;
                case "ExcelReport":
                    if ((Row["ExcelReport"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ExcelReport;
                case "IncludePracticeNameParameter":
                    if ((Row["IncludePracticeNameParameter"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.IncludePracticeNameParameter;
                case "SQLRevision":
                    if ((Row["SQLRevision"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.SQLRevision;
                // Goes through the getter, so the value comes back in local time.
                case "LastModifiedDate":
                    if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "ReportFormat":
                    if ((Row["ReportFormat"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ReportFormat;
                // Returns the related ListReport, or null when ReportUid is DBNull.
                case "Report":
                    return this.Report;
                // Any name not listed here is passed to the base class.
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Name-based write, the counterpart of GetProperty. Non-null values are converted with
        /// Convert.ChangeType and then sent through the typed setter, so each setter's own handling
        /// still applies, such as the UTC conversion for LastModifiedDate.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "ReportRdlUid":
                    // For Guid columns a null value becomes Guid.Empty and goes through the typed
                    // setter, so the column is never set to DBNull here. ReportUid and
                    // LastModifiedByUid follow the same rule.
                    this.ReportRdlUid = ((System.Guid)(Convert.ChangeType(((value == null) ? ((object)System.Guid.Empty) : (value)), typeof(System.Guid))));
                    break;
                case "ExternalID":
                    if ((value == null)) {
                        // For the other columns, null writes DBNull straight into the row under
                        // the write lock, bypassing the typed setter. Afterwards GetProperty
                        // returns null and IsDBNullValue returns true for that name.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["ExternalID"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    // Convert.ChangeType turns IConvertible values into text, so the int 42 is
                    // stored as "42".
                    this.ExternalID = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                case "Name":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["Name"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    this.Name = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                case "ReportDefinition":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["ReportDefinition"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    this.ReportDefinition = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                case "ReportUid":
                    this.ReportUid = ((System.Guid)(Convert.ChangeType(((value == null) ? ((object)System.Guid.Empty) : (value)), typeof(System.Guid))));
                    break;
                case "DefinitionSelected":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["DefinitionSelected"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    // Conversion to bool accepts values such as true, the string "true" or the int
                    // 1. A string it cannot parse, such as "1", throws FormatException before the
                    // row is touched.
                    this.DefinitionSelected = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    break;
                case "Notes":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["Notes"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    this.Notes = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                case "Inactive":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["Inactive"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    this.Inactive = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    break;
                case "UserDefined":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["UserDefined"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    // Conversion to short throws OverflowException for numbers outside -32768 to
                    // 32767, for example 40000, and the column keeps its old value.
                    this.UserDefined = ((short)(Convert.ChangeType(value, typeof(short))));
                    break;
                case "RDLDesigner":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["RDLDesigner"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    this.RDLDesigner = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    break;
                case "ExcelReport":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["ExcelReport"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    this.ExcelReport = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    break;
                case "IncludePracticeNameParameter":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["IncludePracticeNameParameter"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    this.IncludePracticeNameParameter = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    break;
                case "SQLRevision":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["SQLRevision"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    this.SQLRevision = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                case "LastModifiedDate":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["LastModifiedDate"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    // After conversion the value passes through the LastModifiedDate setter, which
                    // stores it in UTC unless it is DateTime.MinValue.
                    this.LastModifiedDate = (DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType(((value == null) ? ((object)System.Guid.Empty) : (value)), typeof(System.Guid))));
                    break;
                case "ReportFormat":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
                            return Row["ReportFormat"] = System.DBNull.Value;
                        }
);
                        break;
                    }
                    this.ReportFormat = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                // Names not handled here go to the base class. That includes Report, even though
                // GetProperty answers for it.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion

    }
    
    /// <summary>
    /// Typed wrapper over ObjectRelationBase&lt;ListReportRdl&gt;. Its members hide the base
    /// versions with new, so calls through this type return IEntityObjectList&lt;ListReportRdl&gt;
    /// instead of the base return types.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListReportRdlRelation : ObjectRelationBase<ListReportRdl> {
        
        public ListReportRdlRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// Takes the update and delete rules explicitly; the two-argument constructor leaves them
        /// to the base class.
        /// </summary>
        public ListReportRdlRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Creates an empty list through ObjectContext.EntityMapFactory, fills it with
        /// CopyToListAndMakeReadOnly, and returns that new list object rather than the relation
        /// itself.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListReportRdl> GetReadOnlyList() {
            Neo.Core.IEntityObjectList<ListReportRdl> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportRdl>();
            this.CopyToListAndMakeReadOnly(eoList);
            return eoList;
        }
        
        /// <summary>
        /// The three GetSortedList overloads each fill a fresh factory-made list through
        /// CopyToListAndSort. They differ only in how the order is given: by one property name, by
        /// several property names, or by an IComparer.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListReportRdl> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<ListReportRdl> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportRdl>();
            this.CopyToListAndSort(eoList, propName, dir);
            return eoList;
        }
        
        public new Neo.Core.IEntityObjectList<ListReportRdl> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<ListReportRdl> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportRdl>();
            this.CopyToListAndSort(eoList, propertyNames, dir);
            return eoList;
        }
        
        public new Neo.Core.IEntityObjectList<ListReportRdl> GetSortedList(System.Collections.IComparer comparer) {
            Neo.Core.IEntityObjectList<ListReportRdl> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportRdl>();
            this.CopyToListAndSort(eoList, comparer);
            return eoList;
        }
        
        /// <summary>
        /// Runs the base Find and casts the result to the typed list; a result of any other type
        /// would throw InvalidCastException here.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListReportRdl> Find(string qualifierFormat, params object[] parameters) {
            return ((Neo.Core.IEntityObjectList<ListReportRdl>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// Typed factory over ObjectFactoryTable&lt;ListReportRdl&gt;. It converts single-GUID keys and
    /// format strings into the forms the base class takes, and casts the results back to
    /// ListReportRdl.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListReportRdlFactory : ObjectFactoryTable<ListReportRdl> {
        
        public ListReportRdlFactory(ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// Wraps the single GUID key in a one-element array, the key form the base factory takes;
        /// ReplaceObject and FindObject do the same.
        /// </summary>
        public ListReportRdl CreateObject(System.Guid pkvalue) {
            return this.CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// Goes through ReloadObject, not FindObject, even though both take the same one-element
        /// key.
        /// </summary>
        public ListReportRdl ReplaceObject(System.Guid arg0) {
            return this.ReloadObject(new object[] {
                        arg0});
        }
        
        public new ListReportRdl FindObject(System.Guid arg0) {
            return this.FindObject(new object[] {
                        arg0});
        }
        
        public new Neo.Core.IEntityObjectList<ListReportRdl> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format string and arguments with Qualifier.Format, then runs
        /// the same base Find as the Qualifier overload above.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListReportRdl> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure and
        /// casts the result to the typed list.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListReportRdl> FetchEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<ListReportRdl>)(this.FindStoredProcedure(sSPName, args)));
        }
        
        public new Neo.Core.IEntityObjectList<ListReportRdl> FindAllObjects() {
            return ((Neo.Core.IEntityObjectList<ListReportRdl>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Unlike FetchEntityList, this calls the context's ReplaceEntityList rather than a method
        /// on the factory.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListReportRdl> ReplaceEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<ListReportRdl>)(this.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// Formats the qualifier the same way as Find, then passes both the limit and the qualifier
        /// to the base FindWithLimit.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListReportRdl> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return ((Neo.Core.IEntityObjectList<ListReportRdl>)(base.FindWithLimit(limit, q)));
        }
    }
}
