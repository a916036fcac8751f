/*
 * Wraps one DataRow of the ListPayerCreditRefundStatus table as a typed entity, and adds a typed
 * relation collection for lists of these entities. Each typed property reads or writes its column
 * through GetRowValue and SetRowValue. GetProperty and SetProperty let callers work by column
 * name: they turn DBNull into null on the way out and null into DBNull on the way in. Row access
 * in the constructor, in IsDBNullValue and on the null paths of SetProperty runs inside the
 * context's lock for this table name. A newly created row is given defaults first, and only then
 * is the relation to AR_PayerCredit rows built and registered.
 */
using System;
using System.Collections;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public partial class ListPayerCreditRefundStatusRelation : ObjectRelationBase<ListPayerCreditRefundStatus> {
        
        public ListPayerCreditRefundStatusRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
		public ListPayerCreditRefundStatusRelation(IEntityObject eo, string aRelation, global::System.Data.Rule updateRule,global::System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Builds a new empty list through the context's entity map factory and has the base fill
        /// it from this relation and make it read-only, so every call returns a separate list.
        /// </summary>
        public IEntityObjectList<ListPayerCreditRefundStatus> GetReadOnlyList() {
            IEntityObjectList<ListPayerCreditRefundStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPayerCreditRefundStatus>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Each call creates a new list and has the base fill it and sort it by the one named
        /// property in the given direction.
        /// </summary>
        public IEntityObjectList<ListPayerCreditRefundStatus> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListPayerCreditRefundStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPayerCreditRefundStatus>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Works like the single-name overload, but passes several property names to the base sort
        /// together.
        /// </summary>
        public IEntityObjectList<ListPayerCreditRefundStatus> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListPayerCreditRefundStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPayerCreditRefundStatus>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// The supplied comparer decides the order, and it receives items as untyped objects
        /// through the non-generic IComparer.
        /// </summary>
        public IEntityObjectList<ListPayerCreditRefundStatus> GetSortedList(IComparer comparer) {
            IEntityObjectList<ListPayerCreditRefundStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPayerCreditRefundStatus>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Hides the base Find so that callers get the typed list. The cast throws
        /// InvalidCastException if the base returns a list of another type.
        /// </summary>
        public new IEntityObjectList<ListPayerCreditRefundStatus> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ListPayerCreditRefundStatus>)base.Find(qualifierFormat, parameters);
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public partial class ListPayerCreditRefundStatusBase : EntityObject<ListPayerCreditRefundStatus> {
        /// <summary>
        /// Relation to AR_PayerCredit rows that share this status's PayerCreditRefundStatusUid. It
        /// is assigned once in the constructor and exposed read-only through
        /// AR_PayerCreditPayerCreditRefundStatus.
        /// </summary>
        private readonly AR_PayerCreditRelation _AR_PayerCreditPayerCreditRefundStatus;
        
        public ListPayerCreditRefundStatusBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
            // Defaults are written only when IsCreated is true, and only into columns that are
            // still DBNull, so values already set in the row are kept. Otherwise the row is left
            // as it is.
            if (IsCreated) {
                // write default value to DataRow
				Context.EntityObjectLock.PerformUsingWriteLock((emap as EntityMap).TableName, delegate() {
                	// A new Guid becomes the key when none was supplied. This matches the map,
                	// whose GetPkInitializer also returns a NewGuidPkInitializer.
                	if ((Row[@"PayerCreditRefundStatusUid"] == System.DBNull.Value)) {
                    	Row[@"PayerCreditRefundStatusUid"] = System.Guid.NewGuid();
                	}
                	if ((Row[@"Inactive"] == System.DBNull.Value)) {
                    	Row[@"Inactive"] = false;
                	}
                	if ((Row[@"LastModifiedDate"] == System.DBNull.Value)) {
                    	// UtcNow is used because this column is stored in UTC, and the
                    	// LastModifiedDate getter converts it to local time when read.
                    	Row[@"LastModifiedDate"] = System.DateTime.UtcNow;
                	}
                	// Name gets no default. Of the five columns that IsComplete checks, only Name
                	// can still be DBNull after this block, so a new object reports incomplete
                	// until Name is set.
                	if ((Row[@"UserDefined"] == System.DBNull.Value)) {
                    	Row[@"UserDefined"] = 1;
                	}
                	if ((Row[@"DisplayOrder"] == System.DBNull.Value)) {
                    	Row[@"DisplayOrder"] = 0;
                	}
           		});
			}
            // Both update and delete rules are None. This matches the RelationInfo that the map
            // builds under this name and the constraint rules in the map's WriteRelations.
            _AR_PayerCreditPayerCreditRefundStatus = new AR_PayerCreditRelation(this, "AR_PayerCreditPayerCreditRefundStatus", System.Data.Rule.None,System.Data.Rule.None);
            // The name is the key looked up in the map's relation infos, so it must equal the key
            // added in ListPayerCreditRefundStatusMap.GetRelationInfos.
            AddRelation<AR_PayerCredit>("AR_PayerCreditPayerCreditRefundStatus", EntityMap.GetRelationInfo("AR_PayerCreditPayerCreditRefundStatus"), _AR_PayerCreditPayerCreditRefundStatus);
        }
        
        public virtual System.Guid PayerCreditRefundStatusUid {
            get {
                return GetRowValue<System.Guid>(@"PayerCreditRefundStatusUid", false);
            }
            set {
                // The third argument is true for exactly the columns that the map's IsRequired
                // marks as required, and false for the rest. The same holds in every setter of
                // this class.
                SetRowValue<System.Guid>(@"PayerCreditRefundStatusUid", value, true);
            }
        }
        
        public virtual string ExternalID {
            get {
                // The map gives this column a maximum size of 25 and the SQL type VARCHAR. This
                // setter passes the string on without checking its length.
                return GetRowValue<string>(@"ExternalID", false);
            }
            set {
                SetRowValue<string>(@"ExternalID", value, false);
            }
        }
        
        public virtual bool Inactive {
            get {
                return GetRowValue<bool>(@"Inactive", true);
            }
            set {
                SetRowValue<bool>(@"Inactive", value, true);
            }
        }
        
        /// <summary>
        /// Required column with a maximum size of 50 in the map. It has no constructor default.
        /// </summary>
        public virtual string Name {
            get {
                return GetRowValue<string>(@"Name", true);
            }
            set {
                SetRowValue<string>(@"Name", value, true);
            }
        }
        
        public virtual string Notes {
            get {
                return GetRowValue<string>(@"Notes", false);
            }
            set {
                SetRowValue<string>(@"Notes", value, false);
            }
        }
        
        /// <summary>
        /// Nullable in the schema, yet GetProperty returns this value directly, without the DBNull
        /// check that most other columns get.
        /// </summary>
        public virtual System.Guid LastModifiedByUid {
            get {
                return GetRowValue<System.Guid>(@"LastModifiedByUid", false);
            }
            set {
                SetRowValue<System.Guid>(@"LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// Stored in UTC, as the map's DateTimeBehavior.Utc for this column states, and converted
        /// to local time on read and back to UTC on write.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime value = GetRowValue<System.DateTime>(@"LastModifiedDate", true);
                // MinValue is returned unconverted, so the empty-date value reads back as MinValue
                // and is not shifted by the local offset.
                if ((value != System.DateTime.MinValue)) {
                    // ToLocalTime treats a value whose Kind is not Local as UTC. For example,
                    // 08:00 stored reads back as 10:00 on a machine at UTC+2.
                    return value.ToLocalTime();
                }
                else {
                    return value;
                }
            }
            set {
                // The setter converts to UTC unless the value is MinValue. A Local or Unspecified
                // 10:00 on a machine at UTC+2 is stored as 08:00, and the getter returns 10:00
                // again.
                System.DateTime setValue = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                SetRowValue<System.DateTime>(@"LastModifiedDate", ((setValue == System.DateTime.MinValue) ? setValue : setValue.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Held as a short here, while the map reports SQL type TINYINT with precision 3. The
        /// constructor default is 1.
        /// </summary>
        public virtual short UserDefined {
            get {
                return GetRowValue<short>(@"UserDefined", true);
            }
            set {
                SetRowValue<short>(@"UserDefined", value, true);
            }
        }
        
        public virtual int DisplayOrder {
            get {
                return GetRowValue<int>(@"DisplayOrder", true);
            }
            set {
                SetRowValue<int>(@"DisplayOrder", value, true);
            }
        }
        
        public AR_PayerCreditRelation AR_PayerCreditPayerCreditRefundStatus {
            get {
                return _AR_PayerCreditPayerCreditRefundStatus;
            }
        }
        
        /// <summary>
        /// Takes a read lock on this table name. The result is true only when propName is one of
        /// the nine column names and that column holds DBNull. Any other name gives false and is
        /// not passed to the base. For example, "Notes" on a newly created object gives true,
        /// because the constructor sets no default for it.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
			return (Context.EntityObjectLock.PerformUsingReadLock((emap as EntityMap).TableName, delegate() {
           		 return ((propName == "PayerCreditRefundStatusUid") 
                            && (Row["PayerCreditRefundStatusUid"] == System.DBNull.Value))
                            || ((propName == "ExternalID") 
                            && (Row["ExternalID"] == System.DBNull.Value))
                            || ((propName == "Inactive") 
                            && (Row["Inactive"] == System.DBNull.Value))
                            || ((propName == "Name") 
                            && (Row["Name"] == System.DBNull.Value))
                            || ((propName == "Notes") 
                            && (Row["Notes"] == System.DBNull.Value))
                            || ((propName == "LastModifiedByUid") 
                            && (Row["LastModifiedByUid"] == System.DBNull.Value))
                            || ((propName == "LastModifiedDate") 
                            && (Row["LastModifiedDate"] == System.DBNull.Value))
                            || ((propName == "UserDefined") 
                            && (Row["UserDefined"] == System.DBNull.Value))
                            || ((propName == "DisplayOrder") 
                            && (Row["DisplayOrder"] == System.DBNull.Value));
			}));
        }
    
        /// <summary>
        /// True when the key, Inactive, Name, UserDefined and DisplayOrder are all non-null.
        /// ExternalID, Notes, LastModifiedByUid and LastModifiedDate do not affect the result.
        /// </summary>
        public override bool IsComplete {
            get {
                return (Row["PayerCreditRefundStatusUid"] != System.DBNull.Value) 
                        && (Row["Inactive"] != System.DBNull.Value) 
                        && (Row["Name"] != System.DBNull.Value) 
                        && (Row["UserDefined"] != System.DBNull.Value) 
                        && (Row["DisplayOrder"] != System.DBNull.Value);
            }
        }
        
        /// <summary>
        /// Matches exact, case-sensitive names. For the nullable-aware columns, DBNull is returned
        /// as null rather than passed through the typed getter.
        /// </summary>
        public override object GetProperty(string propName) {
            if ((propName == "PayerCreditRefundStatusUid")) {
                // The key is returned through its getter with no DBNull check.
                return PayerCreditRefundStatusUid;
            }
            else if ((propName == "ExternalID")) {
                if ((Row["ExternalID"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return ExternalID;
                }
            }
            else if ((propName == "Inactive")) {
                if ((Row["Inactive"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return Inactive;
                }
            }
            else if ((propName == "Name")) {
                if ((Row["Name"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return Name;
                }
            }
            else if ((propName == "Notes")) {
                if ((Row["Notes"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return Notes;
                }
            }
            else if ((propName == "LastModifiedByUid")) {
                return LastModifiedByUid;
            }
            else if ((propName == "LastModifiedDate")) {
                if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    // Goes through the property, so the caller gets local time, not the stored UTC
                    // value.
                    return LastModifiedDate;
                }
            }
            else if ((propName == "UserDefined")) {
                if ((Row["UserDefined"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return UserDefined;
                }
            }
            else if ((propName == "DisplayOrder")) {
                if ((Row["DisplayOrder"] == System.DBNull.Value)) {
                    return null;
                }
                else {
                    return DisplayOrder;
                }
            }
            else {
                // Names that are not columns of this table are left to the base class.
                return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Null writes DBNull directly into the row under the table's write lock and bypasses the
        /// typed setter. Any other value is converted with Convert.ChangeType and goes through the
        /// typed property, so a value that cannot be converted throws there.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case @"PayerCreditRefundStatusUid":
                    // Null becomes Guid.Empty, not DBNull, unlike the nullable columns below.
                    PayerCreditRefundStatusUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? (object)System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case @"ExternalID":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock((emap as EntityMap).TableName, delegate() {
                            Row["ExternalID"] = System.DBNull.Value;
                            return value;
                        });
                    }
                    else {
                        ExternalID = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case @"Inactive":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock((emap as EntityMap).TableName, delegate() {
                            Row["Inactive"] = System.DBNull.Value;
                            return value;
                        });
                    }
                    else {
                        // ChangeType accepts, for example, the string "True" or the number 1 and
                        // yields true.
                        Inactive = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    }
                    break;
                case @"Name":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock((emap as EntityMap).TableName, delegate() {
                            Row["Name"] = System.DBNull.Value;
                            return value;
                        });
                    }
                    else {
                        Name = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case @"Notes":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock((emap as EntityMap).TableName, delegate() {
                            Row["Notes"] = System.DBNull.Value;
                            return value;
                        });
                    }
                    else {
                        Notes = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case @"LastModifiedByUid":
                    // Null becomes Guid.Empty here as well, even though the schema allows DBNull
                    // for this column.
                    LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? (object)System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case @"LastModifiedDate":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock((emap as EntityMap).TableName, delegate() {
                            Row["LastModifiedDate"] = System.DBNull.Value;
                            return value;
                        });
                    }
                    else {
                        // Assigning through the property means a local time is converted to UTC
                        // before it is stored.
                        LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    break;
                case @"UserDefined":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock((emap as EntityMap).TableName, delegate() {
                            Row["UserDefined"] = System.DBNull.Value;
                            return value;
                        });
                    }
                    else {
                        // The string "7" becomes 7, while 40000 throws OverflowException because
                        // it is outside the range of short.
                        UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
                    }
                    break;
                case @"DisplayOrder":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock((emap as EntityMap).TableName, delegate() {
                            Row["DisplayOrder"] = System.DBNull.Value;
                            return value;
                        });
                    }
                    else {
                        // Values outside int range throw OverflowException during the conversion.
                        DisplayOrder = ((int)(System.Convert.ChangeType(value, typeof(int))));
                    }
                    break;
                default:
                    // Names that are not columns of this table are left to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
