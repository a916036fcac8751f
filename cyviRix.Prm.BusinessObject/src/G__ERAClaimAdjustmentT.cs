/*
 * Maps rows of the ERAClaimAdjustment table to entity objects, each holding a claim-payment key, a
 * group code, a reason code, an amount, an optional quantity and a last-modified time.
 * ERAClaimAdjustmentBase wraps one DataRow and does every column read and write under the
 * context's per-table read or write lock, keyed by the table name. It also turns three foreign-key
 * columns into related objects. ERAClaimAdjustmentRelation gives typed lists from a to-many
 * relation, and ERAClaimAdjustmentFactory creates, finds and reloads objects by their single Guid
 * key, by a qualifier or by a stored procedure. ERAClaimAdjustmentMap holds the static schema the
 * other classes rely on: column names, key, SQL types, sizes, precision, the DataTable layout and
 * the DataSet relations.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Dynamic;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    #region ERAClaimAdjustmentBase

    /// <summary>
    /// Typed entity over one DataRow. The setter flag passed to SetRowValue is true for exactly the
    /// six columns that the map's IsRequired reports as required, and false for Quantity and the
    /// two code uids. Raw DBNull checks elsewhere in this class read Row directly, because the
    /// typed getters return a value type and cannot report a missing value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAClaimAdjustmentBase : EntityObject<ERAClaimAdjustment>
    {
        public ERAClaimAdjustmentBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for newly created objects; a row loaded from storage keeps
            // its values. Each default is written only when the column is still DBNull, so a key
            // or time set earlier is not overwritten. The write lock on the table name keeps this
            // from interleaving with other writes to the same table.
            if (this.IsCreated) {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["ERAClaimAdjustmentUid"] == DBNull.Value) {
                        // A fresh Guid keeps the single-column primary key unique, since the key
                        // column must be unique and non-null.
                        Row["ERAClaimAdjustmentUid"] = Guid.NewGuid();
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value) {
                        // The stored time is UTC. The LastModifiedDate getter converts it to local
                        // time on the way out.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // Registers the three relations under the same names the map lists in its relations
            // array. It uses the RelationInfo objects the map builds in GetRelationInfos.
            this.AddRelation("ERAClaimPaymentInfo", EntityMap.GetRelationInfo("ERAClaimPaymentInfo"));
            this.AddRelation("GroupCodeERACode", EntityMap.GetRelationInfo("GroupCodeERACode"));
            this.AddRelation("ReasonCodeERACode", EntityMap.GetRelationInfo("ReasonCodeERACode"));
        }

        /// <summary>
        /// Primary key column. It is set by the constructor default when the object is created with
        /// no key.
        /// </summary>
        public virtual Guid ERAClaimAdjustmentUid
        {
            get {
                return GetRowValue<Guid>("ERAClaimAdjustmentUid",false);
            }
            set {
                SetRowValue<Guid>("ERAClaimAdjustmentUid", value, true);
            }
        }

        public virtual Guid ERAClaimPaymentInfoUid
        {
            get {
                return GetRowValue<Guid>("ERAClaimPaymentInfoUid",false);
            }
            set {
                SetRowValue<Guid>("ERAClaimPaymentInfoUid", value, true);
            }
        }

        public virtual string GroupCode
        {
            get {
                return GetRowValue<string>("GroupCode",true);
            }
            set {
                SetRowValue<string>("GroupCode", value, true);
            }
        }

        /// <summary>
        /// This column is nullable in the schema, but this setter can only store a Guid.
        /// SetProperty maps a null value for this column to Guid.Empty, not to DBNull.
        /// </summary>
        public virtual Guid GroupCodeERACodeUid
        {
            get {
                return GetRowValue<Guid>("GroupCodeERACodeUid",false);
            }
            set {
                SetRowValue<Guid>("GroupCodeERACodeUid", value, false);
            }
        }

        public virtual string ReasonCode
        {
            get {
                return GetRowValue<string>("ReasonCode",true);
            }
            set {
                SetRowValue<string>("ReasonCode", value, true);
            }
        }

        public virtual Guid ReasonCodeERACodeUid
        {
            get {
                return GetRowValue<Guid>("ReasonCodeERACodeUid",false);
            }
            set {
                SetRowValue<Guid>("ReasonCodeERACodeUid", value, false);
            }
        }

        public virtual decimal Amount
        {
            get {
                return GetRowValue<decimal>("Amount",true);
            }
            set {
                SetRowValue<decimal>("Amount", value, true);
            }
        }

        /// <summary>
        /// Nullable column. Use QuantityNull to see or write DBNull, because this decimal getter
        /// cannot express a missing value.
        /// </summary>
        public virtual decimal Quantity
        {
            get {
                return GetRowValue<decimal>("Quantity",false);
            }
            set {
                SetRowValue<decimal>("Quantity", value, false);
            }
        }

        /// <summary>
        /// Nullable view of Quantity. The getter reads the raw cell under the read lock and returns
        /// null for DBNull; otherwise it returns the Quantity getter's value, for example 3 gives
        /// 3m. The setter writes DBNull for null and otherwise passes the value through the
        /// Quantity setter.
        /// </summary>
        public virtual decimal? QuantityNull
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object v = Row["Quantity"];
                    if (v == DBNull.Value) {
                        return null;
                    } else {
                        return Quantity;
                    }
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null) {
                        Row["Quantity"] = DBNull.Value;
                    } else {
                        Quantity = value.Value;
                    }
                });
            }
        }

        /// <summary>
        /// Stored in UTC and shown in local time. DateTime.MinValue is passed through unconverted
        /// in both directions, so that value round-trips exactly instead of being shifted by the
        /// time-zone offset. For example, in a UTC+2 zone, setting 10:00 local stores 08:00, and
        /// reading it back returns 10:00 local.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get {
                DateTime? ts = GetRowValue<DateTime>("LastModifiedDate",true);
                if ( ts == DateTime.MinValue) {
                    return ts.Value;
                } else {
                    return ts.Value.ToLocalTime();
                }
            }
            set {
                DateTime? ts = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                if (ts == DateTime.MinValue) {
                    SetRowValue<DateTime>("LastModifiedDate", ts.Value, true);
                } else {
                    SetRowValue<DateTime>("LastModifiedDate", ts.Value.ToUniversalTime(), true);
                }
            }
        }

        /// <summary>
        /// The foreign key is read under the read lock, and the lookup through GetRelatedObject
        /// happens after that lock is released. A DBNull key gives null. The setter passes the
        /// local key column and the related table's key column to SetRelatedObject.
        /// </summary>
        public virtual ERAClaimPaymentInfo ERAClaimPaymentInfo
        {
            get {
                object k = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["ERAClaimPaymentInfoUid"];
                });
                if (k != DBNull.Value) {
                    return (ERAClaimPaymentInfo) GetRelatedObject("ERAClaimPaymentInfo", k);
                } else {
                    return null;
                }
            }
            set {
                SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
            }
        }

        /// <summary>
        /// Loads the related payment record straight from the context's table with
        /// LoadRules.Preferred inside the read lock, instead of using the registered relation. The
        /// setter matches the plain ERAClaimPaymentInfo setter.
        /// </summary>
        public virtual ERAClaimPaymentInfo ERAClaimPaymentInfoPreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock<ERAClaimPaymentInfo>(emap.TableName, () =>
                {
                    var row = Row["ERAClaimPaymentInfoUid"];
                    if (row != DBNull.Value) {
                        return this.Context.GetObjectFromTable<ERAClaimPaymentInfo>(row, Neo.Core.ObjectContext.LoadRules.Preferred);
                    } else {
                        return null;
                    }
                });
            }
            set {
                SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
            }
        }


        /// <summary>
        /// Group code and reason code each have their own foreign-key column, and both point at
        /// ListERACode.ERACodeUid. Setting one of them leaves the other unchanged.
        /// </summary>
        public virtual ListERACode GroupCodeERACode
        {
            get {
                object k = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["GroupCodeERACodeUid"];
                });
                if (k != DBNull.Value) {
                    return (ListERACode) GetRelatedObject("ListERACode", k);
                } else {
                    return null;
                }
            }
            set {
                SetRelatedObject(value, "GroupCodeERACodeUid", "ERACodeUid");
            }
        }

        /// <summary>
        /// Preferred-load form of GroupCodeERACode. It uses the same GroupCodeERACodeUid column and
        /// the same setter pairing.
        /// </summary>
        public virtual ListERACode GroupCodeERACodePreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock<ListERACode>(emap.TableName, () =>
                {
                    var row = Row["GroupCodeERACodeUid"];
                    if (row != DBNull.Value) {
                        return this.Context.GetObjectFromTable<ListERACode>(row, Neo.Core.ObjectContext.LoadRules.Preferred);
                    } else {
                        return null;
                    }
                });
            }
            set {
                SetRelatedObject(value, "GroupCodeERACodeUid", "ERACodeUid");
            }
        }


        /// <summary>
        /// Reads ReasonCodeERACodeUid and resolves it against ListERACode. A DBNull key gives null.
        /// </summary>
        public virtual ListERACode ReasonCodeERACode
        {
            get {
                object k = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["ReasonCodeERACodeUid"];
                });
                if (k != DBNull.Value) {
                    return (ListERACode) GetRelatedObject("ListERACode", k);
                } else {
                    return null;
                }
            }
            set {
                SetRelatedObject(value, "ReasonCodeERACodeUid", "ERACodeUid");
            }
        }

        /// <summary>
        /// Preferred-load form of ReasonCodeERACode, done inside the read lock.
        /// </summary>
        public virtual ListERACode ReasonCodeERACodePreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock<ListERACode>(emap.TableName, () =>
                {
                    var row = Row["ReasonCodeERACodeUid"];
                    if (row != DBNull.Value) {
                        return this.Context.GetObjectFromTable<ListERACode>(row, Neo.Core.ObjectContext.LoadRules.Preferred);
                    } else {
                        return null;
                    }
                });
            }
            set {
                SetRelatedObject(value, "ReasonCodeERACodeUid", "ERACodeUid");
            }
        }

        /// <summary>
        /// Checks the raw cell for DBNull under the read lock for each of the nine column names.
        /// Any other name, including a relation name, returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
           {
               if (propName == "ERAClaimAdjustmentUid") {
                   return Row["ERAClaimAdjustmentUid"] == DBNull.Value;
               }
               if (propName == "ERAClaimPaymentInfoUid") {
                   return Row["ERAClaimPaymentInfoUid"] == DBNull.Value;
               }
               if (propName == "GroupCode") {
                   return Row["GroupCode"] == DBNull.Value;
               }
               if (propName == "GroupCodeERACodeUid") {
                   return Row["GroupCodeERACodeUid"] == DBNull.Value;
               }
               if (propName == "ReasonCode") {
                   return Row["ReasonCode"] == DBNull.Value;
               }
               if (propName == "ReasonCodeERACodeUid") {
                   return Row["ReasonCodeERACodeUid"] == DBNull.Value;
               }
               if (propName == "Amount") {
                   return Row["Amount"] == DBNull.Value;
               }
               if (propName == "Quantity") {
                   return Row["Quantity"] == DBNull.Value;
               }
               if (propName == "LastModifiedDate") {
                   return Row["LastModifiedDate"] == DBNull.Value;
               }
               return false;
           });
        }

        /// <summary>
        /// True only when the key, the payment-info key, GroupCode, ReasonCode and Amount are all
        /// non-DBNull. Quantity, the two code uids and LastModifiedDate are not checked here.
        /// </summary>
        public override bool IsComplete
        {
            get {
                if (Row["ERAClaimAdjustmentUid"] != DBNull.Value) {
                    if (Row["ERAClaimPaymentInfoUid"] != DBNull.Value) {
                        if (Row["GroupCode"] != DBNull.Value) {
                            if (Row["ReasonCode"] != DBNull.Value) {
                                if (Row["Amount"] != DBNull.Value) {
                                    return true;
                                }
                            }
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Name-based read used by generic callers. String, decimal and date columns return null
        /// for DBNull instead of a typed default. The Guid columns go straight to their typed
        /// getters. The three relation names return the related objects, and any other name is
        /// passed to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ERAClaimAdjustmentUid":
                    return this.ERAClaimAdjustmentUid;
                case "ERAClaimPaymentInfoUid":
                    return this.ERAClaimPaymentInfoUid;
                case "GroupCode":
                	// Checking the raw cell first means a missing GroupCode comes back as null
                	// rather than whatever GetRowValue yields for an empty cell.
                	if (Row["GroupCode"]==DBNull.Value) {
                	    return null;
                	} else {
                	    return this.GroupCode;
                	}
                case "GroupCodeERACodeUid":
                    return this.GroupCodeERACodeUid;
                case "ReasonCode":
                	if (Row["ReasonCode"]==DBNull.Value) {
                	    return null;
                	} else {
                	    return this.ReasonCode;
                	}
                case "ReasonCodeERACodeUid":
                    return this.ReasonCodeERACodeUid;
                case "Amount":
                	// For example, an empty Amount cell returns null, while 0 returns the boxed
                	// 0m.
                	if (Row["Amount"]==DBNull.Value) {
                	    return null;
                	} else {
                	    return this.Amount;
                	}
                case "Quantity":
                	if (Row["Quantity"]==DBNull.Value) {
                	    return null;
                	} else {
                	    return this.Quantity;
                	}
                case "LastModifiedDate":
                	if (Row["LastModifiedDate"]==DBNull.Value) {
                	    return null;
                	} else {
                	    // Goes through the property, so the caller gets local time and not the
                	    // stored UTC value.
                	    return this.LastModifiedDate;
                	}
                case "ERAClaimPaymentInfo":
                    return this.ERAClaimPaymentInfo;
                case "GroupCodeERACode":
                    return this.GroupCodeERACode;
                case "ReasonCodeERACode":
                    return this.ReasonCodeERACode;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Name-based write. A null value for a string, decimal or date column writes DBNull under
        /// the write lock; null for a Guid column becomes Guid.Empty. Other values are converted
        /// with Convert.ChangeType under the current culture, and a value that cannot be converted
        /// throws.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ERAClaimAdjustmentUid":
                    // A Guid value passes through Convert.ChangeType unchanged. A string such as a
                    // Guid's text form is not parsed and throws InvalidCastException.
                    this.ERAClaimAdjustmentUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "ERAClaimPaymentInfoUid":
                    this.ERAClaimPaymentInfoUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "GroupCode":
                	if (value==null) {
                	    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["GroupCode"] = DBNull.Value);
                	} else {
                	    this.GroupCode = (string) Convert.ChangeType(value, typeof(string));
                	}
                    break;
                case "GroupCodeERACodeUid":
                    this.GroupCodeERACodeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "ReasonCode":
                	if (value==null) {
                	    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReasonCode"] = DBNull.Value);
                	} else {
                	    this.ReasonCode = (string) Convert.ChangeType(value, typeof(string));
                	}
                    break;
                case "ReasonCodeERACodeUid":
                    this.ReasonCodeERACodeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "Amount":
                	if (value==null) {
                	    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Amount"] = DBNull.Value);
                	} else {
                	    // For example, the string "12.5" becomes 12.5m under a culture that uses
                	    // '.' as the decimal separator.
                	    this.Amount = (decimal) Convert.ChangeType(value, typeof(decimal));
                	}
                    break;
                case "Quantity":
                	if (value==null) {
                	    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Quantity"] = DBNull.Value);
                	} else {
                	    this.Quantity = (decimal) Convert.ChangeType(value, typeof(decimal));
                	}
                    break;
                case "LastModifiedDate":
                	if (value==null) {
                	    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                	} else {
                	    // Goes through the LastModifiedDate setter so the value is converted to
                	    // UTC before storage.
                	    DateTime ts = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                	    this.LastModifiedDate = ts;
                	}
                    break;
                default:
                    // Names this class does not handle, such as relation names, are left to the
                    // base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
    #endregion

    #region ERAClaimAdjustmentRelation

    /// <summary>
    /// Typed wrapper over a to-many relation whose members are claim adjustments. Each list method
    /// builds a new list from the map factory and copies the relation's current members into it, so
    /// later changes to the relation do not show in a list already returned.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ERAClaimAdjustmentRelation : ObjectRelationBase<ERAClaimAdjustment>
	{
		public ERAClaimAdjustmentRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
		}
		public ERAClaimAdjustmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        /// <summary>
        /// Returns a read-only copy of the relation's members.
        /// </summary>
        public IEntityObjectList<ERAClaimAdjustment> GetReadOnlyList()
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimAdjustment>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Sorted copy ordered by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<ERAClaimAdjustment> GetSortedList(string  propName, SortDirection dir)
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimAdjustment>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
		/// <summary>
		/// Sorted copy ordered by several property names in the given direction.
		/// </summary>
		public IEntityObjectList<ERAClaimAdjustment> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimAdjustment>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Sorted copy whose order comes from the supplied comparer.
        /// </summary>
        public IEntityObjectList<ERAClaimAdjustment> GetSortedList(IComparer comparer)
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimAdjustment>();
            CopyToListAndSort(list, comparer);
            return list;
        }

		/// <summary>
		/// Filters the relation's members with a qualifier format string and casts the result to
		/// the typed list.
		/// </summary>
		public IEntityObjectList<ERAClaimAdjustment> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ERAClaimAdjustment>;

		}

	}

    #endregion

    #region ERAClaimAdjustmentFactory

    /// <summary>
    /// Typed factory. Every key-based method wraps the single Guid in a one-element array, matching
    /// the map's single primary-key column.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ERAClaimAdjustmentFactory : ObjectFactoryTable<ERAClaimAdjustment>
	{
        public ERAClaimAdjustmentFactory(ObjectContext context) : base(context){}
        /// <summary>
        /// Hides the base CreateObject so callers must pass a Guid key.
        /// </summary>
        public new ERAClaimAdjustment CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        /// <summary>
        /// Reloads the object with this key through ReloadObject.
        /// </summary>
        public ERAClaimAdjustment ReplaceObject(Guid arg0) 
        {
            return this.ReloadObject(new object[]{arg0});
        }
        /// <summary>
        /// Looks up one object by its Guid key.
        /// </summary>
        public ERAClaimAdjustment FindObject(Guid arg0) 
        {
            return this.FindObject(new object[]{arg0});
        }
        public IEntityObjectList<ERAClaimAdjustment> Find(Qualifier q)
        {
            return base.Find(q) as IEntityObjectList<ERAClaimAdjustment>;

        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then delegates to
        /// Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ERAClaimAdjustment> Find(string qualifierFormat, params object[] parameters)
        {
            var Qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return this.Find(Qualifier);

        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<ERAClaimAdjustment> FetchEntityList(string sSPName, params Object[] args)
        {
            return (this.FindStoredProcedure(sSPName, args) as IEntityObjectList<ERAClaimAdjustment>);	
        }

        /// <summary>
        /// Fetches every object of this type and casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<ERAClaimAdjustment> FindAllObjects()
        {
            return base.FindAllObjects() as IEntityObjectList<ERAClaimAdjustment>;

        }

        /// <summary>
        /// Goes through the context rather than this factory, passing the stored procedure name and
        /// arguments.
        /// </summary>
        public IEntityObjectList<ERAClaimAdjustment> ReplaceEntityList(string sSPName, params object[] args)
        {
        	return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ERAClaimAdjustment>;
        }

        /// <summary>
        /// Same qualifier building as Find, with a limit on the number of objects returned.
        /// </summary>
        public IEntityObjectList<ERAClaimAdjustment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var Qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return this.FindWithLimit(limit, Qualifier) as IEntityObjectList<ERAClaimAdjustment>;

        }

	}

    #endregion

    #region ERAClaimAdjustmentMap

    /// <summary>
    /// Static schema metadata for the table. The constructor, the accessors and the factory all
    /// rely on these names. The columns and attributes arrays list the same nine names in the same
    /// order, which is also the order WriteBasicSchema adds them.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ERAClaimAdjustmentMap : EntityMap
	{
	    /// <summary>
	    /// One key column, so each factory key array holds exactly one value.
	    /// </summary>
	    private static readonly string[] pkcolumns = new string[] {"ERAClaimAdjustmentUid"};
	    
	    private static readonly string[] columns = new string[] {"ERAClaimAdjustmentUid", "ERAClaimPaymentInfoUid", "GroupCode", "GroupCodeERACodeUid", "ReasonCode", "ReasonCodeERACodeUid", "Amount", "Quantity", "LastModifiedDate"};
	    
        private static readonly string[] attributes = new string[] {"ERAClaimAdjustmentUid", "ERAClaimPaymentInfoUid", "GroupCode", "GroupCodeERACodeUid", "ReasonCode", "ReasonCodeERACodeUid", "Amount", "Quantity", "LastModifiedDate"};
	    
        private static readonly string[] relations = new string[] {"ERAClaimPaymentInfo", "GroupCodeERACode", "ReasonCodeERACode"};
	    
        private static readonly string[] uniqueindexes = new string[] {};
	    
        private static readonly string[] largeProperties = new string[] {};
	    
        private static readonly StringDictionary extendedProperties = new StringDictionary();
	    
		/// <summary>
		/// No class mapping: ClassMaps returns null, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	    
        /// <summary>
        /// Wraps the given objects in a new typed list. A null input gives an empty list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var ret = new EntityObjectList<ERAClaimAdjustment>();
            if (list != null) {
                ret.AddRange(list);
            }
            return ret;
        }
	
		public override Type ObjectType 
        {
            get { return typeof(ERAClaimAdjustment); }
        }
	
        public override Type ObjectTypeList 
        {
            get { return typeof(EntityObjectList<ERAClaimAdjustment>); }
        }
	
		public override string TableName 
		{
			get { return @"ERAClaimAdjustment";} 
        }
	
        public override string[] PrimaryKeyColumns 
        {
            get
            {
                return pkcolumns;
            }
        }
	
        public override string[] Columns 
        {
            get
            {
                return columns;
            }
        }
	
        public override string[] Attributes 
        {
            get
            {
                return attributes;
            }
        }
	
        public override string[] Relations 
        {
            get
            {
                return relations;
            }
        }
	
        public override string[] LargeProperties 
        {
            get
            {
                return largeProperties;
            }
        }
	
		public override IDictionary<object, Type> ClassMaps 
		{
			get
			{
				return classMaps;
			}
		}

        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }
		
		public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }
		
		public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }
		
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        public override string[] UniqueIndexes
        {
            get 
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get 
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds three RelationInfo entries. Each one takes the factory, the related type, this
        /// type, the related table's key column and then this table's column. For example,
        /// GroupCodeERACode pairs ListERACode.ERACodeUid with GroupCodeERACodeUid.
        /// </summary>
        protected override IDictionary GetRelationInfos()
		{
			IDictionary relMap = new Hashtable(3);
			relMap.Add("ERAClaimPaymentInfo", new RelationInfo(this.Factory, typeof(ERAClaimPaymentInfo), typeof(ERAClaimAdjustment), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"));
			relMap.Add("GroupCodeERACode", new RelationInfo(this.Factory, typeof(ListERACode), typeof(ERAClaimAdjustment), "ERACodeUid", "GroupCodeERACodeUid"));
			relMap.Add("ReasonCodeERACode", new RelationInfo(this.Factory, typeof(ListERACode), typeof(ERAClaimAdjustment), "ERACodeUid", "ReasonCodeERACodeUid"));
			return relMap;
		}
	
        /// <summary>
        /// New keys come from a Guid initializer, matching the Guid key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the nine columns in the order of the columns array. The two code uids and Quantity
        /// are marked AllowDBNull explicitly. Setting PrimaryKey on ERAClaimAdjustmentUid also
        /// makes that column unique and non-null in ADO.NET.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            var col0 = table.Columns.Add(@"ERAClaimAdjustmentUid", typeof(Guid));
            col0.Unique = true;

            table.Columns.Add(@"ERAClaimPaymentInfoUid", typeof(Guid));

            table.Columns.Add(@"GroupCode", typeof(string));

            var col3 = table.Columns.Add(@"GroupCodeERACodeUid", typeof(Guid));
            col3.AllowDBNull = true;

            table.Columns.Add(@"ReasonCode", typeof(string));

            var col5 = table.Columns.Add(@"ReasonCodeERACodeUid", typeof(Guid));
            col5.AllowDBNull = true;

            table.Columns.Add(@"Amount", typeof(decimal));

            var col7 = table.Columns.Add(@"Quantity", typeof(decimal));
            col7.AllowDBNull = true;

            table.Columns.Add(@"LastModifiedDate", typeof(DateTime));

            table.PrimaryKey = new DataColumn[] { table.Columns["ERAClaimAdjustmentUid"] };
        }

        /// <summary>
        /// Each relation is added only when its name is not already in the DataSet and the parent
        /// table is present. Repeated calls therefore do not fail on duplicate names, and a missing
        /// parent table is skipped.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;
                    
            if ((table.DataSet.Relations[@"ERAClaimPaymentInfo*ERAClaimAdjustment.ERAClaimPaymentInfoUid"] == null)
                && (table.DataSet.Tables.Contains(@"ERAClaimPaymentInfo"))) {
                rel = table.DataSet.Relations.Add(@"ERAClaimPaymentInfo*ERAClaimAdjustment.ERAClaimPaymentInfoUid", table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"], table.DataSet.Tables["ERAClaimAdjustment"].Columns["ERAClaimPaymentInfoUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade means that deleting an ERAClaimPaymentInfo row in the DataSet also
                // deletes its adjustment rows.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

            if ((table.DataSet.Relations[@"ListERACode*ERAClaimAdjustment.GroupCodeERACodeUid"] == null)
                && (table.DataSet.Tables.Contains(@"ListERACode"))) {
                rel = table.DataSet.Relations.Add(@"ListERACode*ERAClaimAdjustment.GroupCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["ERAClaimAdjustment"].Columns["GroupCodeERACodeUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // With Rule.None, a ListERACode row that is still referenced cannot be deleted or
                // have its key changed while constraints are enforced.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if ((table.DataSet.Relations[@"ListERACode*ERAClaimAdjustment.ReasonCodeERACodeUid"] == null)
                && (table.DataSet.Tables.Contains(@"ListERACode"))) {
                rel = table.DataSet.Relations.Add(@"ListERACode*ERAClaimAdjustment.ReasonCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["ERAClaimAdjustment"].Columns["ReasonCodeERACodeUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        
        /// <summary>
        /// Case-sensitive linear scan of the nine column names. Relation names return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns) {
                if (col == propName) {
                    return true;
                }
            }
            return false;
        }
	
 		/// <summary>
 		/// Six required columns: the key, the payment-info key, GroupCode, ReasonCode, Amount and
 		/// LastModifiedDate. Quantity and the two code uids are optional.
 		/// </summary>
 		public override bool IsRequired(string propName)
		{
		    switch (propName) {
				case "ERAClaimAdjustmentUid":
					return true;
				case "ERAClaimPaymentInfoUid":
					return true;
 				case "GroupCode":
					return true;
				case "ReasonCode":
					return true;
				case "Amount":
					return true;
 				case "LastModifiedDate":
					return true;
	    	    default:
		    		return false;
            }
		}
 		
 		public override bool IsHidden(string propName)
		{
			return false;
		}
 		
 		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
 		
 		/// <summary>
 		/// Maximum lengths for the two VARCHAR columns: GroupCode holds 2 characters and ReasonCode
 		/// holds 5. Every other name returns -1.
 		/// </summary>
 		public override int GetPropertyMaxSize(string propName)
		{
		    switch (propName) {
				case "GroupCode":
					return 2;
				case "ReasonCode":
					return 5;
	    	    default:
		    		return -1;
            }
		}

 		/// <summary>
 		/// Scale 0 for Quantity, so its digits all sit before the decimal point. Every other name
 		/// returns -1.
 		/// </summary>
 		public override int GetPropertyScale(string propName)
		{
		    switch (propName) {
				case "Quantity":
					return 0;
	    	    default:
		    		return -1;
            }
		}

 		/// <summary>
 		/// Precision 19 for Amount and 18 for Quantity. With scale 0, Quantity therefore holds
 		/// whole numbers of up to 18 digits.
 		/// </summary>
 		public override int GetPropertyPrecision(string propName)
		{
		    switch (propName) {
				case "Amount":
					return 19;
				case "Quantity":
					return 18;
	    	    default:
		    		return -1;
            }
		}

  		/// <summary>
  		/// Both branches return None, so every name, known or not, gets the same date-time
  		/// behavior.
  		/// </summary>
  		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		    switch (propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.None;
	    	    default:
		    		return DateTimeBehavior.None;
            }
		}

 		/// <summary>
 		/// SQL type names for the nine columns. An unknown name throws ApplicationException, while
 		/// GetPropertyType passes unknown names to the base class.
 		/// </summary>
 		public override string GetPropertyTypeName(string propName)
		{
		    switch (propName) {
				case "ERAClaimAdjustmentUid":
					return "UNIQUEIDENTIFIER";
				case "ERAClaimPaymentInfoUid":
					return "UNIQUEIDENTIFIER";
				case "GroupCode":
					return "VARCHAR";
				case "GroupCodeERACodeUid":
					return "UNIQUEIDENTIFIER";
				case "ReasonCode":
					return "VARCHAR";
				case "ReasonCodeERACodeUid":
					return "UNIQUEIDENTIFIER";
				case "Amount":
					return "MONEY";
				case "Quantity":
					return "DECIMAL";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
            }
		}

 		public override Type GetPropertyType(string propName)
		{
		    switch (propName) {
				case "ERAClaimAdjustmentUid":
					return typeof(Guid);
				case "ERAClaimPaymentInfoUid":
					return typeof(Guid);
				case "GroupCode":
					return typeof(string);
				case "GroupCodeERACodeUid":
					return typeof(Guid);
				case "ReasonCode":
					return typeof(string);
				case "ReasonCodeERACodeUid":
					return typeof(Guid);
				case "Amount":
					return typeof(decimal);
				case "Quantity":
					return typeof(decimal);
				case "LastModifiedDate":
					return typeof(DateTime);
	    	    default:
		    		return base.GetPropertyType(propName);
            }
		}
        /// <summary>
        /// Returns relation info for each foreign-key column, with the same pairings as
        /// GetRelationInfos but keyed by column name rather than relation name. A new instance is
        /// built on each call, and any other name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
		    switch (propName) {
				case "ERAClaimPaymentInfoUid":
					return new RelationInfo(this.Factory, typeof(ERAClaimPaymentInfo), typeof(ERAClaimAdjustment), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
				case "GroupCodeERACodeUid":
					return new RelationInfo(this.Factory, typeof(ListERACode), typeof(ERAClaimAdjustment), "ERACodeUid", "GroupCodeERACodeUid");
				case "ReasonCodeERACodeUid":
					return new RelationInfo(this.Factory, typeof(ListERACode), typeof(ERAClaimAdjustment), "ERACodeUid", "ReasonCodeERACodeUid");
	    	    default:
		    		return null;
            }
        }
		/// <summary>
		/// Throws ApplicationException for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}

    #endregion
}
