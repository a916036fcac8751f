/*
 * Wraps one DataRow of the ListDocumentLinkingFolderType table as a typed entity bound to an
 * ObjectContext. When the row is newly created, the constructor fills defaults into still-null
 * columns under a write lock keyed by emap.TableName, and for every row it registers the relation
 * to UnlinkedDocument rows. The typed properties read and write columns through GetRowValue and
 * SetRowValue, and LastModifiedDate is converted between local time and UTC on the way.
 * GetProperty and SetProperty give access by column name, mapping DBNull to null and null back to
 * DBNull for most columns, and they hand unknown names to the base class. IsDBNullValue and
 * IsComplete test the raw row for DBNull.
 */
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The generic argument is the derived ListDocumentLinkingFolderType, the same type the map
    /// reports as ObjectType, and not this base class.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListDocumentLinkingFolderTypeBase : global::Neo.Framework.EntityObject<ListDocumentLinkingFolderType>
    {
        #region Constructors

        /// <summary>
        /// Defaults are filled only for rows this object creates; rows loaded from the database
        /// keep their stored values, nulls included.
        /// </summary>
        public ListDocumentLinkingFolderTypeBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Each DBNull test below and its write happen together inside one lock, so no other
            // writer on the table can change a column between the check and the default being set.
            if (IsCreated)
            {
                // The write lock is taken on the whole table, so default filling never runs
                // alongside other writers on the same table.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () =>
                    {
                        // A caller may already have set the key; a new Guid is made only when it
                        // is still null, so a preset key is never replaced.
                        if (Row["DocumentLinkingFolderTypeUid"] == global::System.DBNull.Value)
                        {
                            Row["DocumentLinkingFolderTypeUid"] = global::System.Guid.NewGuid();
                        }
                        if (Row["DeleteImportedFiles"] == global::System.DBNull.Value)
                        {
                            // Each cast stores a value of the exact type the map's schema gives
                            // the column, Boolean here, so the DataRow holds it without
                            // conversion.
                            Row["DeleteImportedFiles"] = (global::System.Boolean)false;
                        }
                        if (Row["MaxFilesToProcess"] == global::System.DBNull.Value)
                        {
                            // New folder types process up to 50 files per run unless the caller
                            // set a value first.
                            Row["MaxFilesToProcess"] = (global::System.Int32)50;
                        }
                        if (Row["DefaultCheckApprovalMessage"] == global::System.DBNull.Value)
                        {
                            Row["DefaultCheckApprovalMessage"] = (global::System.Boolean)false;
                        }
                        if (Row["Inactive"] == global::System.DBNull.Value)
                        {
                            Row["Inactive"] = (global::System.Boolean)false;
                        }
                        if (Row["UserDefined"] == global::System.DBNull.Value)
                        {
                            // New rows start as user-defined, with the value 1.
                            Row["UserDefined"] = (global::System.Int16)1;
                        }
                        if (Row["LastModifiedDate"] == global::System.DBNull.Value)
                        {
                            // Stored in UTC; the LastModifiedDate getter turns it back into local
                            // time.
                            Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
                        }
                    }
                );
            }
            // Both rules are None, so updating or deleting a folder type never cascades to its
            // unlinked documents.
            _UnlinkedDocumentDocumentLinkingFolderType = new global::cyviRix.Prm.BusinessObject.UnlinkedDocumentRelation(this, "UnlinkedDocumentDocumentLinkingFolderType", global::System.Data.Rule.None, global::System.Data.Rule.None);
            // The name string must match the key GetRelationInfos adds in the map; this runs for
            // loaded and created rows alike, so every instance carries the relation.
            AddRelation<UnlinkedDocument>("UnlinkedDocumentDocumentLinkingFolderType", EntityMap.GetRelationInfo("UnlinkedDocumentDocumentLinkingFolderType"), _UnlinkedDocumentDocumentLinkingFolderType);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Assigning a Guid already held by another row of the same table throws, since the map
        /// makes this column the unique primary key.
        /// </summary>
        public virtual global::System.Guid DocumentLinkingFolderTypeUid
        {
            // The key is not nullable, so a null row value reaches callers as the getter's
            // fallback and not as null.
            get { return GetRowValue<global::System.Guid>("DocumentLinkingFolderTypeUid", false); }
            set { SetRowValue<global::System.Guid>("DocumentLinkingFolderTypeUid", value, true); }
        }

        /// <summary>
        /// The map reports at most 25 characters for this column and allows DBNull.
        /// </summary>
        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        /// <summary>
        /// Name is required by the map, capped at 100 characters, and is the only column tested by
        /// IsComplete that the constructor leaves without a default.
        /// </summary>
        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        /// <summary>
        /// Stored as TEXT; the map reports no size limit for it.
        /// </summary>
        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        public virtual global::System.Boolean DeleteImportedFiles
        {
            get { return GetRowValue<global::System.Boolean>("DeleteImportedFiles", true); }
            set { SetRowValue<global::System.Boolean>("DeleteImportedFiles", value, true); }
        }

        /// <summary>
        /// Int32 column with precision 10 in the map; SetProperty converts numeric or string input
        /// to Int32 before it reaches this setter.
        /// </summary>
        public virtual global::System.Int32 MaxFilesToProcess
        {
            get { return GetRowValue<global::System.Int32>("MaxFilesToProcess", true); }
            set { SetRowValue<global::System.Int32>("MaxFilesToProcess", value, true); }
        }

        /// <summary>
        /// The map reports at most 255 characters and allows DBNull.
        /// </summary>
        public virtual string DefaultDocumentName
        {
            get { return GetRowValue<string>("DefaultDocumentName", false); }
            set { SetRowValue<string>("DefaultDocumentName", value, false); }
        }

        public virtual global::System.Boolean DefaultCheckApprovalMessage
        {
            get { return GetRowValue<global::System.Boolean>("DefaultCheckApprovalMessage", true); }
            set { SetRowValue<global::System.Boolean>("DefaultCheckApprovalMessage", value, true); }
        }

        public virtual global::System.Boolean Inactive
        {
            get { return GetRowValue<global::System.Boolean>("Inactive", true); }
            set { SetRowValue<global::System.Boolean>("Inactive", value, true); }
        }

        /// <summary>
        /// Int16 admits values such as -1 or 300 that the TINYINT column named in the map cannot
        /// hold; the range that fits is 0 to 255.
        /// </summary>
        public virtual global::System.Int16 UserDefined
        {
            get { return GetRowValue<global::System.Int16>("UserDefined", true); }
            set { SetRowValue<global::System.Int16>("UserDefined", value, true); }
        }

        /// <summary>
        /// The row keeps UTC and callers see local time. DateTime.MinValue passes through both ways
        /// unconverted, so the "unset" value cannot drift by the time-zone offset.
        /// </summary>
        public virtual global::System.DateTime LastModifiedDate
        {
            get {
                // Example: at UTC+2 a stored 10:00 comes back as 12:00; ToLocalTime treats a value
                // of Kind Unspecified as UTC, so such a value is shifted too.
                global::System.DateTime value = GetRowValue<global::System.DateTime>("LastModifiedDate", true); 
                return (value == global::System.DateTime.MinValue) ? value : value.ToLocalTime(); 
            }
            set {
                // ChangeType on a value that is already a DateTime returns it as it is; the call
                // only keeps the same shape as the other setters.
                global::System.DateTime value__temp = (global::System.DateTime)System.Convert.ChangeType(value, typeof(global::System.DateTime));
                // ToUniversalTime leaves a Utc value unchanged and treats Local or Unspecified as
                // local time: at UTC+2, 12:00 is stored as 10:00, so a UTC value without a Utc
                // Kind is shifted by two hours.
                SetRowValue<global::System.DateTime>("LastModifiedDate", (value__temp == global::System.DateTime.MinValue) ? value__temp : value__temp.ToUniversalTime(), true); 
            }
        }

        public virtual global::System.Guid LastModifiedByUid
        {
            get { return GetRowValue<global::System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<global::System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Returns the instance built in the constructor; the field is readonly, so callers always
        /// see the same relation object.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.UnlinkedDocumentRelation UnlinkedDocumentDocumentLinkingFolderType { get { return _UnlinkedDocumentDocumentLinkingFolderType; } }

        #endregion

        #region Methods
        /// <summary>
        /// Unknown property names give false and not an error, so a typo reads as "has a value".
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The read lock uses the same table key as the write locks in the constructor and
            // SetProperty, so this check does not run in the middle of a default fill or a null
            // write.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () =>
                {
                    // Matching is exact and case-sensitive: "name" misses the Name case and
                    // returns false.
                    switch (propName)
                    {
                        case "DocumentLinkingFolderTypeUid":
                            return (Row["DocumentLinkingFolderTypeUid"] == global::System.DBNull.Value);
                        case "ExternalID":
                            return (Row["ExternalID"] == global::System.DBNull.Value);
                        case "Name":
                            return (Row["Name"] == global::System.DBNull.Value);
                        case "Notes":
                            return (Row["Notes"] == global::System.DBNull.Value);
                        case "DeleteImportedFiles":
                            return (Row["DeleteImportedFiles"] == global::System.DBNull.Value);
                        case "MaxFilesToProcess":
                            return (Row["MaxFilesToProcess"] == global::System.DBNull.Value);
                        case "DefaultDocumentName":
                            return (Row["DefaultDocumentName"] == global::System.DBNull.Value);
                        case "DefaultCheckApprovalMessage":
                            return (Row["DefaultCheckApprovalMessage"] == global::System.DBNull.Value);
                        case "Inactive":
                            return (Row["Inactive"] == global::System.DBNull.Value);
                        case "UserDefined":
                            return (Row["UserDefined"] == global::System.DBNull.Value);
                        case "LastModifiedDate":
                            return (Row["LastModifiedDate"] == global::System.DBNull.Value);
                        case "LastModifiedByUid":
                            return (Row["LastModifiedByUid"] == global::System.DBNull.Value);

                        default:
                            return false;
                    }
                }
            );
        }

        /// <summary>
        /// ExternalID, Notes, DefaultDocumentName and both LastModified columns are left out, so a
        /// row counts as complete without them.
        /// </summary>
        public override bool IsComplete 
        { 
            // For a freshly created row every column tested here except Name is filled by the
            // constructor, so a missing Name is what keeps such a row incomplete.
            get 
            {
                // The trailing true lets every column test end in && the same way.
                return (
                    (Row["DocumentLinkingFolderTypeUid"] != global::System.DBNull.Value) && 
                    (Row["Name"] != global::System.DBNull.Value) && 
                    (Row["DeleteImportedFiles"] != global::System.DBNull.Value) && 
                    (Row["MaxFilesToProcess"] != global::System.DBNull.Value) && 
                    (Row["DefaultCheckApprovalMessage"] != global::System.DBNull.Value) && 
                    (Row["Inactive"] != global::System.DBNull.Value) && 
                    (Row["UserDefined"] != global::System.DBNull.Value) && 
                    true
                ); 
            } 
        }

        /// <summary>
        /// DBNull turns into null for the nullable columns; the two Guid columns return their typed
        /// value with no null check.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Nullable cases test the raw column before calling the typed getter, so DBNull comes
            // back as null rather than as the getter's result; value types come back boxed.
            switch (propName)
            {
                case "DocumentLinkingFolderTypeUid":
                    return DocumentLinkingFolderTypeUid;
                case "ExternalID":
                    if (Row["ExternalID"] == global::System.DBNull.Value) return null;
                    return ExternalID;
                case "Name":
                    if (Row["Name"] == global::System.DBNull.Value) return null;
                    return Name;
                case "Notes":
                    if (Row["Notes"] == global::System.DBNull.Value) return null;
                    return Notes;
                case "DeleteImportedFiles":
                    if (Row["DeleteImportedFiles"] == global::System.DBNull.Value) return null;
                    return DeleteImportedFiles;
                case "MaxFilesToProcess":
                    if (Row["MaxFilesToProcess"] == global::System.DBNull.Value) return null;
                    return MaxFilesToProcess;
                case "DefaultDocumentName":
                    if (Row["DefaultDocumentName"] == global::System.DBNull.Value) return null;
                    return DefaultDocumentName;
                case "DefaultCheckApprovalMessage":
                    if (Row["DefaultCheckApprovalMessage"] == global::System.DBNull.Value) return null;
                    return DefaultCheckApprovalMessage;
                case "Inactive":
                    if (Row["Inactive"] == global::System.DBNull.Value) return null;
                    return Inactive;
                case "UserDefined":
                    if (Row["UserDefined"] == global::System.DBNull.Value) return null;
                    return UserDefined;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == global::System.DBNull.Value) return null;
                    // Read through the property, so the result is already in local time.
                    return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;

                default:
                    // Names not in the list are passed on to EntityObject's own lookup.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// For most columns a null value writes DBNull straight to the row under the write lock,
        /// skipping the typed setter.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Non-null input is converted with Convert.ChangeType and assigned through the typed
            // property, so a conversion error is thrown before anything is written to the row.
            switch (propName)
            {
                case "DocumentLinkingFolderTypeUid":
                    // Null becomes Guid.Empty, so this key column can never be set to DBNull
                    // through this method.
                    DocumentLinkingFolderTypeUid = (global::System.Guid)System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));
                    break;
                case "ExternalID":
                    if (value == null) {
                        // The assignment sits inside the lambda as its return value; that result
                        // is not used here, and the DBNull goes to the row directly.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = global::System.DBNull.Value; });
                    } else {
                        // Convert.ChangeType turns any IConvertible into its string form, so 42
                        // becomes "42"; a value whose type is neither string nor IConvertible
                        // throws InvalidCastException.
                        ExternalID = (string)System.Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Name":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = global::System.DBNull.Value; });
                    } else {
                        Name = (string)System.Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Notes":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = global::System.DBNull.Value; });
                    } else {
                        Notes = (string)System.Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "DeleteImportedFiles":
                    if (value == null) {
                        // As with the other null writes, DBNull goes straight into the row, so
                        // IsComplete returns false until a value is set again.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DeleteImportedFiles"] = global::System.DBNull.Value; });
                    } else {
                        // ChangeType to Boolean reads the strings "True" and "False" in any case
                        // and maps numbers as nonzero to true, so 2 gives true and "yes" throws
                        // FormatException.
                        DeleteImportedFiles = (global::System.Boolean)System.Convert.ChangeType(value, typeof(global::System.Boolean));
                    }
                    break;
                case "MaxFilesToProcess":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MaxFilesToProcess"] = global::System.DBNull.Value; });
                    } else {
                        // A string "50" parses to 50, "50.5" throws FormatException, a double 2.5
                        // rounds to even and gives 2, and a long above Int32.MaxValue throws
                        // OverflowException.
                        MaxFilesToProcess = (global::System.Int32)System.Convert.ChangeType(value, typeof(global::System.Int32));
                    }
                    break;
                case "DefaultDocumentName":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DefaultDocumentName"] = global::System.DBNull.Value; });
                    } else {
                        DefaultDocumentName = (string)System.Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "DefaultCheckApprovalMessage":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DefaultCheckApprovalMessage"] = global::System.DBNull.Value; });
                    } else {
                        DefaultCheckApprovalMessage = (global::System.Boolean)System.Convert.ChangeType(value, typeof(global::System.Boolean));
                    }
                    break;
                case "Inactive":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = global::System.DBNull.Value; });
                    } else {
                        Inactive = (global::System.Boolean)System.Convert.ChangeType(value, typeof(global::System.Boolean));
                    }
                    break;
                case "UserDefined":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = global::System.DBNull.Value; });
                    } else {
                        // Numbers outside -32768 to 32767 throw OverflowException in ChangeType
                        // before the setter is reached.
                        UserDefined = (global::System.Int16)System.Convert.ChangeType(value, typeof(global::System.Int16));
                    }
                    break;
                case "LastModifiedDate":
                    if (value == null) { 
                        // Null writes DBNull directly, bypassing the UTC conversion in the
                        // property setter.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = global::System.DBNull.Value; }); 
                    } else { 
                        // Strings are parsed with the current culture, and the property setter
                        // then converts the result to UTC before it is stored.
                        LastModifiedDate = (global::System.DateTime)System.Convert.ChangeType(value, typeof(global::System.DateTime));
                    }
                    break;
                case "LastModifiedByUid":
                    // Null is stored as Guid.Empty, not DBNull, even though the column allows
                    // nulls.
                    LastModifiedByUid = (global::System.Guid)System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));
                    break;

                default:
                    // Any other name is handed to EntityObject's own handling.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion

        #region Class members

        /// <summary>
        /// Created once per instance in the constructor and shared by AddRelation and the public
        /// relation property.
        /// </summary>
        private readonly global::cyviRix.Prm.BusinessObject.UnlinkedDocumentRelation _UnlinkedDocumentDocumentLinkingFolderType;

        #endregion
    }
}
