/*
 * Wraps one row of a DataRow-backed table as a typed entity, and adds a typed relation wrapper and
 * a factory for that entity type. Each column is read and written through the base GetRowValue and
 * SetRowValue. Direct Row access in most members runs inside the context's read or write lock,
 * keyed by emap.TableName. A newly created row gets default values for most of its required
 * columns in the constructor. GetProperty and SetProperty map property names onto the typed
 * properties so callers can work by name, turning DBNull into null and null back into DBNull for
 * most columns. The relation class copies related entities into new typed lists, and the factory
 * creates, reloads and finds entities by a single Guid key, a formatted qualifier or a stored
 * procedure.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using Neo.Core;
    using Neo.Framework;
    
    
    /// <summary>
    /// Typed entity over one row. Its column properties, relation lookups and name-based accessors
    /// all read the same DataRow that was passed to the constructor.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class DocumentBatchPatientMeasureBase : EntityObject<DocumentBatchPatientMeasure> {
        
        /// <summary>
        /// Wraps an existing row in the given context. When IsCreated is true, each listed column
        /// that still holds DBNull is filled: a new Guid for DocumentBatchPatientMeasureUid, 1 for
        /// PopulationNumber and StratumNumber, 0 for NumeratorNumber and the In* columns, and the
        /// current UTC time for LastModifiedDate. A value already present in the row is kept, so a
        /// row arriving with PopulationNumber 3 still has 3 afterwards.
        /// </summary>
        public DocumentBatchPatientMeasureBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            // RuleNumber, MeasureUid and DocumentBatchPatientUid get no default. A new row
            // therefore reports IsComplete as false until those three are assigned.
            if (this.IsCreated) {
                // All defaults are assigned inside the single lambda passed to the write lock, so
                // they are applied in one locked call and not column by column.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {if ((Row["DocumentBatchPatientMeasureUid"] == System.DBNull.Value)) {
                        Row["DocumentBatchPatientMeasureUid"] = Guid.NewGuid();}
                    if ((Row["PopulationNumber"] == System.DBNull.Value)) {
                        Row["PopulationNumber"] = 1;}
                    if ((Row["StratumNumber"] == System.DBNull.Value)) {
                        Row["StratumNumber"] = 1;}
                    if ((Row["InNumerator"] == System.DBNull.Value)) {
                        Row["InNumerator"] = 0;}
                    if ((Row["NumeratorNumber"] == System.DBNull.Value)) {
                        Row["NumeratorNumber"] = 0;}
                    if ((Row["InDenominator"] == System.DBNull.Value)) {
                        Row["InDenominator"] = 0;}
                    if ((Row["InException"] == System.DBNull.Value)) {
                        Row["InException"] = 0;}
                    if ((Row["InExclusion"] == System.DBNull.Value)) {
                        Row["InExclusion"] = 0;}
                    // The default is stored in UTC, the same form the LastModifiedDate setter
                    // produces when it converts with ToUniversalTime.
                    if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;}
                    if ((Row["InNumeratorExclusion"] == System.DBNull.Value)) {
                        Row["InNumeratorExclusion"] = 0;}
                    return;
                });
            }
            // Registers both relations by name, using info from the entity map. The
            // DocumentBatchPatient and ViewDocumentBatchPatient getters later pass these same
            // strings to GetRelatedObject, so the names here and there must stay identical.
            this.AddRelation("DocumentBatchPatient", this.EntityMap.GetRelationInfo("DocumentBatchPatient"));
            this.AddRelation("ViewDocumentBatchPatient", this.EntityMap.GetRelationInfo("ViewDocumentBatchPatient"));
        }
        
        /// <summary>
        /// Key column that the constructor fills with Guid.NewGuid() on a created row. The
        /// factory's single-Guid methods take a value of this type.
        /// </summary>
        public virtual System.Guid DocumentBatchPatientMeasureUid {
            get {
                return this.GetRowValue<System.Guid>("DocumentBatchPatientMeasureUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("DocumentBatchPatientMeasureUid", value, true);
            }
        }
        
        /// <summary>
        /// Foreign key read by all four relation getters below. Changing it changes which related
        /// object each of them resolves.
        /// </summary>
        public virtual System.Guid DocumentBatchPatientUid {
            get {
                return this.GetRowValue<System.Guid>("DocumentBatchPatientUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("DocumentBatchPatientUid", value, true);
            }
        }
        
        public virtual System.Guid MeasureUid {
            get {
                return this.GetRowValue<System.Guid>("MeasureUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("MeasureUid", value, true);
            }
        }
        
        /// <summary>
        /// No constructor default exists for this column. It is one of the twelve that IsComplete
        /// requires.
        /// </summary>
        public virtual int RuleNumber {
            get {
                return this.GetRowValue<int>("RuleNumber", true);
            }
            set {
                this.SetRowValue<int>("RuleNumber", value, true);
            }
        }
        
        /// <summary>
        /// Defaulted to 1 on a created row. GetProperty returns null for it only when the row holds
        /// DBNull.
        /// </summary>
        public virtual int PopulationNumber {
            get {
                return this.GetRowValue<int>("PopulationNumber", true);
            }
            set {
                this.SetRowValue<int>("PopulationNumber", value, true);
            }
        }
        
        public virtual int StratumNumber {
            get {
                return this.GetRowValue<int>("StratumNumber", true);
            }
            set {
                this.SetRowValue<int>("StratumNumber", value, true);
            }
        }
        
        /// <summary>
        /// Stored as an int and defaulted to 0 on a created row, like the other In* columns and
        /// NumeratorNumber.
        /// </summary>
        public virtual int InNumerator {
            get {
                return this.GetRowValue<int>("InNumerator", true);
            }
            set {
                this.SetRowValue<int>("InNumerator", value, true);
            }
        }
        
        public virtual int NumeratorNumber {
            get {
                return this.GetRowValue<int>("NumeratorNumber", true);
            }
            set {
                this.SetRowValue<int>("NumeratorNumber", value, true);
            }
        }
        
        public virtual int InDenominator {
            get {
                return this.GetRowValue<int>("InDenominator", true);
            }
            set {
                this.SetRowValue<int>("InDenominator", value, true);
            }
        }
        
        public virtual int InException {
            get {
                return this.GetRowValue<int>("InException", true);
            }
            set {
                this.SetRowValue<int>("InException", value, true);
            }
        }
        
        public virtual int InExclusion {
            get {
                return this.GetRowValue<int>("InExclusion", true);
            }
            set {
                this.SetRowValue<int>("InExclusion", value, true);
            }
        }
        
        /// <summary>
        /// Unlike the int and key columns, this column is written with false as SetRowValue's last
        /// argument. IsComplete does not check it, so a complete row may still hold DBNull here.
        /// </summary>
        public virtual string NumeratorMembershipXml {
            get {
                return this.GetRowValue<string>("NumeratorMembershipXml", false);
            }
            set {
                this.SetRowValue<string>("NumeratorMembershipXml", value, false);
            }
        }
        
        public virtual string PopulationMembershipXml {
            get {
                return this.GetRowValue<string>("PopulationMembershipXml", false);
            }
            set {
                this.SetRowValue<string>("PopulationMembershipXml", value, false);
            }
        }
        
        public virtual string StratumMembershipXml {
            get {
                return this.GetRowValue<string>("StratumMembershipXml", false);
            }
            set {
                this.SetRowValue<string>("StratumMembershipXml", value, false);
            }
        }
        
        /// <summary>
        /// Neither defaulted nor checked by IsComplete. GetProperty returns it with no DBNull test,
        /// unlike the nullable columns.
        /// </summary>
        public virtual System.Guid LastModifiedByUid {
            get {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// Stored in UTC and returned in local time. DateTime.MinValue is passed through
        /// unconverted in both directions, so it round-trips unchanged. For any other value, a row
        /// value read back with Unspecified kind is treated as UTC by ToLocalTime. For example, at
        /// a local offset of +2 hours, setting 12:00 local stores 10:00 and reading gives 12:00
        /// again.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                if ((dt == System.DateTime.MinValue)) {
                    return dt;
                }
                else {
                    return dt.ToLocalTime();
                }
            }
            set {
                DateTime dt = ((DateTime)(Convert.ChangeType(value, typeof(DateTime))));
                // The same MinValue test as the getter keeps ToUniversalTime from shifting that
                // value. An Unspecified-kind input is treated as local time by ToUniversalTime.
                if ((dt == System.DateTime.MinValue)) {
                    this.SetRowValue<System.DateTime>("LastModifiedDate", dt, true);
                }
                else {
                    this.SetRowValue<System.DateTime>("LastModifiedDate", dt.ToUniversalTime(), true);
                }
            }
        }
        
        public virtual int InNumeratorExclusion {
            get {
                return this.GetRowValue<int>("InNumeratorExclusion", true);
            }
            set {
                this.SetRowValue<int>("InNumeratorExclusion", value, true);
            }
        }
        
        /// <summary>
        /// Only the foreign-key read happens inside the read lock. The GetRelatedObject lookup,
        /// which uses the relation name registered in the constructor, runs after the lock call has
        /// returned.
        /// </summary>
        public virtual DocumentBatchPatient DocumentBatchPatient {
            get {
                object id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DocumentBatchPatientUid"]);
                // A DBNull key returns null without consulting the relation at all.
                if ((id != System.DBNull.Value)) {
                    return ((DocumentBatchPatient)(this.GetRelatedObject("DocumentBatchPatient", id)));
                }
                else {
                    return null;
                }
            }
            set {
                // All four relation setters make this same SetRelatedObject call with identical
                // arguments, so any of them acts on the DocumentBatchPatientUid column.
                this.SetRelatedObject(value, "DocumentBatchPatientUid", "DocumentBatchPatientUid");
            }
        }
        
        /// <summary>
        /// Unlike DocumentBatchPatient, this getter bypasses the registered relation. It reads the
        /// key and calls the context's GetObjectFromTable inside one read-lock call, passing load
        /// rules value 3 unchanged.
        /// </summary>
        public virtual DocumentBatchPatient DocumentBatchPatientPreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object id = Row["DocumentBatchPatientUid"];
                    if ((id != System.DBNull.Value)) {
                        return ((DocumentBatchPatient)(this.Context.GetObjectFromTable<DocumentBatchPatient>(id, (ObjectContext.LoadRules)3)));
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                this.SetRelatedObject(value, "DocumentBatchPatientUid", "DocumentBatchPatientUid");
            }
        }
        
        /// <summary>
        /// Resolves the same DocumentBatchPatientUid column, but looks it up through the
        /// ViewDocumentBatchPatient relation name instead.
        /// </summary>
        public virtual ViewDocumentBatchPatient ViewDocumentBatchPatient {
            get {
                object id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DocumentBatchPatientUid"]);
                if ((id != System.DBNull.Value)) {
                    return ((ViewDocumentBatchPatient)(this.GetRelatedObject("ViewDocumentBatchPatient", id)));
                }
                else {
                    return null;
                }
            }
            set {
                this.SetRelatedObject(value, "DocumentBatchPatientUid", "DocumentBatchPatientUid");
            }
        }
        
        /// <summary>
        /// Works like DocumentBatchPatientPreferred: one read-lock call covers both the key read
        /// and the GetObjectFromTable lookup for the view type, with load rules value 3.
        /// </summary>
        public virtual ViewDocumentBatchPatient ViewDocumentBatchPatientPreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object id = Row["DocumentBatchPatientUid"];
                    if ((id != System.DBNull.Value)) {
                        return ((ViewDocumentBatchPatient)(this.Context.GetObjectFromTable<ViewDocumentBatchPatient>(id, (ObjectContext.LoadRules)3)));
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                this.SetRelatedObject(value, "DocumentBatchPatientUid", "DocumentBatchPatientUid");
            }
        }
        
        /// <summary>
        /// Tests the raw column for DBNull inside the read lock. This works for the seventeen
        /// column names, including the Guid and int columns whose typed getters cannot return null.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                if ((propName == "DocumentBatchPatientMeasureUid")) {
                    return (Row["DocumentBatchPatientMeasureUid"] == System.DBNull.Value);
                }
                if ((propName == "DocumentBatchPatientUid")) {
                    return (Row["DocumentBatchPatientUid"] == System.DBNull.Value);
                }
                if ((propName == "MeasureUid")) {
                    return (Row["MeasureUid"] == System.DBNull.Value);
                }
                if ((propName == "RuleNumber")) {
                    return (Row["RuleNumber"] == System.DBNull.Value);
                }
                if ((propName == "PopulationNumber")) {
                    return (Row["PopulationNumber"] == System.DBNull.Value);
                }
                if ((propName == "StratumNumber")) {
                    return (Row["StratumNumber"] == System.DBNull.Value);
                }
                if ((propName == "InNumerator")) {
                    return (Row["InNumerator"] == System.DBNull.Value);
                }
                if ((propName == "NumeratorNumber")) {
                    return (Row["NumeratorNumber"] == System.DBNull.Value);
                }
                if ((propName == "InDenominator")) {
                    return (Row["InDenominator"] == System.DBNull.Value);
                }
                if ((propName == "InException")) {
                    return (Row["InException"] == System.DBNull.Value);
                }
                if ((propName == "InExclusion")) {
                    return (Row["InExclusion"] == System.DBNull.Value);
                }
                if ((propName == "NumeratorMembershipXml")) {
                    return (Row["NumeratorMembershipXml"] == System.DBNull.Value);
                }
                if ((propName == "PopulationMembershipXml")) {
                    return (Row["PopulationMembershipXml"] == System.DBNull.Value);
                }
                if ((propName == "StratumMembershipXml")) {
                    return (Row["StratumMembershipXml"] == System.DBNull.Value);
                }
                if ((propName == "LastModifiedByUid")) {
                    return (Row["LastModifiedByUid"] == System.DBNull.Value);
                }
                if ((propName == "LastModifiedDate")) {
                    return (Row["LastModifiedDate"] == System.DBNull.Value);
                }
                if ((propName == "InNumeratorExclusion")) {
                    return (Row["InNumeratorExclusion"] == System.DBNull.Value);
                }
                // Any other name, including DocumentBatchPatient and ViewDocumentBatchPatient,
                // yields false rather than an exception.
                return false;
            });
        }
        
        /// <summary>
        /// True only when all twelve required columns hold a value: the three Guid keys and the
        /// nine int columns. The three Xml columns, LastModifiedByUid and LastModifiedDate may be
        /// DBNull. A freshly created row has nine of the twelve filled by the constructor, so it
        /// reports false until DocumentBatchPatientUid, MeasureUid and RuleNumber are set.
        /// </summary>
        public override bool IsComplete {
            get {
                if ((Row["DocumentBatchPatientMeasureUid"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["DocumentBatchPatientUid"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["MeasureUid"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["RuleNumber"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["PopulationNumber"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["StratumNumber"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["InNumerator"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["NumeratorNumber"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["InDenominator"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["InException"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["InExclusion"] == System.DBNull.Value)) {
                    return false;
                }
                if ((Row["InNumeratorExclusion"] == System.DBNull.Value)) {
                    return false;
                }
                return true;
            }
        }
        
        /// <summary>
        /// Returns a boxed value by property name. Int, string and date columns give null when the
        /// row holds DBNull. The four Guid columns go straight through their getters with no such
        /// check. Relation names return the related object, and unmatched names fall through to the
        /// base class.
        /// </summary>
        public override object GetProperty(string propName) {
            if ((propName == "DocumentBatchPatientMeasureUid")) {
                return this.DocumentBatchPatientMeasureUid;
            }
            if ((propName == "DocumentBatchPatientUid")) {
                return this.DocumentBatchPatientUid;
            }
            if ((propName == "MeasureUid")) {
                return this.MeasureUid;
            }
            if ((propName == "RuleNumber")) {
                // The DBNull test runs before the typed getter, so an empty RuleNumber comes back
                // as null and never as whatever the int getter yields for an empty cell.
                if ((Row["RuleNumber"] == System.DBNull.Value)) {
                    return null;
                }
                return this.RuleNumber;
            }
            if ((propName == "PopulationNumber")) {
                if ((Row["PopulationNumber"] == System.DBNull.Value)) {
                    return null;
                }
                return this.PopulationNumber;
            }
            if ((propName == "StratumNumber")) {
                if ((Row["StratumNumber"] == System.DBNull.Value)) {
                    return null;
                }
                return this.StratumNumber;
            }
            if ((propName == "InNumerator")) {
                if ((Row["InNumerator"] == System.DBNull.Value)) {
                    return null;
                }
                return this.InNumerator;
            }
            if ((propName == "NumeratorNumber")) {
                if ((Row["NumeratorNumber"] == System.DBNull.Value)) {
                    return null;
                }
                return this.NumeratorNumber;
            }
            if ((propName == "InDenominator")) {
                if ((Row["InDenominator"] == System.DBNull.Value)) {
                    return null;
                }
                return this.InDenominator;
            }
            if ((propName == "InException")) {
                if ((Row["InException"] == System.DBNull.Value)) {
                    return null;
                }
                return this.InException;
            }
            if ((propName == "InExclusion")) {
                if ((Row["InExclusion"] == System.DBNull.Value)) {
                    return null;
                }
                return this.InExclusion;
            }
            if ((propName == "NumeratorMembershipXml")) {
                if ((Row["NumeratorMembershipXml"] == System.DBNull.Value)) {
                    return null;
                }
                return this.NumeratorMembershipXml;
            }
            if ((propName == "PopulationMembershipXml")) {
                if ((Row["PopulationMembershipXml"] == System.DBNull.Value)) {
                    return null;
                }
                return this.PopulationMembershipXml;
            }
            if ((propName == "StratumMembershipXml")) {
                if ((Row["StratumMembershipXml"] == System.DBNull.Value)) {
                    return null;
                }
                return this.StratumMembershipXml;
            }
            // This column has no DBNull test here, even though the constructor leaves it unset.
            // GetProperty returns whatever the Guid getter yields for an empty cell.
            if ((propName == "LastModifiedByUid")) {
                return this.LastModifiedByUid;
            }
            if ((propName == "LastModifiedDate")) {
                if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                    return null;
                }
                // Goes through the property getter, so the value returned is in local time unless
                // it is DateTime.MinValue.
                return this.LastModifiedDate;
            }
            if ((propName == "InNumeratorExclusion")) {
                if ((Row["InNumeratorExclusion"] == System.DBNull.Value)) {
                    return null;
                }
                return this.InNumeratorExclusion;
            }
            // Both relation names resolve through their getters, which return null when the
            // foreign key is DBNull.
            if ((propName == "DocumentBatchPatient")) {
                return this.DocumentBatchPatient;
            }
            if ((propName == "ViewDocumentBatchPatient")) {
                return this.ViewDocumentBatchPatient;
            }
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// Inverse of GetProperty. For the four Guid columns, null becomes Guid.Empty rather than
        /// DBNull. For every other column, null writes DBNull directly to the row inside the write
        /// lock, bypassing the typed setter. Non-null values pass through Convert.ChangeType, so
        /// the string "5" sets RuleNumber to 5, and a value ChangeType cannot convert throws.
        /// Unmatched names, including the relation names, go to base.SetProperty.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            if ((propName == "DocumentBatchPatientMeasureUid")) {
                // Convert.ChangeType returns a boxed Guid unchanged, so a null argument ends up
                // storing Guid.Empty through the typed setter.
                this.DocumentBatchPatientMeasureUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                    ? ((object)(System.Guid.Empty)) 
                                    : (value)), typeof(System.Guid))));
            }
            else if ((propName == "DocumentBatchPatientUid")) {
                this.DocumentBatchPatientUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                    ? ((object)(System.Guid.Empty)) 
                                    : (value)), typeof(System.Guid))));
            }
            else if ((propName == "MeasureUid")) {
                this.MeasureUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                    ? ((object)(System.Guid.Empty)) 
                                    : (value)), typeof(System.Guid))));
            }
            else if ((propName == "RuleNumber")) {
                // Null skips the RuleNumber setter and writes DBNull directly, which makes
                // IsComplete false again.
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RuleNumber"] = System.DBNull.Value);
                }
                else {
                    this.RuleNumber = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "PopulationNumber")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PopulationNumber"] = System.DBNull.Value);
                }
                else {
                    this.PopulationNumber = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "StratumNumber")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StratumNumber"] = System.DBNull.Value);
                }
                else {
                    this.StratumNumber = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "InNumerator")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InNumerator"] = System.DBNull.Value);
                }
                else {
                    this.InNumerator = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "NumeratorNumber")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumeratorNumber"] = System.DBNull.Value);
                }
                else {
                    this.NumeratorNumber = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "InDenominator")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InDenominator"] = System.DBNull.Value);
                }
                else {
                    this.InDenominator = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "InException")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InException"] = System.DBNull.Value);
                }
                else {
                    this.InException = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "InExclusion")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InExclusion"] = System.DBNull.Value);
                }
                else {
                    this.InExclusion = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else if ((propName == "NumeratorMembershipXml")) {
                // String columns follow the same null-to-DBNull rule as the int columns. Non-null
                // values are converted with ChangeType to string.
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumeratorMembershipXml"] = System.DBNull.Value);
                }
                else {
                    this.NumeratorMembershipXml = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "PopulationMembershipXml")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PopulationMembershipXml"] = System.DBNull.Value);
                }
                else {
                    this.PopulationMembershipXml = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "StratumMembershipXml")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StratumMembershipXml"] = System.DBNull.Value);
                }
                else {
                    this.StratumMembershipXml = ((string)(Convert.ChangeType(value, typeof(string))));
                }
            }
            else if ((propName == "LastModifiedByUid")) {
                // As with the key columns, null stores Guid.Empty here, so SetProperty cannot
                // return this column to DBNull.
                this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType(((value == null) 
                                    ? ((object)(System.Guid.Empty)) 
                                    : (value)), typeof(System.Guid))));
            }
            else if ((propName == "LastModifiedDate")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                }
                else {
                    // Goes through the LastModifiedDate setter, so the value is converted to UTC
                    // before storage unless it equals DateTime.MinValue.
                    this.LastModifiedDate = (DateTime)(Convert.ChangeType(value, typeof(DateTime)));
                }
            }
            else if ((propName == "InNumeratorExclusion")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InNumeratorExclusion"] = System.DBNull.Value);
                }
                else {
                    this.InNumeratorExclusion = ((int)(Convert.ChangeType(value, typeof(int))));
                }
            }
            else {
                base.SetProperty(propName, value);
            }
        }
    }
    
    /// <summary>
    /// Typed wrapper over a relation whose members are DocumentBatchPatientMeasure entities. Each
    /// list method creates a new list from the entity map factory and has the base fill it, so
    /// callers get a separate list object each time.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class DocumentBatchPatientMeasureRelation : ObjectRelationBase<DocumentBatchPatientMeasure> {
        
        public DocumentBatchPatientMeasureRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// Passes System.Data.Rule values for update and delete through to the base relation
        /// unchanged.
        /// </summary>
        public DocumentBatchPatientMeasureRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// The list comes from CreateEntityList and is filled by CopyToListAndMakeReadOnly. Each
        /// call produces a new list.
        /// </summary>
        public IEntityObjectList<DocumentBatchPatientMeasure> GetReadOnlyList() {
            IEntityObjectList<DocumentBatchPatientMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<DocumentBatchPatientMeasure>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Sorts the copied entities on one property name in the given direction.
        /// </summary>
        public IEntityObjectList<DocumentBatchPatientMeasure> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<DocumentBatchPatientMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<DocumentBatchPatientMeasure>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Same as the single-name overload, but passes an array of property names to the base
        /// sort.
        /// </summary>
        public IEntityObjectList<DocumentBatchPatientMeasure> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<DocumentBatchPatientMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<DocumentBatchPatientMeasure>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Sorting is left entirely to the supplied comparer, which receives the entities as
        /// untyped objects.
        /// </summary>
        public IEntityObjectList<DocumentBatchPatientMeasure> GetSortedList(IComparer comparer) {
            IEntityObjectList<DocumentBatchPatientMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<DocumentBatchPatientMeasure>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// The qualifier format and parameters go to the base Find unchanged. Only the result is
        /// cast to the typed list.
        /// </summary>
        public IEntityObjectList<DocumentBatchPatientMeasure> Find(string qualifierFormat, params object[] parameters) {
            return ((IEntityObjectList<DocumentBatchPatientMeasure>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// Creates and looks up DocumentBatchPatientMeasure entities within one ObjectContext.
    /// Single-key methods wrap the Guid in a one-element array for the base. The string-format
    /// finders build a Qualifier first.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class DocumentBatchPatientMeasureFactory : ObjectFactoryTable<DocumentBatchPatientMeasure> {
        
        public DocumentBatchPatientMeasureFactory(ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// The key is wrapped in a one-element object array, matching the single-column key the
        /// other key methods use.
        /// </summary>
        public DocumentBatchPatientMeasure CreateObject(System.Guid pkvalue) {
            return base.CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// Delegates to the base ReloadObject with the single key, boxed in an array.
        /// </summary>
        public DocumentBatchPatientMeasure ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// The argument is an object array, so this resolves to the inherited array overload rather
        /// than calling itself recursively.
        /// </summary>
        public DocumentBatchPatientMeasure FindObject(System.Guid arg0) {
            return this.FindObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Runs an already built Qualifier through the base Find.
        /// </summary>
        public IEntityObjectList<DocumentBatchPatientMeasure> Find(Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// Qualifier.Format builds the qualifier from the format string and parameters. The
        /// Qualifier overload above then runs it.
        /// </summary>
        public IEntityObjectList<DocumentBatchPatientMeasure> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure and
        /// casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<DocumentBatchPatientMeasure> FetchEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<DocumentBatchPatientMeasure>)(this.FindStoredProcedure(sSPName, args)));
        }
        
        /// <summary>
        /// Casts the base FindAllObjects result to the typed list.
        /// </summary>
        public IEntityObjectList<DocumentBatchPatientMeasure> FindAllObjects() {
            return ((IEntityObjectList<DocumentBatchPatientMeasure>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Goes to the context's ReplaceEntityList rather than a factory base method, passing the
        /// procedure name and arguments through.
        /// </summary>
        public IEntityObjectList<DocumentBatchPatientMeasure> ReplaceEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<DocumentBatchPatientMeasure>)(this.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// Formats the qualifier the same way Find does, then passes it with limit to the base
        /// FindWithLimit.
        /// </summary>
        public IEntityObjectList<DocumentBatchPatientMeasure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<DocumentBatchPatientMeasure>)(base.FindWithLimit(limit, q)));
        }
    }
}
