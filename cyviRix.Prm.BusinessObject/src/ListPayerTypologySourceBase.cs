/*
 * Wraps one row of the ListPayerTypologySource table as an entity: each typed property reads or
 * writes a named column of the underlying DataRow, and LastModifiedDate is kept in UTC in the row
 * but shown in local time. When a new object is created, the constructor fills empty key,
 * UserDefined and LastModifiedDate columns under a write lock, then builds and registers the
 * InsurancePlanPayerTypologySource relation. GetProperty and SetProperty give name-based access
 * for generic callers, turning DBNull into null on the way out and null into DBNull (or Guid.Empty
 * for the two Guid columns) on the way in. Names they do not handle are passed to the base class.
 */
namespace cyviRix.Prm.BusinessObject {
    #region ListPayerTypologySourceBase

    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Xml.Serialization;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    

    /// <summary>
    /// ListPayerTypologySourceBase object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPayerTypologySourceBase : EntityObject<ListPayerTypologySource> {
        /// <summary>
        /// Built once in the constructor and registered with the base under the same name, so the
        /// property below and the base see the same relation object.
        /// </summary>
        private readonly InsurancePlanRelation _InsurancePlanPayerTypologySource;
        /// <summary>
        /// Initializes a new instance of the <see cref="ListPayerTypologySourceBase"/> class.
        /// </summary>
        /// <param name="aRow">A data row.</param>
        /// <param name="aContext">A context.</param>
        public ListPayerTypologySourceBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            // Defaults are applied only to newly created objects; otherwise the row is used
            // exactly as passed in.
            if (IsCreated) {
                // Row mutation happens under the table-level write lock keyed by the table name,
                // and each default fills a column only if it is still DBNull, so values already
                // placed in the row are kept.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                if (Row["PayerTypologySourceUid"] == DBNull.Value) {
                    // A fresh Guid becomes the primary key when the row has none.
                    Row["PayerTypologySourceUid"] =  Guid.NewGuid();
                }
                if (Row["UserDefined"] == DBNull.Value) {
                    // UserDefined starts at 1 unless the row already carries a value.
                    Row["UserDefined"] =  1;
                }
                if (Row["LastModifiedDate"] == DBNull.Value) {
                    // Stored as UTC; the LastModifiedDate getter converts it back to local time on
                    // read.
                    Row["LastModifiedDate"] =  DateTime.UtcNow;
                }
                }
                );
            }
                // Both update and delete rules are Rule.None, matching the RelationInfo that the
                // map registers for this relation name.
                _InsurancePlanPayerTypologySource = new InsurancePlanRelation(this, "InsurancePlanPayerTypologySource", Rule.None, Rule.None );
            // The relation name must match a key in the map's relation infos, or the lookup passed
            // here has nothing to find.
            AddRelation<InsurancePlan>("InsurancePlanPayerTypologySource", EntityMap.GetRelationInfo("InsurancePlanPayerTypologySource"), _InsurancePlanPayerTypologySource);
        }
///<summary>
///PayerTypologySourceUid: PayerTypologySourceUid Property.<br />
///Type: UNIQUEIDENTIFIER(36)
///</summary>
///<value>
///The PayerTypologySourceUid.
///</value>
        public virtual Guid PayerTypologySourceUid {
            get { return GetRowValue<Guid>("PayerTypologySourceUid", false); }
            set { SetRowValue("PayerTypologySourceUid", value, true); }
        }
///<summary>
///ExternalID: ExternalID Property.<br />
///Type: VARCHAR(25)
///</summary>
///<value>
///The ExternalID.
///</value>
        public virtual string ExternalID {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue("ExternalID", value, false); }
        }
///<summary>
///Code: Code Property.<br />
///Type: VARCHAR(10)
///</summary>
///<value>
///The Code.
///</value>
        public virtual string Code {
            get { return GetRowValue<string>("Code", true); }
            set { SetRowValue("Code", value, true); }
        }
///<summary>
///Name: Name Property.<br />
///Type: VARCHAR(255)
///</summary>
///<value>
///The Name.
///</value>
        public virtual string Name {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue("Name", value, true); }
        }
///<summary>
///Inactive: Inactive Property.<br />
///Type: BIT(1)
///</summary>
///<value>
///The Inactive.
///</value>
        public virtual bool Inactive {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue("Inactive", value, true); }
        }
///<summary>
///Notes: Notes Property.<br />
///Type: TEXT(2147483647)
///</summary>
///<value>
///The Notes.
///</value>
        public virtual string Notes {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue("Notes", value, false); }
        }
///<summary>
///UserDefined: UserDefined Property.<br />
///Type: TINYINT(3)
///</summary>
///<value>
///The UserDefined.
///</value>
        public virtual short UserDefined {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue("UserDefined", value, true); }
        }
///<summary>
///LastModifiedByUid: LastModifiedByUid Property.<br />
///Type: UNIQUEIDENTIFIER(36)
///</summary>
///<value>
///The LastModifiedByUid.
///</value>
        public virtual Guid LastModifiedByUid {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue("LastModifiedByUid", value, false); }
        }
