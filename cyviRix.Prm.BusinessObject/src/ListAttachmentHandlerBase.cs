/*
 * Wraps one data row of attachment handler settings as an entity with typed properties. Building
 * an instance fills default values into a newly created row and registers its Compression
 * relation. Typed properties read and write columns through the base class's GetRowValue and
 * SetRowValue, while direct row access is wrapped in the context's EntityObjectLock, keyed by the
 * table name from emap. GetProperty and SetProperty give name-based access to the same columns:
 * they map DBNull to and from null for most of them and convert incoming values with
 * Convert.ChangeType. LastModifiedDate is kept in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    #pragma warning disable CS1591
    [ExcludeFromCodeCoverage]
    [JetBrains.Annotations.NoReorder]
    public class ListAttachmentHandlerBase : Neo.Framework.EntityObject<ListAttachmentHandler>
    {
        /// <summary>
        /// Runs for both newly created and loaded rows; only the default-filling block depends on
        /// IsCreated, while the relation registration at the end runs for every instance.
        /// </summary>
        public ListAttachmentHandlerBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base( aRow, aContext)
        {
            #pragma warning disable 0219
            // Defaults fill only columns that are still DBNull, so any value already placed in a
            // new row is kept; all the checks and writes happen inside one write lock on the
            // table.
            if (IsCreated)
            {
                // Name gets no default here, so a newly created object reports false from
                // IsComplete until a non-null Name is assigned.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["AttachmentHandlerUid"] == DBNull.Value)
                    {
                        // Each new row that has no key yet gets its own freshly generated Guid.
                        Row["AttachmentHandlerUid"] = System.Guid.NewGuid();
                    }
                    // AutoOpen, Inactive and BlockUpload default to false and Priority to 0, so
                    // every required column except Name has a value as soon as the row is created.
                    if (Row["AutoOpen"] == DBNull.Value)
                    {
                        Row["AutoOpen"] = false;
                    }
                    if (Row["Inactive"] == DBNull.Value)
                    {
                        Row["Inactive"] = false;
                    }
                    if (Row["Priority"] == DBNull.Value)
                    {
                        Row["Priority"] = 0;
                    }
                    if (Row["BlockUpload"] == DBNull.Value)
                    {
                        Row["BlockUpload"] = false;
                    }
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                        // The default is the number 1, which the UserDefined property reads back
                        // as a short.
                        Row["UserDefined"] = 1;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // Stored as UtcNow, the same UTC form the LastModifiedDate setter writes,
                        // so the getter shows it converted to local time.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                }   );
            }
            #pragma warning restore 0219
            // Registered for every instance, created or loaded, using the relation description the
            // entity map holds under the name Compression.
            AddRelation("Compression", base.EntityMap.GetRelationInfo("Compression"));
        }
        #region Simple Properties
        /// <summary>
        /// This property wraps the 'AttachmentHandlerUid' column.<br />
        /// <br />
        /// </summary>
        public virtual System.Guid AttachmentHandlerUid
        {
            get
            {
                return GetRowValue<System.Guid>("AttachmentHandlerUid",false);
            }
            set
            {
                SetRowValue<System.Guid>("AttachmentHandlerUid", value, true);
            }
        }

        /// <summary>
        /// This property wraps the 'ExternalID' column.<br />
        /// <br />
        /// 	<b>Max length:</b> 100<br />
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID",false);
            }
            set
            {
                SetRowValue<string>("ExternalID", value, false);
            }
        }

        /// <summary>
        /// This property wraps the 'Name' column.<br />
        /// <br />
        /// 	<b>Max length:</b> 50<br />
        /// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name",true);
            }
            set
            {
                SetRowValue<string>("Name", value, true);
            }
        }

        /// <summary>
        /// This property wraps the 'FileNameWildcard' column.<br />
        /// <br />
        /// 	<b>Max length:</b> 50<br />
        /// </summary>
        public virtual string FileNameWildcard
        {
            get
            {
                return GetRowValue<string>("FileNameWildcard",false);
            }
            set
            {
                SetRowValue<string>("FileNameWildcard", value, false);
            }
        }

        /// <summary>
        /// This property wraps the 'CompressionUid' column.<br />
        /// <br />
        /// </summary>
        public virtual System.Guid CompressionUid
        {
            get
            {
                // This column is the key that Compression and CompressionPreferred read to find
                // the related ListCompression, so changing it here changes what those properties
                // return.
                return GetRowValue<System.Guid>("CompressionUid",false);
            }
            set
            {
                SetRowValue<System.Guid>("CompressionUid", value, false);
            }
        }

        /// <summary>
        /// This property wraps the 'ViewerAQN' column.<br />
        /// <br />
        /// 	<b>Max length:</b> 300<br />
        /// </summary>
        public virtual string ViewerAQN
        {
            get
            {
                return GetRowValue<string>("ViewerAQN",false);
            }
            set
            {
                SetRowValue<string>("ViewerAQN", value, false);
            }
        }

        /// <summary>
        /// This property wraps the 'PrinterAQN' column.<br />
        /// <br />
        /// 	<b>Max length:</b> 300<br />
        /// </summary>
        public virtual string PrinterAQN
        {
            get
            {
                return GetRowValue<string>("PrinterAQN",false);
            }
            set
            {
                SetRowValue<string>("PrinterAQN", value, false);
            }
        }

        /// <summary>
        /// This property wraps the 'ExternalViewerPath' column.<br />
        /// <br />
        /// 	<b>Max length:</b> 300<br />
        /// </summary>
        public virtual string ExternalViewerPath
        {
            get
            {
                return GetRowValue<string>("ExternalViewerPath",false);
            }
            set
            {
                SetRowValue<string>("ExternalViewerPath", value, false);
            }
        }

        /// <summary>
        /// This property wraps the 'AutoOpen' column.<br />
        /// <br />
        /// </summary>
        public virtual bool AutoOpen
        {
            get
            {
                return GetRowValue<bool>("AutoOpen",true);
            }
            set
            {
                SetRowValue<bool>("AutoOpen", value, true);
            }
        }

        /// <summary>
        /// This property wraps the 'Notes' column.<br />
        /// <br />
        /// </summary>
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes",false);
            }
            set
            {
                SetRowValue<string>("Notes", value, false);
            }
        }

        /// <summary>
        /// This property wraps the 'Inactive' column.<br />
        /// <br />
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive",true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }

        /// <summary>
        /// This property wraps the 'Priority' column.<br />
        /// <br />
        /// </summary>
        public virtual short Priority
        {
            get
            {
                return GetRowValue<short>("Priority",true);
            }
            set
            {
                SetRowValue<short>("Priority", value, true);
            }
        }

        /// <summary>
        /// This property wraps the 'BlockUpload' column.<br />
        /// <br />
        /// </summary>
        public virtual bool BlockUpload
        {
            get
            {
                return GetRowValue<bool>("BlockUpload",true);
            }
            set
            {
                SetRowValue<bool>("BlockUpload", value, true);
            }
        }

        /// <summary>
        /// This property wraps the 'UserDefined' column.<br />
        /// <br />
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined",true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }

        /// <summary>
        /// This property wraps the 'LastModifiedByUid' column.<br />
        /// <br />
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid",false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// This property wraps the 'LastModifiedDate' column.<br />
        /// <br />
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The row holds UTC, so the value is converted to local time on the way out;
                // DateTime.MinValue is returned as is and serves as the no-date value.
                System.DateTime retValue = GetRowValue<System.DateTime>("LastModifiedDate",true);
                if (retValue != DateTime.MinValue) return retValue.ToLocalTime();
                return retValue;
            }
            set
            {
                // Example: on a machine at UTC+2, setting 14:00 local stores 12:00 in the row, and
                // the getter turns it back into 14:00. A value whose Kind is Utc is stored
                // unchanged by ToUniversalTime, an Unspecified one is treated as local, and
                // MinValue is stored without conversion.
                System.DateTime val = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)));
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }

        #endregion

        #region Deferred Properties

        /// <summary>
        /// This property wraps the 'CompressionUid' column in the 'ListCompression' table.<br />
        /// </summary>
        public virtual ListCompression Compression
        {
            get
            {
                // Only the raw key read runs inside the read-locked lambda; the lookup through
                // GetRelatedObject happens after it returns. A DBNull key gives null without any
                // lookup.
                object refValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => (Row["CompressionUid"]));

                return refValue == DBNull.Value ? null : (ListCompression)GetRelatedObject("ListCompression", refValue);
            }
            set
            {
                // Shares this exact call with the CompressionPreferred setter, so assigning
                // through either property has the same effect on the row.
                SetRelatedObject(value, "CompressionUid", "CompressionUid");
            }
        }

        /// <summary>
        /// Unlike Compression, resolves the related object inside the read lock and loads it
        /// through ObjectContext.GetObjectFromTable with LoadRules.Preferred, rather than through
        /// GetRelatedObject and the registered relation.
        /// </summary>
        public virtual ListCompression CompressionPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    // The key read and the lookup share one locked lambda, so another writer that
                    // takes this table's write lock cannot change the key between the two steps.
                    object refValue = Row["CompressionUid"];
                   return refValue == DBNull.Value ? null : this.Context.GetObjectFromTable<ListCompression>(refValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                } );
            }
            set
            {
                SetRelatedObject(value, "CompressionUid", "CompressionUid");
            }
        }
        #endregion

        #region Common methods
        /// <summary>
        /// Answers for the sixteen mapped columns while holding the read lock. Any other name,
        /// including the Compression relation, yields false without consulting the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch(propName)
                {
                    case "AttachmentHandlerUid":
                        return Row["AttachmentHandlerUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "FileNameWildcard":
                        return Row["FileNameWildcard"] == DBNull.Value;
                    case "CompressionUid":
                        return Row["CompressionUid"] == DBNull.Value;
                    case "ViewerAQN":
                        return Row["ViewerAQN"] == DBNull.Value;
                    case "PrinterAQN":
                        return Row["PrinterAQN"] == DBNull.Value;
                    case "ExternalViewerPath":
                        return Row["ExternalViewerPath"] == DBNull.Value;
                    case "AutoOpen":
                        return Row["AutoOpen"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "Priority":
                        return Row["Priority"] == DBNull.Value;
                    case "BlockUpload":
                        return Row["BlockUpload"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    default:
                        break;
                }
                return false;
            }  );
        }
        public override bool IsComplete
        {
            get
            {
                // True only when seven columns are all non-null: the key, Name, and the five flag
                // and number columns. The optional text columns, CompressionUid, LastModifiedByUid
                // and LastModifiedDate may stay DBNull.
                if(Row["AttachmentHandlerUid"]==DBNull.Value) return false;
                if(Row["Name"]==DBNull.Value) return false;
                if(Row["AutoOpen"]==DBNull.Value) return false;
                if(Row["Inactive"]==DBNull.Value) return false;
                if(Row["Priority"]==DBNull.Value) return false;
                if(Row["BlockUpload"]==DBNull.Value) return false;
                if(Row["UserDefined"]==DBNull.Value) return false;
                return true;
            }
        }
        /// <summary>
        /// Returns boxed column values by name. Columns that can be null are checked for DBNull
        /// first and give null. The three Guid columns are returned straight from their properties,
        /// Compression returns the related object, and any other name falls through to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "AttachmentHandlerUid":
                    // No DBNull check here, so the result for a null key is whatever GetRowValue
                    // gives for a missing Guid; the same holds for CompressionUid and
                    // LastModifiedByUid.
                    return AttachmentHandlerUid;
                case "ExternalID":
                    // Checking the row first makes a null column come back as null rather than
                    // whatever the typed property would produce for DBNull.
                    if(Row["ExternalID"] == DBNull.Value) {
                        return null;
                    }
                    return ExternalID;
                case "Name":
                    if(Row["Name"] == DBNull.Value) {
                        return null;
                    }
                    return Name;
                case "FileNameWildcard":
                    if(Row["FileNameWildcard"] == DBNull.Value) {
                        return null;
                    }
                    return FileNameWildcard;
                case "CompressionUid":
                    return CompressionUid;
                case "ViewerAQN":
                    if(Row["ViewerAQN"] == DBNull.Value) {
                        return null;
                    }
                    return ViewerAQN;
                case "PrinterAQN":
                    if(Row["PrinterAQN"] == DBNull.Value) {
                        return null;
                    }
                    return PrinterAQN;
                case "ExternalViewerPath":
                    if(Row["ExternalViewerPath"] == DBNull.Value) {
                        return null;
                    }
                    return ExternalViewerPath;
                case "AutoOpen":
                    if(Row["AutoOpen"] == DBNull.Value) {
                        return null;
                    }
                    // Bool and short columns come back boxed, so a caller must unbox to the exact
                    // type, for example (short)GetProperty("Priority").
                    return AutoOpen;
                case "Notes":
                    if(Row["Notes"] == DBNull.Value) {
                        return null;
                    }
                    return Notes;
                case "Inactive":
                    if(Row["Inactive"] == DBNull.Value) {
                        return null;
                    }
                    return Inactive;
                case "Priority":
                    if(Row["Priority"] == DBNull.Value) {
                        return null;
                    }
                    return Priority;
                case "BlockUpload":
                    if(Row["BlockUpload"] == DBNull.Value) {
                        return null;
                    }
                    return BlockUpload;
                case "UserDefined":
                    if(Row["UserDefined"] == DBNull.Value) {
                        return null;
                    }
                    return UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if(Row["LastModifiedDate"] == DBNull.Value) {
                        return null;
                    }
                    // Goes through the LastModifiedDate property, so the returned value is already
                    // converted from UTC to local time.
                    return LastModifiedDate;
                case "Compression":
                    return Compression;
                default:
                    break;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// A null value writes DBNull straight into the row under the write lock, bypassing the
        /// typed setter and SetRowValue. A non-null value is converted with Convert.ChangeType and
        /// assigned through the typed property. Names not handled here, including Compression, go
        /// to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "AttachmentHandlerUid":
                    // For the three Guid columns a null value becomes Guid.Empty and is assigned
                    // through the property, rather than writing DBNull as the other columns do; a
                    // Guid value passes through the conversion unchanged.
                    AttachmentHandlerUid = ((System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)));
                   break;
                case "ExternalID":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    else 
                        ExternalID = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                   // The string columns convert any non-null value to its string form, so a number
                   // 5 stored in ExternalID becomes the text "5".
                   break;
                case "Name":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    else 
                        Name = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                   break;
                case "FileNameWildcard":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FileNameWildcard"] = DBNull.Value);
                    else 
                        FileNameWildcard = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                   break;
                case "CompressionUid":
                    CompressionUid = ((System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)));
                   break;
                case "ViewerAQN":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ViewerAQN"] = DBNull.Value);
                    else 
                        ViewerAQN = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                   break;
                case "PrinterAQN":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PrinterAQN"] = DBNull.Value);
                    else 
                        PrinterAQN = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                   break;
                case "ExternalViewerPath":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalViewerPath"] = DBNull.Value);
                    else 
                        ExternalViewerPath = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                   break;
                case "AutoOpen":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AutoOpen"] = DBNull.Value);
                    else 
                        AutoOpen = ((System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)));
                   break;
                case "Notes":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    else 
                        Notes = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                   break;
                case "Inactive":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    else 
                        Inactive = ((System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)));
                   break;
                case "Priority":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Priority"] = DBNull.Value);
                    else 
                        Priority = ((System.Int16)Convert.ChangeType(value, typeof(System.Int16)));
                   break;
                case "BlockUpload":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BlockUpload"] = DBNull.Value);
                    else 
                        BlockUpload = ((System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)));
                   break;
                case "UserDefined":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else 
                        UserDefined = ((System.Int16)Convert.ChangeType(value, typeof(System.Int16)));
                   break;
                case "LastModifiedByUid":
                    LastModifiedByUid = ((System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)));
                   break;
                case "LastModifiedDate":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else 
                        LastModifiedDate = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)));
                   break;
                default:
                    // Lets the base class handle names this switch does not map, including
                    // relation names such as Compression.
                    base.SetProperty(propName, value);
                   break;
            }
        }
        #endregion

    }
    #pragma warning restore CS1591
}
