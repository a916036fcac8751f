/*
 * Wraps one ListFaxCoverSheet DataRow as a typed entity. When the object factory creates a new
 * row, the constructor fills in default values under the context's table write lock. It then
 * registers a single relation to FaxCoverSheetItem rows. The typed properties read and write
 * columns through GetRowValue and SetRowValue. IsDBNullValue, GetProperty and SetProperty give
 * access by property name, mapping DBNull to C# null and back, while LastModifiedDate is stored as
 * UTC and read back as local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
  /// <summary>
  /// Object representation of table ListFaxCoverSheet.
  /// </summary>
	[ExcludeFromCodeCoverage]
  public class ListFaxCoverSheetBase : EntityObject<ListFaxCoverSheet> {
        // Relation objects to facilitate easy traversals.
        private readonly FaxCoverSheetItemRelation _FaxCoverSheetItemFaxCoverSheet;

        /// <summary>
        /// Constructs an instance of the ListFaxCoverSheetBase object.
        /// </summary>
        public ListFaxCoverSheetBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
		// If this instance was created by the object factory, then initialize the primary key and other database initialized columns.
		if(IsCreated)
		    EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
		    // Each default is written only when its column is still DBNull, so a value already
		    // placed in the row is kept. Rows that are not newly created skip this block entirely.
		    if(Row["FaxCoverSheetUid"] == DBNull.Value)
		      Row["FaxCoverSheetUid"] = Guid.NewGuid();
		    if(Row["Inactive"] == DBNull.Value)
		      Row["Inactive"] = false;
		    // The default is UTC, which matches the setter below, since the setter also stores
		    // UTC.
		    if(Row["LastModifiedDate"] == DBNull.Value)
		      Row["LastModifiedDate"] = DateTime.UtcNow;
		    // Name gets no default here, so a newly created object stays incomplete under
		    // IsComplete until a caller sets Name.
		    if(Row["UserDefined"] == DBNull.Value)
		      Row["UserDefined"] = 1;
	  });

		// Initialize relation objects.
		_FaxCoverSheetItemFaxCoverSheet = new FaxCoverSheetItemRelation(this, "FaxCoverSheetItemFaxCoverSheet", Rule.None, Rule.Cascade);
		// The relation is registered under the same key used to look up its RelationInfo. The
		// update and delete rules passed here (None, then Cascade) are the same pair the map's
		// GetRelationInfos gives this relation.
		AddRelation<FaxCoverSheetItem>("FaxCoverSheetItemFaxCoverSheet", EntityMap.GetRelationInfo("FaxCoverSheetItemFaxCoverSheet"), _FaxCoverSheetItemFaxCoverSheet);
        }
        /// <summary>
        /// Uid
        /// </summary>
        public virtual Guid FaxCoverSheetUid {
            get {
                return GetRowValue<Guid>("FaxCoverSheetUid", false);
            }
            set {
          // The final flag passed to SetRowValue is true for exactly the five properties that the
          // map's IsRequired reports as mandatory (this one, Name, Inactive, LastModifiedDate,
          // UserDefined). It is false for the rest.
          SetRowValue<Guid>("FaxCoverSheetUid", value, true);
            }
        }
        /// <summary>
        /// ExternalID
        /// </summary>
        public virtual string ExternalID {
            get {
                return GetRowValue<string>("ExternalID", false);
            }
            set {
          SetRowValue<string>("ExternalID", value, false);
            }
        }
        /// <summary>
        /// Name
        /// </summary>
        public virtual string Name {
            get {
                return GetRowValue<string>("Name", true);
            }
            set {
          SetRowValue<string>("Name", value, true);
            }
        }
        /// <summary>
        /// DocType
        /// </summary>
        public virtual string DocType {
            get {
                return GetRowValue<string>("DocType", false);
            }
            set {
          SetRowValue<string>("DocType", value, false);
            }
        }
        /// <summary>
        /// DocName
        /// </summary>
        public virtual string DocName {
            get {
                return GetRowValue<string>("DocName", false);
            }
            set {
          SetRowValue<string>("DocName", value, false);
            }
        }
        /// <summary>
        /// DocData
        /// </summary>
        public virtual byte[] DocData {
            get {
                return GetRowValue<byte[]>("DocData", false);
            }
            set {
          SetRowValue<byte[]>("DocData", value, false);
            }
        }
        /// <summary>
        /// Notes
        /// </summary>
        public virtual string Notes {
            get {
                return GetRowValue<string>("Notes", false);
            }
            set {
          SetRowValue<string>("Notes", value, false);
            }
        }
        /// <summary>
        /// Inactive
        /// </summary>
        public virtual bool Inactive {
            get {
                return GetRowValue<bool>("Inactive", true);
            }
            set {
          SetRowValue<bool>("Inactive", value, true);
            }
        }
        /// <summary>
        /// LastModifiedByUid
        /// </summary>
        public virtual Guid LastModifiedByUid {
            get {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set {
          SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }
        /// <summary>
        /// LastModifiedDate
        /// </summary>
        public virtual DateTime LastModifiedDate {
            get {
                // The row holds UTC values.
                DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through untouched as the unset value, so it is never
                // shifted by the time zone. Any other value is converted to local time. For
                // example, a stored 12:00 (Kind not Local) reads as 14:00 on a machine at UTC+2.
                return value == DateTime.MinValue?value:value.ToLocalTime();
            }
            set {
          // For a DateTime argument this conversion returns the same value. It is kept only so the
          // value passes through the same ChangeType call shape that SetProperty uses.
          DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          // This mirrors the getter. MinValue is stored as is, and any other value is converted to
          // UTC. For example, setting 14:00 local (Kind Unspecified or Local) at UTC+2 stores
          // 12:00, so reading it back through the getter gives 14:00 again.
          SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue?dt:dt.ToUniversalTime(), true);
            }
        }
        /// <summary>
        /// UserDefined
        /// </summary>
        public virtual short UserDefined {
            get {
                return GetRowValue<short>("UserDefined", true);
            }
            set {
          SetRowValue<short>("UserDefined", value, true);
            }
        }

        /// <summary>
        /// A list of all the FaxCoverSheetItem objects that are related with this object. 
        /// </summary>
        public FaxCoverSheetItemRelation FaxCoverSheetItemFaxCoverSheet {
            get {
                return _FaxCoverSheetItemFaxCoverSheet;
            }
        }

        /// <summary>
        /// Determines if the value of the specified property is database-null.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>If the value of the specified property is database-null, return true; otherwise false.</returns>
        public override bool IsDBNullValue(string propName) {
            // The row is read under the read lock keyed by table name, the same key the
            // constructor and SetProperty use for their writes. Any name not listed, including a
            // misspelled one, returns false, so it is reported as not null.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                switch(propName) {
                    case "FaxCoverSheetUid":
                        return Row["FaxCoverSheetUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "DocType":
                        return Row["DocType"] == DBNull.Value;
                    case "DocName":
                        return Row["DocName"] == DBNull.Value;
                    case "DocData":
                        return Row["DocData"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// Determines if the object is complete. 
        /// </summary>
        /// <remarks>
        /// An object is considered complete if all the mandatory columns have non DBNull values.
        /// </remarks>
        public override bool IsComplete {
            get {
                // Only these four columns are checked, and the row is read here without taking the
                // entity lock.
                return Row["FaxCoverSheetUid"] != DBNull.Value
                && Row["Name"] != DBNull.Value
                && Row["Inactive"] != DBNull.Value
                && Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// This method returns the value of the specified property.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The value of the property.</returns>
        public override object GetProperty(string propName) {
            switch(propName) {
                case "FaxCoverSheetUid":
                        // Unlike the other cases, the two Guid properties are returned through
                        // their getters with no DBNull check.
                        return FaxCoverSheetUid;
                case "ExternalID":
                    return (Row["ExternalID"] == DBNull.Value)?null:ExternalID;
                case "Name":
                    return (Row["Name"] == DBNull.Value)?null:Name;
                case "DocType":
                    return (Row["DocType"] == DBNull.Value)?null:DocType;
                case "DocName":
                    return (Row["DocName"] == DBNull.Value)?null:DocName;
                case "DocData":
                    return (Row["DocData"] == DBNull.Value)?null:DocData;
                case "Notes":
                    return (Row["Notes"] == DBNull.Value)?null:Notes;
                case "Inactive":
                    // The boxing cast gives the conditional a common type with null. Without it, a
                    // bool and null would not compile as the two branches.
                    return (Row["Inactive"] == DBNull.Value)?null:(object)Inactive;
                case "LastModifiedByUid":
                        return LastModifiedByUid;
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"] == DBNull.Value)?null:(object)LastModifiedDate;
                case "UserDefined":
                    return (Row["UserDefined"] == DBNull.Value)?null:(object)UserDefined;
            }
            // Names not handled above fall through to the base class.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// This method sets the value of the specified property.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <param name="value">The value to which the property is to be set.</param>
        public override void SetProperty(string propName, object value) {
            switch(propName) {
                case "FaxCoverSheetUid":
                    // For the two Guid properties, null is turned into Guid.Empty and written
                    // through the setter rather than stored as DBNull.
                    FaxCoverSheetUid = (Guid)Convert.ChangeType(value == null?Guid.Empty:value, typeof(Guid));
                  break;
                case "ExternalID":
                        // For the remaining properties, null writes DBNull straight into the row
                        // under the write lock and bypasses the property setter. Any other value
                        // goes through Convert.ChangeType and then the setter.
                        if(value == null)
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    else 
                          ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Name":
                        if(value == null)
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    else 
                          Name = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DocType":
                        if(value == null)
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DocType"] = DBNull.Value);
                    else 
                          DocType = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DocName":
                        if(value == null)
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DocName"] = DBNull.Value);
                    else 
                          DocName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // Convert.ChangeType returns the argument unchanged when it is already a byte[].
                // Any other type throws InvalidCastException, because byte[] is not IConvertible.
                case "DocData":
                        if(value == null)
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DocData"] = DBNull.Value);
                    else 
                          DocData = (byte[])Convert.ChangeType(value, typeof(byte[]));
                    break;
                case "Notes":
                        if(value == null)
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    else 
                          Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // Strings such as "true" or "False" convert through Convert.ChangeType, as do
                // numbers, where 0 becomes false and any nonzero value becomes true.
                case "Inactive":
                        if(value == null)
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    else 
                          Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null?Guid.Empty:value, typeof(Guid));
                  break;
                // A non-null value passes through the LastModifiedDate setter, so it is stored as
                // UTC unless it is MinValue. A null value sets DBNull directly, which skips that
                // conversion.
                case "LastModifiedDate":
                        if(value == null)
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else 
                          LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                // The value is converted to Int16, so 3 or "3" is accepted. A value outside
                // −32768..32767, such as 40000, throws OverflowException before anything is
                // written.
                case "UserDefined":
                        if(value == null)
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else 
                          UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                default:
                    // Unknown property names are left for the base class to handle or reject.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