///<summary>
///LastModifiedDate: LastModifiedDate Property.<br />
///Type: DATETIME(23)
///</summary>
///<value>
///The LastModifiedDate.
///</value>
        public virtual DateTime LastModifiedDate {
            get {
                DateTime date = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned untouched as the empty marker; any other value is
                // converted from UTC to local, e.g. a stored 12:00 reads as 14:00 on a UTC+2
                // machine.
                return (date != DateTime.MinValue) ? date.ToLocalTime() : date;
            }
            set {
                // Any non-MinValue date is converted to UTC before storing, so MinValue
                // round-trips unchanged; e.g. 14:00 local on a UTC+2 machine is stored as 12:00.
                DateTime utcDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue("LastModifiedDate", (utcDate == DateTime.MinValue) ? utcDate : utcDate.ToUniversalTime(), true);
            }
        }
        /// <summary>
        /// Gets the InsurancePlanPayerTypologySource relation.
        /// </summary>
        public InsurancePlanRelation InsurancePlanPayerTypologySource {
            get { return _InsurancePlanPayerTypologySource; }
        }
        /// <summary>
        /// IsDBNullValue Method.
        /// </summary>
        /// <param name="propName">
        /// The propName.
        /// </param>
        /// <returns>
        /// True if this instance is D B null value; otherwise, false.
        /// </returns>
        public override bool IsDBNullValue(string propName) {
            // The DBNull test runs under the table's read lock so it does not interleave with
            // writers that take the write lock.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch(propName) {
                case "PayerTypologySourceUid":
                    return Row["PayerTypologySourceUid"] == DBNull.Value;
                case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value;
                case "Code":
                    return Row["Code"] == DBNull.Value;
                case "Name":
                    return Row["Name"] == DBNull.Value;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value;
                case "Notes":
                    return Row["Notes"] == DBNull.Value;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value;
                case "LastModifiedByUid":
                    return Row["LastModifiedByUid"] == DBNull.Value;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value;
                default:
                    // Unknown property names report false instead of throwing.
                    return false;
            }
            });
        }
        /// <summary>
        /// Indicates if the object is complete for submitting.
        /// He may not be complete for internal states, but be ready to be submitted in some operations.
        /// </summary>
        /// <value>
        /// The is complete.
        /// </value>
        public override bool IsComplete {
            get {
                // Only these five columns must be non-DBNull; ExternalID, Notes, LastModifiedByUid
                // and LastModifiedDate may still be empty when this returns true.
                return ((Row["PayerTypologySourceUid"] != DBNull.Value)
                      && (Row["Code"] != DBNull.Value)
                      && (Row["Name"] != DBNull.Value)
                      && (Row["Inactive"] != DBNull.Value)
                      && (Row["UserDefined"] != DBNull.Value));
            }
        }
        /// <summary>
        /// GetProperty Method.
        /// </summary>
        /// <param name="propName">
        /// The propName.
        /// </param>
        /// <returns>
        /// A value.
        /// </returns>
        public override object GetProperty(string propName) {
            // Nullable columns are checked against DBNull first so callers get null instead of
            // whatever the typed getter would produce for an empty column.
            switch(propName) {
                case "PayerTypologySourceUid":
                    // No DBNull check here, unlike most columns; the value comes straight from the
                    // typed getter.
                    return this.PayerTypologySourceUid;
                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value) {
                        return null;
                    }
                    return this.ExternalID;
                case "Code":
                    if (Row["Code"] == DBNull.Value) {
                        return null;
                    }
                    return this.Code;
                case "Name":
                    if (Row["Name"] == DBNull.Value) {
                        return null;
                    }
                    return this.Name;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value) {
                        return null;
                    }
                    return this.Inactive;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value) {
                        return null;
                    }
                    return this.Notes;
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value) {
                        return null;
                    }
                    // Returned boxed as a short, the CLR type of the column.
                    return this.UserDefined;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value) {
                        return null;
                    }
                    // Goes through the property getter, so the caller receives local time, not the
                    // stored UTC value.
                    return this.LastModifiedDate;
                default:
                    // Names not listed here are resolved by the base class.
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// SetProperty Method.
        /// </summary>
        /// <param name="propName">
        /// The propName.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        public override void SetProperty(string propName, object value) {
            // A null value writes DBNull straight into the row under the write lock, bypassing the
            // typed setter; other values go through Convert.ChangeType and then the typed setter,
            // so an unconvertible value throws there.
            switch(propName) {
                case "PayerTypologySourceUid":
                    // Null becomes Guid.Empty rather than DBNull. Convert.ChangeType does not
                    // parse strings into a Guid, so callers should pass a Guid.
                    PayerTypologySourceUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;
                case "ExternalID":
                    if (value == null) {
                        // Clearing the column this way skips the SetRowValue call that the
                        // ExternalID setter would make.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value );
                        break;
                    } 
                    this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Code":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code"] = DBNull.Value );
                        break;
                    } 
                    this.Code = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Name":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value );
                        break;
                    } 
                    this.Name = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Inactive":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value );
                        break;
                    } 
                    // Convert.ChangeType accepts strings such as "True" and numbers, where any
                    // nonzero number gives true.
                    this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "Notes":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value );
                        break;
                    } 
                    this.Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UserDefined":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value );
                        break;
                    } 
                    // Values outside the Int16 range throw OverflowException; e.g. 40000 fails,
                    // while 3 becomes 3.
                    this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "LastModifiedByUid":
                    // Same null-to-Guid.Empty mapping as for PayerTypologySourceUid, so this
                    // nullable column is never set to DBNull through this path.
                    LastModifiedByUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value );
                        break;
                    } 
                    // Passing through the property setter means a local time is converted to UTC
                    // before it reaches the row.
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                default:
                    // Unknown names fall through to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

    #endregion
}
