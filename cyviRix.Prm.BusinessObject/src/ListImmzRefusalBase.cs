/*
 * Wraps one DataRow of the ListImmzRefusal table as a typed entity, with a property for each
 * column. When the row is newly created, the constructor fills the required columns with defaults,
 * then registers the ImmunizationHistoryImmzRefusal relation. Row writes in the constructor and in
 * SetProperty happen inside the context's write lock, keyed by table name, and IsDBNullValue reads
 * under the read lock. GetProperty and SetProperty give name-based access, turning DBNull into
 * null and back. LastModifiedDate is stored in UTC and shown in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;

    using Neo.Core;
    using Neo.Framework;

#pragma warning disable

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListImmzRefusalBase : EntityObject<ListImmzRefusal>
    {        
        /// <summary>
        /// Runs on every wrap of a row: the defaults block only for rows the context reports as
        /// created, and the relation setup every time.
        /// </summary>
        public ListImmzRefusalBase(System.Data.DataRow aRow, ObjectContext aContext)
            :
                base (aRow, aContext)
        {
            // Rows loaded from the database keep their values. Only empty columns of a new row are
            // filled, so a new row starts with a fresh Guid key, DisplayOrder 0, UserDefined 1,
            // Inactive false and LastModifiedDate set to the current UTC time.
            if (this.IsCreated) {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["ImmzRefusalUid"] == DBNull.Value) Row["ImmzRefusalUid"] = Guid.NewGuid();
                    if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = ((Int16)(0));
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = ((Int16)(1));
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                

                });
            }
            
            // The relation object is created after the defaults are written, because it is given
            // this entity, and the key column is already set by then. It is registered under the
            // same name the entity map uses for its RelationInfo.
            _ImmunizationHistoryImmzRefusal = new ImmunizationHistoryRelation(this, "ImmunizationHistoryImmzRefusal", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("ImmunizationHistoryImmzRefusal", EntityMap.GetRelationInfo("ImmunizationHistoryImmzRefusal"), _ImmunizationHistoryImmzRefusal);
        }

        /// <summary>
        /// Setters for Code, Name, DisplayOrder, UserDefined, Inactive, LastModifiedDate and the
        /// key pass true as a third argument, while ExternalID, Notes and LastModifiedByUid do not.
        /// </summary>
        public virtual System.Guid ImmzRefusalUid { get { return GetRowValue<System.Guid>("ImmzRefusalUid", false); } set { SetRowValue("ImmzRefusalUid", value, true); } }
        public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } set { SetRowValue("ExternalID", value); } }
        public virtual string Code { get { return GetRowValue<string>("Code"); } set { SetRowValue("Code", value, true); } }
        public virtual string Name { get { return GetRowValue<string>("Name"); } set { SetRowValue("Name", value, true); } }
        public virtual System.Int16 DisplayOrder { get { return GetRowValue<System.Int16>("DisplayOrder"); } set { SetRowValue("DisplayOrder", value, true); } }
        public virtual string Notes { get { return GetRowValue<string>("Notes", false); } set { SetRowValue("Notes", value); } }
        public virtual System.Int16 UserDefined { get { return GetRowValue<System.Int16>("UserDefined"); } set { SetRowValue("UserDefined", value, true); } }
        public virtual bool Inactive { get { return GetRowValue<bool>("Inactive"); } set { SetRowValue("Inactive", value, true); } }
        public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue("LastModifiedByUid", value); } }
        /// <summary>
        /// The row holds UTC, and the getter converts to local time. For example, setting 10:00
        /// local at UTC+2 stores 08:00, and reading it back gives 10:00. DateTime.MinValue passes
        /// through unconverted both ways, so the empty value is not shifted by the offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate { get { DateTime value = GetRowValue<DateTime>("LastModifiedDate"); return (value == DateTime.MinValue ? value : value.ToLocalTime()); } set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); } }
        
        private readonly ImmunizationHistoryRelation _ImmunizationHistoryImmzRefusal;
        public ImmunizationHistoryRelation ImmunizationHistoryImmzRefusal { get { return _ImmunizationHistoryImmzRefusal; } }
        
        /// <summary>
        /// Checks the raw row under the read lock. A name that is not a column returns false
        /// instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => { 
                switch (propName) {
                    case "ImmzRefusalUid": return Row["ImmzRefusalUid"] == DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                    case "Code": return Row["Code"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                
                    default: return false;
                }
            });
            
        }

        /// <summary>
        /// True only when the key and the five columns Code, Name, DisplayOrder, UserDefined and
        /// Inactive are non-null. ExternalID, Notes, LastModifiedByUid and LastModifiedDate are not
        /// checked.
        /// </summary>
        public override bool IsComplete {
            get {
                return (
                    Row["ImmzRefusalUid"] != DBNull.Value &&
                    Row["Code"] != DBNull.Value &&
                    Row["Name"] != DBNull.Value &&
                    Row["DisplayOrder"] != DBNull.Value &&
                    Row["UserDefined"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value
                    );
            }
        }
        
        /// <summary>
        /// Returns null for a DBNull column instead of the typed default, so a missing Notes gives
        /// null, not an empty string. The key and LastModifiedByUid are read through their getters
        /// without that check.
        /// </summary>
        public override object GetProperty(string propName){
            switch (propName) {
                case "ImmzRefusalUid": return ImmzRefusalUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? (object) null : ExternalID;
                case "Code": return Row["Code"] == DBNull.Value ? (object) null : Code;
                case "Name": return Row["Name"] == DBNull.Value ? (object) null : Name;
                case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? (object) null : DisplayOrder;
                case "Notes": return Row["Notes"] == DBNull.Value ? (object) null : Notes;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? (object) null : UserDefined;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? (object) null : Inactive;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (object) null : LastModifiedDate;
                
                default: return base.GetProperty(propName);
            }
        }
        
        public override void SetProperty(string propName, object value){
            switch (propName) {
                // A null key, or a null LastModifiedByUid below, becomes Guid.Empty rather than
                // DBNull.
                case "ImmzRefusalUid": ImmzRefusalUid = (System.Guid) Convert.ChangeType((value == null ? (object) Guid.Empty : value), typeof(System.Guid)); break;
                // For a nullable column, a null value writes DBNull directly under the write lock
                // and skips the property setter. Other values go through Convert.ChangeType and
                // the setter.
                case "ExternalID": if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); } else ExternalID = (string) Convert.ChangeType(value, typeof(string)); break;
                case "Code": if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code"] = DBNull.Value); } else Code = (string) Convert.ChangeType(value, typeof(string)); break;
                case "Name": if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); } else Name = (string) Convert.ChangeType(value, typeof(string)); break;
                // Convert.ChangeType converts the string "7" to 7. A value such as 70000 does not
                // fit in Int16 and raises an OverflowException, and the row stays unchanged.
                case "DisplayOrder": if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); } else DisplayOrder = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); break;
                case "Notes": if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); } else Notes = (string) Convert.ChangeType(value, typeof(string)); break;
                case "UserDefined": if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); } else UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); break;
                case "Inactive": if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); } else Inactive = (bool) Convert.ChangeType(value, typeof(bool)); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null ? (object) Guid.Empty : value), typeof(System.Guid)); break;
                // A non-null date goes through the LastModifiedDate setter, so it is converted to
                // UTC before it is stored.
                case "LastModifiedDate": if (value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
                
                // Names that are not columns of this table are passed to the base EntityObject.
                default: base.SetProperty(propName, value); break;
            }
        }
    }
}

#pragma warning restore
