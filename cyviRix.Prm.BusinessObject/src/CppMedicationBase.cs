/*
 * Wraps one CppMedication data row as an entity object that callers reach either through typed
 * properties or by property name. Plain properties go through GetRowValue and SetRowValue. The
 * nullable view, the relation getters, IsDBNullValue and the null branches of SetProperty read or
 * write the row inside the context's per-table lock, keyed by emap.TableName. The constructor
 * fills defaults on new rows and then registers the Cpp and MedicationSIG relations, which the
 * related-object getters resolve from the CppUid and MedicationSIGUid foreign keys. GetProperty
 * and SetProperty map DBNull to null on the way out, and null back to DBNull or Guid.Empty on the
 * way in.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region CppMedicationBase Definition
    [ExcludeFromCodeCoverage]
    public partial class CppMedicationBase : EntityObject<CppMedication>
    {
        /// <summary>
        /// On a newly created row, missing defaults are filled under the table write lock. Existing
        /// values are never overwritten: the key gets a new Guid, DisplayOrder gets 0,
        /// LastModifiedDate gets the current UTC time and UserDefined gets 1.
        /// </summary>
        public CppMedicationBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

            #region Default Value Initialization
            // Rows loaded from storage skip this block, so their DBNull columns stay DBNull and
            // are not replaced by defaults.
            if (IsCreated)
            {
                // The write lock is taken per table name, so these default writes cannot
                // interleave with locked reads or writes on the same table.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // The DBNull test keeps a key that is already on the row, so a row created
                    // with a known CppMedicationUid is not given a second Guid.
                    if (Row["CppMedicationUid"] == DBNull.Value)
                        Row["CppMedicationUid"] = Guid.NewGuid();
                    if (Row["DisplayOrder"] == DBNull.Value)
                        Row["DisplayOrder"] = 0;
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    // The short cast matches the System.Int16 type that the UserDefined property
                    // reads back.
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = ((short)1);
                });
            }
            #endregion

            // The relations are registered after the defaults, on both new and loaded rows.
            AddRelation("Cpp", base.EntityMap.GetRelationInfo("Cpp"));
            // These names are looked up in the entity map. If either name were missing from the
            // map's relation table, the lookup would not yield the relation the getters below rely
            // on.
            AddRelation("MedicationSIG", base.EntityMap.GetRelationInfo("MedicationSIG"));
        }
        #region User Customized Code
        #endregion

        #region User Customized Code
        #endregion




        #region Public properties

        public virtual System.Guid CppMedicationUid
        {
            get { return this.GetRowValue<System.Guid>("CppMedicationUid", false); }
            set { this.SetRowValue<System.Guid>("CppMedicationUid", value, true); }
        }

        public virtual System.Guid CppUid
        {
            get { return this.GetRowValue<System.Guid>("CppUid", false); }
            set { this.SetRowValue<System.Guid>("CppUid", value, true); }
        }

        public virtual System.Guid MedicationSIGUid
        {
            get { return this.GetRowValue<System.Guid>("MedicationSIGUid", false); }
            set { this.SetRowValue<System.Guid>("MedicationSIGUid", value, true); }
        }

        public virtual System.String Name
        {
            get { return this.GetRowValue<System.String>("Name", false); }
            set { this.SetRowValue<System.String>("Name", value, false); }
        }

        /// <summary>
        /// This Int32 property cannot express an unset value. Callers who must tell DBNull apart
        /// from a number should use FDB_HIC_SEQNNull or IsDBNullValue.
        /// </summary>
        public virtual System.Int32 FDB_HIC_SEQN
        {
            get { return this.GetRowValue<System.Int32>("FDB_HIC_SEQN", false); }
            set { this.SetRowValue<System.Int32>("FDB_HIC_SEQN", value, false); }
        }
        /// <summary>
        /// Nullable view of FDB_HIC_SEQN. DBNull reads as null, and setting null writes DBNull
        /// instead of going through the Int32 setter.
        /// </summary>
        public virtual System.Nullable<System.Int32> FDB_HIC_SEQNNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    // The DBNull check and the call to the FDB_HIC_SEQN getter happen inside the
                    // same read lock, so the value cannot be cleared between the check and the
                    // read.
                    object readVal = Row["FDB_HIC_SEQN"];
                    if (readVal == DBNull.Value)
                        return new Nullable<System.Int32>();
                    else
                        return new Nullable<System.Int32>(FDB_HIC_SEQN);
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Assigning the non-null value goes through FDB_HIC_SEQN, which nests another
                    // row write inside this write lock.
                    if (value == null)
                        Row["FDB_HIC_SEQN"] = DBNull.Value;
                    else
                        FDB_HIC_SEQN = (System.Int32)value;
                });
            }
        }

        public virtual System.Int32 DisplayOrder
        {
            // New rows get 0 here from the constructor default.
            get { return this.GetRowValue<System.Int32>("DisplayOrder", true); }
            set { this.SetRowValue<System.Int32>("DisplayOrder", value, true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            // The constructor gives no default for LastModifiedByUid, so a new row holds DBNull
            // here until a value is assigned.
            get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Stored in UTC and returned in local time. DateTime.MinValue is passed through
        /// unconverted both ways, so an unset date stays MinValue instead of shifting by the zone
        /// offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // For example, 12:00 stored in UTC reads back as 14:00 on a machine two hours
                // ahead of UTC.
                return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
            }
            set
            {
                // When value is already a DateTime, ChangeType returns it unchanged, including its
                // Kind.
                System.DateTime newDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // ToUniversalTime treats an Unspecified or Local Kind as local time. A local 14:00
                // at UTC+2 is stored as 12:00, and a Utc-kind value is stored unchanged.
                this.SetRowValue<System.DateTime>("LastModifiedDate", (newDate == DateTime.MinValue) ? newDate : newDate.ToUniversalTime(), true);
            }
        }

        public virtual System.Int16 UserDefined
        {
            // New rows read 1 here, from the constructor default.
            get { return this.GetRowValue<System.Int16>("UserDefined", true); }
            set { this.SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        /// <summary>
        /// The row value is read under the read lock, but the related object is fetched after the
        /// lock is released. A null key gives null.
        /// </summary>
        public virtual ListCpp Cpp
        {
            get
            {
                object useVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["CppUid"];
                });
                // GetRelatedObject runs after the read lock has been released, so the lookup
                // itself is not done under the table lock.
                if (useVal != DBNull.Value)
                    return (ListCpp)GetRelatedObject("ListCpp", useVal);
                else
                    return null;
            }
            set
            {
                // The same column name is passed for both sides because the parent and child key
                // columns are both called CppUid.
                SetRelatedObject(value, "CppUid", "CppUid");
            }
        }

        /// <summary>
        /// Unlike Cpp, this looks the object up through Context with the PrimaryContextSecondaryDb
        /// load rule, while still holding the read lock.
        /// </summary>
        public virtual ListCpp CppPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object foreignKeyVal = Row["CppUid"];
                    // On DBNull the lambda returns null without calling into the context, so no
                    // lookup happens for an unset foreign key.
                    if (foreignKeyVal != DBNull.Value)
                        return Context.GetObjectFromTable<ListCpp>(foreignKeyVal, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                // This is the same setter as Cpp, so assigning through either property writes the
                // same CppUid column.
                SetRelatedObject(value, "CppUid", "CppUid");
            }
        }

        public virtual MedicationSIG MedicationSIG
        {
            get
            {
                object useVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["MedicationSIGUid"];
                });
                // A null foreign key gives null without a lookup. Any other value is resolved by
                // GetRelatedObject under the MedicationSIG relation name.
                if (useVal != DBNull.Value)
                    return (MedicationSIG)GetRelatedObject("MedicationSIG", useVal);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
            }
        }

        public virtual MedicationSIG MedicationSIGPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object foreignKeyVal = Row["MedicationSIGUid"];
                    if (foreignKeyVal != DBNull.Value)
                        return Context.GetObjectFromTable<MedicationSIG>(foreignKeyVal, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                // Shares its setter with MedicationSIG, so both properties write the
                // MedicationSIGUid column.
                SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
            }
        }


        #endregion





        /// <summary>
        /// Property names not listed here report false, not DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs inside one read lock, so each check sees the row as it was
            // when the lock was taken.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "CppMedicationUid": return Row["CppMedicationUid"] == DBNull.Value;
                    case "CppUid": return Row["CppUid"] == DBNull.Value;
                    case "MedicationSIGUid": return Row["MedicationSIGUid"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "FDB_HIC_SEQN": return Row["FDB_HIC_SEQN"] == DBNull.Value;
                    case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    default: return false;
                }
            });
        }
        /// <summary>
        /// A row counts as complete when its key, both foreign keys, DisplayOrder and UserDefined
        /// are set. Name, FDB_HIC_SEQN, LastModifiedByUid and LastModifiedDate may stay DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // These checks read Row directly, without the table read lock that IsDBNullValue
                // takes.
                return (
                    Row["CppMedicationUid"] != DBNull.Value &&
                    Row["CppUid"] != DBNull.Value &&
                    Row["MedicationSIGUid"] != DBNull.Value &&
                    Row["DisplayOrder"] != DBNull.Value &&
                    Row["UserDefined"] != DBNull.Value
                    );
            }
        }

        #region Overrides of GetProperty and SetProperty
        /// <summary>
        /// Guid properties are returned directly. Nullable columns return null for DBNull rather
        /// than a default value.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Guid properties have no DBNull check here, so an unset key returns whatever
                // GetRowValue yields for it rather than null.
                case "CppMedicationUid": return CppMedicationUid;
                case "CppUid": return CppUid;
                case "MedicationSIGUid": return MedicationSIGUid;
                // DBNull is tested before the getter is called, so a caller gets null instead of a
                // default or converted value.
                case "Name": return (Row["Name"] == DBNull.Value) ? null : (System.String)Name;
                case "FDB_HIC_SEQN": return (Row["FDB_HIC_SEQN"] == DBNull.Value) ? null : (System.Int32?)FDB_HIC_SEQN;
                case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value) ? null : (System.Int32?)DisplayOrder;
                case "LastModifiedByUid": return LastModifiedByUid;
                // The non-null branch goes through the LastModifiedDate getter, so the value comes
                // back in local time. MinValue is the exception and is returned unchanged.
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (System.DateTime?)LastModifiedDate;
                case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (System.Int16?)UserDefined;
                // The relation names are also accepted here and return the related objects through
                // the lock-then-lookup getters above.
                case "Cpp": return Cpp;
                case "MedicationSIG": return MedicationSIG;
                default: return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            // Each case converts value with Convert.ChangeType and assigns it through the typed
            // property setter. The two exceptions are null Guids, which become Guid.Empty, and
            // other nulls, which write DBNull directly.
            switch (propName)
            {
                // A null value for a Guid property is stored as Guid.Empty, not DBNull.
                case "CppMedicationUid": CppMedicationUid = (System.Guid)Convert.ChangeType((value ?? (object)Guid.Empty), typeof(System.Guid)); break;
                case "CppUid": CppUid = (System.Guid)Convert.ChangeType((value ?? (object)Guid.Empty), typeof(System.Guid)); break;
                case "MedicationSIGUid": MedicationSIGUid = (System.Guid)Convert.ChangeType((value ?? (object)Guid.Empty), typeof(System.Guid)); break;
                // A null Name writes DBNull under the write lock and bypasses the property setter.
                // Any other value is converted to a string first.
                case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "FDB_HIC_SEQN": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FDB_HIC_SEQN"] = DBNull.Value); else FDB_HIC_SEQN = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break;
                case "DisplayOrder": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); else DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType((value ?? (object)Guid.Empty), typeof(System.Guid)); break;
                // A non-null date goes through the property setter and is converted to UTC. A null
                // writes DBNull directly, with no conversion.
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
                // Convert.ChangeType to Int16 throws OverflowException for numbers outside -32768
                // to 32767. For example, 40000 fails before any row write.
                case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
                // Names not listed, including the relation names Cpp and MedicationSIG, are passed
                // to the base implementation.
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion

    } // CppMedicationBase
    #endregion
} // cyviRix.Prm.BusinessObject
