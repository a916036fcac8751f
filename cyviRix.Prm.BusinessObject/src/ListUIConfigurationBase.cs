/*
 * Wraps one DataRow of a UI configuration table as a typed entity in a Neo ObjectContext. For a
 * newly created row, the constructor fills default column values, then registers the ten child
 * relations and one lookup relation. Typed properties read and write row columns through
 * GetRowValue and SetRowValue. GetProperty, SetProperty and IsDBNullValue route property-name
 * strings to those properties or columns. DBNull is reported as null, and null is written back as
 * DBNull or Guid.Empty. Direct row access is wrapped in Context.EntityObjectLock read or write
 * locks keyed by emap.TableName, so other objects of the same table share the lock.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    
    /// <summary>
    /// Base class for ListUIConfiguration business objects.
    /// </summary>
    [ExcludeFromCodeCoverageAttribute]
    public class ListUIConfigurationBase : EntityObject<ListUIConfiguration> 
    {
        /// <summary>Kinds of UI configuration that are listed by name.</summary>
        public enum DataTypeIds
        {
            /// <summary>
            /// The only member of this enum; no code in this class refers to it.
            /// </summary>
            DashboardLayout
        }

        /// <summary>
        /// Each relation handle is readonly and assigned once in the constructor, so every property
        /// getter below returns that same instance for the object's lifetime.
        /// </summary>
        readonly ListReportRelation _ListReportUIConfiguration;
        readonly ListTileConfigurationRelation _ListTileConfigurationUIConfiguration;
        readonly ListUIFilterRelation _ListUIFilterUIConfiguration;
        readonly RelAppointmentTypeProviderChecklistRelation _RelAppointmentTypeProviderChecklistUIConfiguration;
        readonly RelFormLayoutUIConfigurationRelation _RelFormLayoutUIConfigurationUIConfiguration;
        readonly RelUIConfigurationGroupUIConfigurationRelation _RelUIConfigurationGroupUIConfigurationUIConfiguration;
        readonly RelUIConfigurationUserSettingRelation _RelUIConfigurationUserSettingUIConfiguration;
        readonly RelUserDefinedControlGroupUIConfigurationRelation _RelUserDefinedControlGroupUIConfigurationUIConfiguration;
        readonly UIConfigurationHistoryRelation _UIConfigurationHistoryUIConfiguration;
        readonly VisitCheckListDataRelation _VisitCheckListDataUIConfiguration;

        /// <summary>
        /// Instantiate a ListUIConfiguration object.
        /// </summary>
        public ListUIConfigurationBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true, so rows built from existing data
            // keep their stored values, including nulls.
            if (this.IsCreated)
            {
                // The defaulting runs under the table-wide write lock, so other code using the
                // same lock cannot read the row while it is half-filled.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    // Every default is guarded by a DBNull check, so a value already put in the
                    // row wins; for example, a row that already carries a UIConfigurationUid keeps
                    // it and no new Guid is generated.
                    if (Row["UIConfigurationUid"] == DBNull.Value)
                        Row["UIConfigurationUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    // Stored as the integer 1, while the UserDefined property exposes the column
                    // as Int16.
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = 1;
                    // The default is stored in UTC; the LastModifiedDate getter converts it to
                    // local time when read.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // Setup related object relations.
            _ListReportUIConfiguration = new ListReportRelation(this, "ListReportUIConfiguration", Rule.None, Rule.None);
            // The relation is registered under the same name used to look up its metadata with
            // EntityMap.GetRelationInfo, so the two strings must match the entity map entry.
            AddRelation(  "ListReportUIConfiguration", EntityMap.GetRelationInfo("ListReportUIConfiguration"), _ListReportUIConfiguration);
            // Differs from the ListReport relation only in its last rule, Rule.Cascade; of the ten
            // relations, this one, RelAppointmentTypeProviderChecklist, UIConfigurationHistory and
            // VisitCheckListData use Cascade there, and the other six use Rule.None.
            _ListTileConfigurationUIConfiguration = new ListTileConfigurationRelation(this, "ListTileConfigurationUIConfiguration", Rule.None, Rule.Cascade);
            AddRelation(  "ListTileConfigurationUIConfiguration", EntityMap.GetRelationInfo("ListTileConfigurationUIConfiguration"), _ListTileConfigurationUIConfiguration);
            _ListUIFilterUIConfiguration = new ListUIFilterRelation(this, "ListUIFilterUIConfiguration", Rule.None, Rule.None);
            AddRelation(  "ListUIFilterUIConfiguration", EntityMap.GetRelationInfo("ListUIFilterUIConfiguration"), _ListUIFilterUIConfiguration);
            _RelAppointmentTypeProviderChecklistUIConfiguration = new RelAppointmentTypeProviderChecklistRelation(this, "RelAppointmentTypeProviderChecklistUIConfiguration", Rule.None, Rule.Cascade);
            AddRelation(  "RelAppointmentTypeProviderChecklistUIConfiguration", EntityMap.GetRelationInfo("RelAppointmentTypeProviderChecklistUIConfiguration"), _RelAppointmentTypeProviderChecklistUIConfiguration);
            _RelFormLayoutUIConfigurationUIConfiguration = new RelFormLayoutUIConfigurationRelation(this, "RelFormLayoutUIConfigurationUIConfiguration", Rule.None, Rule.None);
            AddRelation(  "RelFormLayoutUIConfigurationUIConfiguration", EntityMap.GetRelationInfo("RelFormLayoutUIConfigurationUIConfiguration"), _RelFormLayoutUIConfigurationUIConfiguration);
            _RelUIConfigurationGroupUIConfigurationUIConfiguration = new RelUIConfigurationGroupUIConfigurationRelation(this, "RelUIConfigurationGroupUIConfigurationUIConfiguration", Rule.None, Rule.None);
            AddRelation(  "RelUIConfigurationGroupUIConfigurationUIConfiguration", EntityMap.GetRelationInfo("RelUIConfigurationGroupUIConfigurationUIConfiguration"), _RelUIConfigurationGroupUIConfigurationUIConfiguration);
            _RelUIConfigurationUserSettingUIConfiguration = new RelUIConfigurationUserSettingRelation(this, "RelUIConfigurationUserSettingUIConfiguration", Rule.None, Rule.None);
            AddRelation(  "RelUIConfigurationUserSettingUIConfiguration", EntityMap.GetRelationInfo("RelUIConfigurationUserSettingUIConfiguration"), _RelUIConfigurationUserSettingUIConfiguration);
            _RelUserDefinedControlGroupUIConfigurationUIConfiguration = new RelUserDefinedControlGroupUIConfigurationRelation(this, "RelUserDefinedControlGroupUIConfigurationUIConfiguration", Rule.None, Rule.None);
            AddRelation(  "RelUserDefinedControlGroupUIConfigurationUIConfiguration", EntityMap.GetRelationInfo("RelUserDefinedControlGroupUIConfigurationUIConfiguration"), _RelUserDefinedControlGroupUIConfigurationUIConfiguration);
            _UIConfigurationHistoryUIConfiguration = new UIConfigurationHistoryRelation(this, "UIConfigurationHistoryUIConfiguration", Rule.None, Rule.Cascade);
            AddRelation(  "UIConfigurationHistoryUIConfiguration", EntityMap.GetRelationInfo("UIConfigurationHistoryUIConfiguration"), _UIConfigurationHistoryUIConfiguration);
            _VisitCheckListDataUIConfiguration = new VisitCheckListDataRelation(this, "VisitCheckListDataUIConfiguration", Rule.None, Rule.Cascade);
            AddRelation(  "VisitCheckListDataUIConfiguration", EntityMap.GetRelationInfo("VisitCheckListDataUIConfiguration"), _VisitCheckListDataUIConfiguration);

            // Setup lookup relations.
            AddRelation( "UIConfigurationDataType", EntityMap.GetRelationInfo("UIConfigurationDataType"));
        }

        /// <summary>
        /// Get/set the value of the "UIConfigurationUid" property.
        /// </summary>
        public virtual System.Guid UIConfigurationUid
        {
            // Reads the key column that the constructor fills with a new Guid for created rows.
            get { return GetRowValue<System.Guid>("UIConfigurationUid", false); }
            set { SetRowValue<System.Guid>("UIConfigurationUid", value, true); }
        }
        
        /// <summary>
        /// Get/set the value of the "UIConfigurationDataTypeUid" property.
        /// </summary>
        public virtual System.Guid UIConfigurationDataTypeUid
        {
            get { return GetRowValue<System.Guid>("UIConfigurationDataTypeUid", false); }
            set { SetRowValue<System.Guid>("UIConfigurationDataTypeUid", value, false); }
        }
        
        /// <summary>
        /// Get/set the value of the "ExternalID" property.
        /// </summary>
        public virtual string ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }
        
        /// <summary>
        /// Get/set the value of the "Name" property.
        /// </summary>
        public virtual string Name
        {
            get { return GetRowValue<System.String>("Name", false); }
            set { SetRowValue<System.String>("Name", value, false); }
        }
        
        /// <summary>
        /// Get/set the value of the "Notes" property.
        /// </summary>
        public virtual string Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set { SetRowValue<System.String>("Notes", value, false); }
        }
        
        /// <summary>
        /// Get/set the value of the "Data" property.
        /// </summary>
        public virtual string Data
        {
            get { return GetRowValue<System.String>("Data", false); }
            set { SetRowValue<System.String>("Data", value, false); }
        }
        
        /// <summary>
        /// Get/set the value of the "Inactive" property.
        /// </summary>
        public virtual bool Inactive
        {
            // Inactive and UserDefined have constructor defaults and are two of the three columns
            // IsComplete requires to be non-null.
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }
        
        /// <summary>
        /// Get/set the value of the "UserDefined" property.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }
        
        /// <summary>
        /// Get/set the value of the "LastModifiedByUid" property.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
        /// <summary>
        /// Get/set the value of the "LastModifiedDate" property.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // The stored value is treated as UTC and returned as local time.
            get 
            { 
                var theValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through unconverted, so an unset date stays at
                // MinValue rather than shifting by the zone offset; for example, a stored 10:00
                // UTC reads as 12:00 in a UTC+2 zone.
                return theValue == DateTime.MinValue ? theValue : theValue.ToLocalTime();
            }
            set 
            {
                var theValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));        
                // The value is converted to UTC before storing, mirroring the getter; a value of
                // Kind Local or Unspecified is shifted by the local offset, a value of Kind Utc is
                // stored unchanged, and MinValue is stored as is.
                SetRowValue<System.DateTime>("LastModifiedDate", theValue == DateTime.MinValue ? theValue : theValue.ToUniversalTime(), true);
            }
        }
        
        /// <summary>
        /// Get/set the related UIConfigurationDataType object.
        /// </summary>
        public virtual ListUIConfigurationDataType UIConfigurationDataType
        { 
            get
            {
                // Only the raw key is read under the read lock; the lookup of the related object
                // happens after the lock is released.
                var theId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UIConfigurationDataTypeUid"]);
                // A DBNull key yields null instead of a lookup.
                if (theId != System.DBNull.Value)
                    return (ListUIConfigurationDataType)GetRelatedObject("ListUIConfigurationDataType", theId);
                else
                    return null;
            }
            // Stores the related object's key in UIConfigurationDataTypeUid through
            // SetRelatedObject; the Preferred property's setter makes the same call.
            set { SetRelatedObject(value, "UIConfigurationDataTypeUid", @"UIConfigurationDataTypeUid"); }
        }
        
        /// <summary>
        /// Get/set the preferred related UIConfigurationDataType object.
        /// </summary>
        public virtual ListUIConfigurationDataType UIConfigurationDataTypePreferred
        { 
            get
            {
                // Unlike UIConfigurationDataType, the whole lookup runs inside the read lock and
                // loads through Context.GetObjectFromTable with LoadRules.Preferred rather than
                // GetRelatedObject.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    var theId = Row["UIConfigurationDataTypeUid"];
                    // A DBNull key returns a typed null, so both branches of the lambda have the
                    // same type for PerformUsingReadLock.
                    if (theId != System.DBNull.Value)
                      return Context.GetObjectFromTable<ListUIConfigurationDataType>(theId, Neo.Core.ObjectContext.LoadRules.Preferred);
                    else
                      return (ListUIConfigurationDataType)null;
                });
            }
            set { SetRelatedObject(value, "UIConfigurationDataTypeUid", @"UIConfigurationDataTypeUid"); }
        }
        
        /// <summary>
        /// Handle to this instance's 'ListReportUIConfiguration' relation.
        /// </summary>
        public ListReportRelation ListReportUIConfiguration
        {
            // Returns the handle registered in the constructor; callers work with the related rows
            // through this object.
            get { return _ListReportUIConfiguration; }
        }

        /// <summary>
        /// Handle to this instance's 'ListTileConfigurationUIConfiguration' relation.
        /// </summary>
        public ListTileConfigurationRelation ListTileConfigurationUIConfiguration
        {
            get { return _ListTileConfigurationUIConfiguration; }
        }

        /// <summary>
        /// Handle to this instance's 'ListUIFilterUIConfiguration' relation.
        /// </summary>
        public ListUIFilterRelation ListUIFilterUIConfiguration
        {
            get { return _ListUIFilterUIConfiguration; }
        }

        /// <summary>
        /// Handle to this instance's 'RelAppointmentTypeProviderChecklistUIConfiguration' relation.
        /// </summary>
        public RelAppointmentTypeProviderChecklistRelation RelAppointmentTypeProviderChecklistUIConfiguration
        {
            get { return _RelAppointmentTypeProviderChecklistUIConfiguration; }
        }

        /// <summary>
        /// Handle to this instance's 'RelFormLayoutUIConfigurationUIConfiguration' relation.
        /// </summary>
        public RelFormLayoutUIConfigurationRelation RelFormLayoutUIConfigurationUIConfiguration
        {
            get { return _RelFormLayoutUIConfigurationUIConfiguration; }
        }

        /// <summary>
        /// Handle to this instance's 'RelUIConfigurationGroupUIConfigurationUIConfiguration' relation.
        /// </summary>
        public RelUIConfigurationGroupUIConfigurationRelation RelUIConfigurationGroupUIConfigurationUIConfiguration
        {
            get { return _RelUIConfigurationGroupUIConfigurationUIConfiguration; }
        }

        /// <summary>
        /// Handle to this instance's 'RelUIConfigurationUserSettingUIConfiguration' relation.
        /// </summary>
        public RelUIConfigurationUserSettingRelation RelUIConfigurationUserSettingUIConfiguration
        {
            get { return _RelUIConfigurationUserSettingUIConfiguration; }
        }

        /// <summary>
        /// Handle to this instance's 'RelUserDefinedControlGroupUIConfigurationUIConfiguration' relation.
        /// </summary>
        public RelUserDefinedControlGroupUIConfigurationRelation RelUserDefinedControlGroupUIConfigurationUIConfiguration
        {
            get { return _RelUserDefinedControlGroupUIConfigurationUIConfiguration; }
        }

        /// <summary>
        /// Handle to this instance's 'UIConfigurationHistoryUIConfiguration' relation.
        /// </summary>
        public UIConfigurationHistoryRelation UIConfigurationHistoryUIConfiguration
        {
            get { return _UIConfigurationHistoryUIConfiguration; }
        }

        /// <summary>
        /// Handle to this instance's 'VisitCheckListDataUIConfiguration' relation.
        /// </summary>
        public VisitCheckListDataRelation VisitCheckListDataUIConfiguration
        {
            get { return _VisitCheckListDataUIConfiguration; }
        }

        /// <summary>
        /// Return true if this instance's specified property is DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {           
            // The whole check runs under the table read lock, so it sees a consistent row.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
              switch (propName)
              {
              
                  // Each case compares the raw column with DBNull.Value and does not go through
                  // the typed property.
                  case "UIConfigurationUid":
                      return Row["UIConfigurationUid"] == DBNull.Value;
                  case "UIConfigurationDataTypeUid":
                      return Row["UIConfigurationDataTypeUid"] == DBNull.Value;
                  case "ExternalID":
                      return Row["ExternalID"] == DBNull.Value;
                  case "Name":
                      return Row["Name"] == DBNull.Value;
                  case "Notes":
                      return Row["Notes"] == DBNull.Value;
                  case "Data":
                      return Row["Data"] == DBNull.Value;
                  case "Inactive":
                      return Row["Inactive"] == DBNull.Value;
                  case "UserDefined":
                      return Row["UserDefined"] == DBNull.Value;
                  case "LastModifiedByUid":
                      return Row["LastModifiedByUid"] == DBNull.Value;
                  case "LastModifiedDate":
                      return Row["LastModifiedDate"] == DBNull.Value;
              
                  // Names outside the ten columns return false, including the relation name
                  // UIConfigurationDataType; this method does not defer to the base class.
                  default:
                      return false;
              }
            });
        }
        
        /// <summary>
        /// Returns true if this instance is complete (has no DBNull properties).
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Only these three columns must be non-null for the object to count as complete;
                // all other columns may be DBNull.
                return 
                    Row["UIConfigurationUid"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value &&
                    Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Get the value of the specified property.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
            
                case "UIConfigurationUid":
                    // Guid columns are returned through the typed property without a DBNull check,
                    // so a null key comes back as whatever GetRowValue returns for it, not as
                    // null.
                    return UIConfigurationUid;
                case "UIConfigurationDataTypeUid":
                    return UIConfigurationDataTypeUid;
                case "ExternalID":
                    // For nullable columns, DBNull is turned into null before the typed getter is
                    // called.
                    return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
                case "Name":
                    return Row["Name"] == DBNull.Value ? null : Name;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : Notes;
                case "Data":
                    return Row["Data"] == DBNull.Value ? null : Data;
                case "Inactive":
                    // The cast to object is needed so the conditional can combine null with a
                    // bool; the same applies to UserDefined and LastModifiedDate.
                    return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    // A non-null date comes back in local time, through the getter's UTC-to-local
                    // conversion.
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
            
                case "UIConfigurationDataType":
                    // The lookup relation can also be read by name, returning the related object
                    // or null when its key is DBNull.
                    return UIConfigurationDataType;
            
                default:
                    // Any other name, including the child relation names, is handled by the base
                    // class.
                    return base.GetProperty(propName);
            }       
        }
        
        /// <summary>
        /// Set the value of the specified property.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
            
                case "UIConfigurationUid":
                    // Null becomes Guid.Empty rather than DBNull, so IsDBNullValue then reports
                    // false for this column; Convert.ChangeType passes a Guid through unchanged,
                    // and a string is not parsed into a Guid.
                    UIConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "UIConfigurationDataTypeUid":
                    UIConfigurationDataTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ExternalID":
                    // Null is written straight to the row as DBNull under the write lock,
                    // bypassing the typed setter; non-null values go through Convert.ChangeType
                    // and the setter.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    else
                        ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Name":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    else
                        Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Notes":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    else
                        Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Data":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Data"] = DBNull.Value);
                    else
                        Data = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Inactive":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    else
                        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "UserDefined":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else
                        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "LastModifiedByUid":
                    // Like the other Guid columns, null is stored as Guid.Empty, not DBNull.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
            
                default:
                    // Unknown names fall through to the base class, matching GetProperty.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
