/*
 * Wraps one row of the ListReportFolder table as a typed entity inside an ObjectContext. When a
 * new entity is created, the constructor fills in defaults for the key, Inactive, UserDefined and
 * LastModifiedDate. It then registers two relations that link this folder to ListReport and
 * ViewReportDefinition rows through ReportFolderUid. Typed properties read and write the row
 * through GetRowValue and SetRowValue, and LastModifiedDate is stored in UTC but read back in
 * local time. GetProperty and SetProperty give access by column name, turning DBNull into null on
 * the way out and null into DBNull on the way in. Row writes outside the typed setters, and the
 * null checks in IsDBNullValue, run under the context's table lock.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Reflection;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using log4net;

    [ExcludeFromCodeCoverage]
    public class ListReportFolderBase : EntityObject<ListReportFolder>
    {
        #region Private members
        /// <summary>
        /// Relation to the ListReport rows of this folder, built once in the constructor and
        /// returned by the ListReportReportFolder property.
        /// </summary>
        private readonly ListReportRelation _ListReportReportFolder;
        /// <summary>
        /// Relation to the ViewReportDefinition rows of this folder, built once in the constructor
        /// and returned by the ViewReportDefinitionReportFolder property.
        /// </summary>
        private readonly ViewReportDefinitionRelation _ViewReportDefinitionReportFolder;
        #endregion

        #region Construction
        /// <summary>
        /// Constructs a new instance of ListReportFolder which wraps the specified
        /// <see cref="System.Data.DataRow"/>. 
        /// </summary>
        /// <exclude/>
        public ListReportFolderBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults apply only to newly created entities, so rows loaded from storage keep
            // their values. Each default fills a column only while it is still DBNull, so values
            // already in the row are never overwritten.
            if (this.IsCreated)
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A fresh key is generated here, so a new folder always has a primary key
                    // before any insert.
                    if (Row["ReportFolderUid"] == DBNull.Value) Row["ReportFolderUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    // Converted to short so the stored value has the same type as the UserDefined
                    // column, which the map declares as short.
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = Convert.ToInt16(1);
                    // Stored as UTC because the LastModifiedDate getter converts from UTC to local
                    // time.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });

            // The name "ListReportReportFolder" is also the key in
            // ListReportFolderMap.GetRelationInfos, so both strings must change together.
            // Rule.None is used for both the update rule and the delete rule.
            _ListReportReportFolder = new ListReportRelation(this, "ListReportReportFolder", Rule.None, Rule.None);
                           AddRelation<ListReport>("ListReportReportFolder", EntityMap.GetRelationInfo("ListReportReportFolder"), _ListReportReportFolder);
            _ViewReportDefinitionReportFolder = new ViewReportDefinitionRelation(this, "ViewReportDefinitionReportFolder", Rule.None, Rule.None);
                           AddRelation<ViewReportDefinition>("ViewReportDefinitionReportFolder", EntityMap.GetRelationInfo("ViewReportDefinitionReportFolder"), _ViewReportDefinitionReportFolder);
        }

        #endregion

        #region Row properties

        /// <summary>
        /// ReportFolderUid variable.   
        /// 
        /// </summary> 
        public virtual Guid ReportFolderUid {
            // The setters below pass true only for ReportFolderUid, Inactive, UserDefined and
            // LastModifiedDate, the same four columns ListReportFolderMap.IsRequired reports as
            // required.
            get
            {
                return GetRowValue<Guid>("ReportFolderUid"); 
            }
            set
            {
                SetRowValue<Guid>("ReportFolderUid" , value, true); 
            }
        }
        /// <summary>
        /// ExternalID variable.   
        /// 
        /// </summary> 
        public virtual string ExternalID {
            get
            {
                return GetRowValue<string>("ExternalID"); 
            }
            set
            {
                SetRowValue<string>("ExternalID" , value); 
            }
        }
        /// <summary>
        /// Name variable.   
        /// 
        /// </summary> 
        public virtual string Name {
            get
            {
                return GetRowValue<string>("Name"); 
            }
            set
            {
                SetRowValue<string>("Name" , value); 
            }
        }
        /// <summary>
        /// Notes variable.   
        /// 
        /// </summary> 
        public virtual string Notes {
            get
            {
                return GetRowValue<string>("Notes"); 
            }
            set
            {
                SetRowValue<string>("Notes" , value); 
            }
        }
        /// <summary>
        /// Inactive variable.   
        /// 
        /// </summary> 
        public virtual bool Inactive {
            get
            {
                // Like UserDefined and LastModifiedDate, this getter passes true, which matches
                // the required columns in the map.
                return GetRowValue<bool>("Inactive", true); 
            }
            set
            {
                SetRowValue<bool>("Inactive" , value, true); 
            }
        }
        /// <summary>
        /// UserDefined variable.   
        /// 
        /// </summary> 
        public virtual short UserDefined {
            get
            {
                return GetRowValue<short>("UserDefined", true); 
            }
            set
            {
                SetRowValue<short>("UserDefined" , value, true); 
            }
        }
        /// <summary>
        /// LastModifiedByUid variable.   
        /// 
        /// </summary> 
        public virtual Guid LastModifiedByUid {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid"); 
            }
            set
            {
                SetRowValue<Guid>("LastModifiedByUid" , value); 
            }
        }
        /// <summary>
        /// LastModifiedDate variable.   
        /// 
        /// </summary> 
        public virtual DateTime LastModifiedDate {
            get
            {
                // DateTime.MinValue passes through unconverted as an empty marker. Any other value
                // is treated as UTC and shifted to local time: on a UTC+2 machine, a stored 12:00
                // is returned as 14:00.
                DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
                return (value == DateTime.MinValue ? value : value.ToLocalTime());
            }
            set
            {
                // This is the reverse of the getter. MinValue is kept as is, and a local 14:00 on
                // a UTC+2 machine is stored as 12:00. A value whose Kind is already Utc is left
                // unchanged by ToUniversalTime.
                DateTime ov = Convert.ToDateTime(value);
                SetRowValue<DateTime>("LastModifiedDate", (ov == DateTime.MinValue ? ov : ov.ToUniversalTime()), true);
            }
        }
        #endregion

        #region Relations
        /// <summary>
        /// Returns the same relation object every time, so callers share the state of one relation
        /// per entity.
        /// </summary>
        public ListReportRelation ListReportReportFolder {
            get
            {
                return _ListReportReportFolder;
            }
        }
        public ViewReportDefinitionRelation ViewReportDefinitionReportFolder {
            get
            {
                return _ViewReportDefinitionReportFolder;
            }
        }
        #endregion

        /// <summary>
        /// This method is used to determine whether or not a property is DBNull.
        /// </summary>
        /// <exclude/>
        public override bool IsDBNullValue(string propName)
        {
            // Returns true only when propName is one of the eight columns and that column holds
            // DBNull. An unknown name yields false and is not passed to the base class.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => ( 
                (propName == "ReportFolderUid" && Row["ReportFolderUid"] == DBNull.Value) ||
                (propName == "ExternalID" && Row["ExternalID"] == DBNull.Value) ||
                (propName == "Name" && Row["Name"] == DBNull.Value) ||
                (propName == "Notes" && Row["Notes"] == DBNull.Value) ||
                (propName == "Inactive" && Row["Inactive"] == DBNull.Value) ||
                (propName == "UserDefined" && Row["UserDefined"] == DBNull.Value) ||
                (propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value) ||
                (propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value)));
        }
        /// <summary>
        /// Returns whether or not this specific entity is complete for an insert or update.
        /// </summary>
        /// <exclude/>
        public override bool IsComplete
        {
            get
            {
                // Only three columns are checked. The constructor's defaults fill all three, so a
                // newly created entity is complete unless a caller later clears one of them
                // through SetProperty.
                return (Row["ReportFolderUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value);
            }
        }
        /// <summary>
        /// This method lets you get strongly typed properties using the name of the 
        /// property in the table.
        /// </summary>
        /// <exclude/>
        public override object GetProperty(string propName)
        {
            // Nullable columns are checked for DBNull first and returned as null rather than going
            // through the typed getter. The two Guid columns are always read through their typed
            // properties.
            switch (propName)
            {
            case "ReportFolderUid":
                return ReportFolderUid;
            case "ExternalID":
                if (Row["ExternalID"] == DBNull.Value) return null;
                return ExternalID;
            case "Name":
                if (Row["Name"] == DBNull.Value) return null;
                return Name;
            case "Notes":
                if (Row["Notes"] == DBNull.Value) return null;
                return Notes;
            case "Inactive":
                if (Row["Inactive"] == DBNull.Value) return null;
                return Inactive;
            case "UserDefined":
                if (Row["UserDefined"] == DBNull.Value) return null;
                return UserDefined;
            case "LastModifiedByUid":
                return LastModifiedByUid;
            case "LastModifiedDate":
                if (Row["LastModifiedDate"] == DBNull.Value) return null;
                return LastModifiedDate;
            // Any name outside this table's eight columns is handled by the base class.
            default:
                return base.GetProperty(propName);
            }
        }


        /// <summary>
        /// A null value clears a nullable column to DBNull directly under the write lock, bypassing
        /// the typed setter. Other values go through Convert.ChangeType to the column type: for
        /// example, the string "5" for UserDefined becomes the short 5 before it is assigned.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
            case "ReportFolderUid":
                // A null value becomes Guid.Empty, not DBNull. Convert.ChangeType returns a Guid
                // unchanged, but a value of another type, such as a string, cannot be converted to
                // Guid this way.
                ReportFolderUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                break;
            case "ExternalID":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); 
                else
                    ExternalID = (string) Convert.ChangeType(value, typeof(string));
                break;
            case "Name":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); 
                else
                    Name = (string) Convert.ChangeType(value, typeof(string));
                break;
            case "Notes":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); 
                else
                    Notes = (string) Convert.ChangeType(value, typeof(string));
                break;
            case "Inactive":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); 
                else
                    Inactive = (bool) Convert.ChangeType(value, typeof(bool));
                break;
            case "UserDefined":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); 
                else
                    UserDefined = (short) Convert.ChangeType(value, typeof(short));
                break;
            case "LastModifiedByUid":
                // Like ReportFolderUid, null is stored as Guid.Empty rather than DBNull.
                LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                break;
            case "LastModifiedDate":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); 
                else
                    LastModifiedDate = Convert.ToDateTime(value).ToUniversalTime();
                break;
            default:
                base.SetProperty(propName, value);
                break;
            }
        }
    }
}
