using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Defines the Entity Object class ERAServiceIdentification.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAServiceIdentificationBase : EntityObject<ERAServiceIdentification>
    {


        /// <summary>
        /// Constructs a change tracking object that represents a new
        /// ERAServiceIdentification
        /// row.
        /// </summary>
        public ERAServiceIdentificationBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
        {
            // Only rows created in this context get defaults; rows loaded from the store keep
            // their stored key and timestamp untouched.
            if (this.IsCreated) {
                // Defaults are written under the table's write lock so another thread cannot read
                // or fill the same row half-initialised.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { 
                    // An existing key is kept, so a key placed in the row before construction, as
                    // by CreateObject(pkvalue), is not overwritten.
                    if (Row["ERAServiceIdentificationUid"] == DBNull.Value) {
                        Row["ERAServiceIdentificationUid"] = Guid.NewGuid();
                    }
                    // A new row is stamped with the current UTC time, matching the StoreAsUTC
                    // behaviour the map declares for this column.
                    if (Row["LastModifiedDate"] == DBNull.Value) {
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                 });
            }
            // The relation is registered on every construction, loaded or created, so the parent
            // lookup through GetRelatedObject can resolve "ERAServicePaymentInfo".
            this.AddRelation("ERAServicePaymentInfo", this.EntityMap.GetRelationInfo("ERAServicePaymentInfo"));
        }

        /// <summary>
        /// Gets or sets the value of the ERAServiceIdentificationUid property.
        /// </summary>
        public virtual System.Guid ERAServiceIdentificationUid {
            get {
                // Passing false means the key is read as a non-nullable Guid; IsDBNullValue is the
                // way to tell an unset key apart.
                return GetRowValue<Guid>("ERAServiceIdentificationUid", false);
            }
            set {
                SetRowValue<Guid>("ERAServiceIdentificationUid", value, true);
            }
        }

        /// <summary>
        /// Gets or sets the value of the ERAServicePaymentInfoUid property.
        /// </summary>
        public virtual System.Guid ERAServicePaymentInfoUid {
            get {
                return GetRowValue<Guid>("ERAServicePaymentInfoUid", false);
            }
            set {
                SetRowValue<Guid>("ERAServicePaymentInfoUid", value, true);
            }
        }

        /// <summary>
        /// Gets or sets the value of the ReferenceIDQualifier property.
        /// </summary>
        public virtual string ReferenceIDQualifier {
            get {
                // Passing true lets a DBNull column come back as null instead of failing the
                // string conversion.
                return GetRowValue<string>("ReferenceIDQualifier", true);
            }
            set {
                SetRowValue<string>("ReferenceIDQualifier", value, true);
            }
        }

        /// <summary>
        /// Gets or sets the value of the ReferenceID property.
        /// </summary>
        public virtual string ReferenceID {
            get {
                return GetRowValue<string>("ReferenceID", true);
            }
            set {
                SetRowValue<string>("ReferenceID", value, true);
            }
        }

        /// <summary>
        /// Gets or sets the value of the LastModifiedDate property.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                // The column is held in UTC and shown in local time; DateTime.MinValue is passed
                // through unchanged so the "no value" marker survives the round trip.
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            set {
                // A setter value equal to DateTime.MinValue is stored as is, because converting it
                // to UTC could shift it below the smallest DateTime.
                DateTime dt = ((DateTime)Convert.ChangeType(value, typeof(DateTime)));
                SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Gets the value of the ERAServicePaymentInfo property.
        /// </summary>
        public virtual ERAServicePaymentInfo ERAServicePaymentInfo {
            get {
                // Only the foreign key read is done under the read lock; the related object lookup
                // runs after the lock is released.
                object fkObj = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ERAServicePaymentInfoUid"]);
                // A null foreign key yields null rather than a failed lookup.
                return fkObj == DBNull.Value ? null : (ERAServicePaymentInfo)GetRelatedObject("ERAServicePaymentInfo", fkObj);
            }
            set { SetRelatedObject(value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid"); }
        }

        /// <summary>
        /// Gets the value of the ERAServicePaymentInfo property, looked up in the context's table.
        /// </summary>
        public virtual ERAServicePaymentInfo ERAServicePaymentInfoPreferred{
            get {
                // Unlike ERAServicePaymentInfo, both the key read and the table lookup with
                // LoadRules.Preferred run inside one read lock.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object fkObj = Row["ERAServicePaymentInfoUid"]; 
                    return fkObj == DBNull.Value ? null : this.Context.GetObjectFromTable<ERAServicePaymentInfo>(fkObj, Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set {SetRelatedObject(value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid"); }
        }

        /// <summary>
        /// Returns true if the value is DBNull; false otherwise.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
			// The row is read under the table's read lock so a concurrent writer cannot change a
			// column in the middle of the check.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
				case "ERAServiceIdentificationUid":
					return this.Row["ERAServiceIdentificationUid"] == System.DBNull.Value;
				case "ERAServicePaymentInfoUid":
					return this.Row["ERAServicePaymentInfoUid"] == System.DBNull.Value;
				case "ReferenceIDQualifier":
					return this.Row["ReferenceIDQualifier"] == System.DBNull.Value;
				case "ReferenceID":
					return this.Row["ReferenceID"] == System.DBNull.Value;
				case "LastModifiedDate":
					return this.Row["LastModifiedDate"] == System.DBNull.Value;
				// Names that are not columns, including the relation name, report false rather
				// than throwing.
				default:
					return false;
				}
			});
        }
        
        /// <summary>
        /// Determines whether the object is complete with all the required values or if it is partially constructed.
        /// </summary>
        public override bool IsComplete {
            get {
                // LastModifiedDate is left out here, although the map marks it required, because
                // new rows always receive a timestamp in the constructor.
                return Row["ERAServiceIdentificationUid"] != DBNull.Value &&
                    Row["ERAServicePaymentInfoUid"] != DBNull.Value &&
                    Row["ReferenceIDQualifier"] != DBNull.Value &&
                    Row["ReferenceID"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Gets the value of a property given the property name.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName) {
                case "ERAServiceIdentificationUid":
                    return this.ERAServiceIdentificationUid;
                case "ERAServicePaymentInfoUid":
                    return this.ERAServicePaymentInfoUid;
                case "ReferenceIDQualifier":
                    // Nullable columns are returned as null rather than DBNull or a default value,
                    // so callers see a single empty marker.
                    return Row["ReferenceIDQualifier"] == System.DBNull.Value ? (object)null : this.ReferenceIDQualifier;
                case "ReferenceID":
                    return Row["ReferenceID"] == System.DBNull.Value ? (object)null : this.ReferenceID;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == System.DBNull.Value ? (object)null : this.LastModifiedDate;
                case "ERAServicePaymentInfo":
                    // The parent object is returned by its relation name, along with the column
                    // names.
                    return this.ERAServicePaymentInfo;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the value of a property given the property name.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName) {
                case "ERAServiceIdentificationUid":
                    // A null value turns into Guid.Empty rather than DBNull, so the key column is
                    // never set to null through this path.
                    this.ERAServiceIdentificationUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "ERAServicePaymentInfoUid":
                    this.ERAServicePaymentInfoUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "ReferenceIDQualifier":
                    if (value == null) {
                        // Null clears the column to DBNull directly under the write lock, skipping
                        // the typed setter.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReferenceIDQualifier"] = System.DBNull.Value);
                        return;
                    }
                    this.ReferenceIDQualifier = ((string)Convert.ChangeType(value, typeof(string)));
                    break;
                case "ReferenceID":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReferenceID"] = System.DBNull.Value);
                        return;
                    }
                    this.ReferenceID = ((string)Convert.ChangeType(value, typeof(string)));
                    break;
                case "LastModifiedDate":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                        return;
                    }
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
