/*
 * Wraps one ListChargeTicketSO row. Typed properties read and write the row's columns through
 * GetRowValue and SetRowValue, and GetProperty, SetProperty and IsDBNullValue give the same access
 * by column name, with null standing for DBNull. For a newly created object, the constructor first
 * fills defaults into the key and the non-null columns under the context's write lock. It then
 * registers three child relations by name with the entity map. LastModifiedDate is stored in UTC
 * and read back in local time. ListChargeTicketSORelation returns related ListChargeTicketSO
 * objects as new typed lists: read-only, sorted or filtered.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListChargeTicketSOBase : EntityObject<ListChargeTicketSO> {
        readonly ClinicCenterChargeTicketSORelation _ClinicCenterChargeTicketSOChargeTicketSO;
        readonly ListClinicCenterRelation _ListClinicCenterChargeTicketSO;
        readonly RelChargeTicketCategorySORelation _RelChargeTicketCategorySOChargeTicketSO;

        public ListChargeTicketSOBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) {

            // Defaults are written only for a newly created object, and only into columns that are
            // still DBNull, so values already in the row are kept. All writes happen inside the
            // write lock for this table name.
            if(this.IsCreated) {
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => {
                    // A new row with no key value gets a fresh Guid.
                    if(Row["ChargeTicketSOUid"] == DBNull.Value) Row["ChargeTicketSOUid"] = Guid.NewGuid();
                    if(Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if(Row["IncludeProviderMFU"] == DBNull.Value) Row["IncludeProviderMFU"] = true;
                    if(Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                    // UtcNow is stored directly, without the UTC conversion in the
                    // LastModifiedDate setter.
                    if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;

                    return;
                });
            }

            // For each of the three relations, the same name string is passed to the relation
            // object, to AddRelation and to GetRelationInfo. The update and delete rules given
            // here match the ones in the entity map.
            _ClinicCenterChargeTicketSOChargeTicketSO = new ClinicCenterChargeTicketSORelation(this, "ClinicCenterChargeTicketSOChargeTicketSO", Rule.Cascade, Rule.Cascade);
            this.AddRelation<ClinicCenterChargeTicketSO>("ClinicCenterChargeTicketSOChargeTicketSO", emap.GetRelationInfo("ClinicCenterChargeTicketSOChargeTicketSO"), _ClinicCenterChargeTicketSOChargeTicketSO);
            // Deletes do not cascade to ListClinicCenter children (Rule.None); the other two
            // relations cascade on both update and delete.
            _ListClinicCenterChargeTicketSO = new ListClinicCenterRelation(this, "ListClinicCenterChargeTicketSO", Rule.Cascade, Rule.None);
            this.AddRelation<ListClinicCenter>("ListClinicCenterChargeTicketSO", emap.GetRelationInfo("ListClinicCenterChargeTicketSO"), _ListClinicCenterChargeTicketSO);
            _RelChargeTicketCategorySOChargeTicketSO = new RelChargeTicketCategorySORelation(this, "RelChargeTicketCategorySOChargeTicketSO", Rule.Cascade, Rule.Cascade);
            this.AddRelation<RelChargeTicketCategorySO>("RelChargeTicketCategorySOChargeTicketSO", emap.GetRelationInfo("RelChargeTicketCategorySOChargeTicketSO"), _RelChargeTicketCategorySOChargeTicketSO);


        }

        public virtual Guid ChargeTicketSOUid {
            // The boolean argument is true for Inactive, Name, IncludeProviderMFU, UserDefined and
            // LastModifiedDate, and false for the other columns. For this key column it is false
            // when reading but true when writing.
            get { return GetRowValue<Guid>("ChargeTicketSOUid", false); }
            set { SetRowValue<Guid>("ChargeTicketSOUid", value, true); }
        }

        public virtual string ExternalID {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        public virtual bool Inactive {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        public virtual string Name {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        public virtual string Notes {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        public virtual bool IncludeProviderMFU {
            get { return GetRowValue<bool>("IncludeProviderMFU", true); }
            set { SetRowValue<bool>("IncludeProviderMFU", value, true); }
        }

        public virtual short UserDefined {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        public virtual string LicenseCode {
            get { return GetRowValue<string>("LicenseCode", false); }
            set { SetRowValue<string>("LicenseCode", value, false); }
        }

        public virtual Guid LastModifiedByUid {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        public virtual DateTime LastModifiedDate {
            set {
                // Convert.ChangeType gives a DateTime back unchanged. DateTime.MinValue is stored
                // as is, so it is not shifted by the time-zone offset. Any other value goes
                // through ToUniversalTime, which treats Local and Unspecified kinds as local time.
                // For example, 10:00 local in a UTC+2 zone is stored as 08:00.
                var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
                SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); 
            }
            // Reading undoes the setter: the stored value goes through ToLocalTime unless it
            // equals MinValue, and an Unspecified kind is treated as UTC. So a stored 08:00 reads
            // back as 10:00 in a UTC+2 zone.
            get { var dt = GetRowValue<DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
        }

        public ClinicCenterChargeTicketSORelation ClinicCenterChargeTicketSOChargeTicketSO {
            // Each relation object is created once in the constructor, so these getters return the
            // same instance every time.
            get { return _ClinicCenterChargeTicketSOChargeTicketSO; }
        }

        public ListClinicCenterRelation ListClinicCenterChargeTicketSO {
            get { return _ListClinicCenterChargeTicketSO; }
        }

        public RelChargeTicketCategorySORelation RelChargeTicketCategorySOChargeTicketSO {
            get { return _RelChargeTicketCategorySOChargeTicketSO; }
        }

        public override bool IsDBNullValue(string propName) {
            // The check runs under the read lock for this table. An unknown name returns false
            // rather than throwing.
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                switch(propName) {
                    case "ChargeTicketSOUid": return Row["ChargeTicketSOUid"] == DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "IncludeProviderMFU": return Row["IncludeProviderMFU"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    case "LicenseCode": return Row["LicenseCode"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    default: return false;
                } }
            );
        }

        /// <summary>
        /// Checks the key and four required columns; LastModifiedDate is not part of this test.
        /// </summary>
        public override bool IsComplete { get { return 
            Row["ChargeTicketSOUid"] != DBNull.Value && 
            Row["Inactive"] != DBNull.Value && 
            Row["Name"] != DBNull.Value && 
            Row["IncludeProviderMFU"] != DBNull.Value && 
            Row["UserDefined"] != DBNull.Value; } }

        public override object GetProperty(string propName) {
            switch(propName) {
                // The two Guid columns return the typed value with no DBNull check. Every other
                // column maps DBNull to null, and value types are boxed to object so each
                // conditional expression has one type.
                case "ChargeTicketSOUid": return ChargeTicketSOUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "Name": return Row["Name"] == DBNull.Value ? null : Name;
                case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
                case "IncludeProviderMFU": return Row["IncludeProviderMFU"] == DBNull.Value ? null : (object)IncludeProviderMFU;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                case "LicenseCode": return Row["LicenseCode"] == DBNull.Value ? null : LicenseCode;
                case "LastModifiedByUid": return LastModifiedByUid;
                // Returns the local-time value from the LastModifiedDate getter.
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                default: return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value) {
            switch(propName) {
                // For the two Guid columns, null becomes Guid.Empty and goes through the typed
                // setter. For every other column, null stores DBNull.
                case "ChargeTicketSOUid": ChargeTicketSOUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "ExternalID": 
                    if(value == null) {
                        // Null writes DBNull straight into the row under the write lock, without
                        // the typed setter; the assignment is the lambda's return value.
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; } );
                        break;
                    }
                    // A non-null value is converted first; for example, the int 5 becomes "5".
                    ExternalID = (string)Convert.ChangeType(value, typeof(string)); 
                break;
                case "Inactive": 
                    if(value == null) {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["Inactive"] = DBNull.Value; } );
                        break;
                    }
                    Inactive = (bool)Convert.ChangeType(value, typeof(bool)); 
                break;
                case "Name": 
                    if(value == null) {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["Name"] = DBNull.Value; } );
                        break;
                    }
                    Name = (string)Convert.ChangeType(value, typeof(string)); 
                break;
                case "Notes": 
                    if(value == null) {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["Notes"] = DBNull.Value; } );
                        break;
                    }
                    Notes = (string)Convert.ChangeType(value, typeof(string)); 
                break;
                case "IncludeProviderMFU": 
                    if(value == null) {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["IncludeProviderMFU"] = DBNull.Value; } );
                        break;
                    }
                    IncludeProviderMFU = (bool)Convert.ChangeType(value, typeof(bool)); 
                break;
                case "UserDefined": 
                    if(value == null) {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; } );
                        break;
                    }
                    // Convert.ChangeType checks the range: an int 300 becomes the short 300, while
                    // 70000 throws OverflowException.
                    UserDefined = (short)Convert.ChangeType(value, typeof(short)); 
                break;
                case "LicenseCode": 
                    if(value == null) {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["LicenseCode"] = DBNull.Value; } );
                        break;
                    }
                    LicenseCode = (string)Convert.ChangeType(value, typeof(string)); 
                break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "LastModifiedDate": 
                    if(value == null) {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; } );
                        break;
                    }
                    // Goes through the property setter, so any value other than MinValue is
                    // converted to UTC there.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
                break;
                // Names not listed are passed to the base class.
                default: base.SetProperty(propName, value); break;
            }
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListChargeTicketSORelation : ObjectRelationBase<ListChargeTicketSO> {

        public ListChargeTicketSORelation(IEntityObject eo, string aRelation)
        : base(eo, aRelation) {
        }

        public ListChargeTicketSORelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
        : base(eo, aRelation, updateRule, deleteRule) {
        }

        /// <summary>
        /// Returns a read-only list of all related ListChargeTicketSO objects
        /// </summary>
        public new IEntityObjectList<ListChargeTicketSO> GetReadOnlyList() {
            // The new list is filled and marked read-only by CopyToListAndMakeReadOnly; `new`
            // hides the base method that has the same name.
            IEntityObjectList<ListChargeTicketSO> list = ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketSO>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns a copy of all related ListChargeTicketSO objects in a sorted list
        /// </summary>
        /// <param name="propName">Property name to sort on</param>
        /// <param name="dir">Sort direction</param>
        public IEntityObjectList<ListChargeTicketSO> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListChargeTicketSO> list = ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketSO>();
            // A new list is built on each call for the base to fill and sort by one property.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns a copy of all related ListChargeTicketSO objects in a sorted list
        /// </summary>
        /// <param name="propertyNames">List of property names to sort on</param>
        /// <param name="dir">Sort direction</param>
        public IEntityObjectList<ListChargeTicketSO> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListChargeTicketSO> list = ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketSO>();
            // All the property names go on together, with one sort direction for all of them.
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Returns a copy of all ListChargeTicketSO objects in a sorted list
        /// </summary>
        /// <param name="comparer">Comparer object</param>
        public IEntityObjectList<ListChargeTicketSO> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<ListChargeTicketSO> list = ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketSO>();
            // The comparer is the non-generic IComparer, so it gets the items as object.
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        public new IEntityObjectList<ListChargeTicketSO> Find(string qualifierFormat, params object[] parameters) {
            // Hides the base Find so that it returns the typed list; the cast throws if the base
            // returns a different list type.
            return (IEntityObjectList<ListChargeTicketSO>)base.Find(qualifierFormat, parameters);
        }
    }
}
#pragma warning restore 1591
