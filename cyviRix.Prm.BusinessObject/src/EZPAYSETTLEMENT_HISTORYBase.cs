/*
 * Maps the EZPAYSETTLEMENT_HISTORY table into the Neo entity framework, one row per settlement
 * record with a batch number, response text, date, status and amount plus audit columns. The
 * factory loads rows by Guid key, by qualifier, by stored procedure or with a row limit, and casts
 * the untyped base results to the typed entity. The entity base class reads and writes each column
 * of its DataRow through typed properties, taking the context's per-table read or write lock
 * around raw row access. The relation class builds typed, read-only or sorted copies of a related
 * set. The map class supplies the schema, key columns and per-column metadata that are looked up
 * by column name. Dates are kept in the row as UTC and returned as local time, with
 * DateTime.MinValue passed through unchanged.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    // ************************************************************************
    /// <summary>
    /// Purpose: Object Factory
    /// </summary>
    // ************************************************************************
    /// <exclude></exclude>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EZPAYSETTLEMENT_HISTORYFactory : ObjectFactoryTable<EZPAYSETTLEMENT_HISTORY>
    {
        #region Methods

        /// <summary>
        /// Only forwards the context to the base factory; every typed method below delegates to
        /// that base.
        /// </summary>
        public EZPAYSETTLEMENT_HISTORYFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Creates a new entity for the given key; the Guid type matches the single Guid primary
        /// key declared by the map.
        /// </summary>
        public EZPAYSETTLEMENT_HISTORY CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        /// <summary>
        /// Delegates to the base ReloadObject and casts the untyped result to the entity type; a
        /// null result stays null, since a reference cast passes null through.
        /// </summary>
        public EZPAYSETTLEMENT_HISTORY ReplaceObject(System.Guid arg0)
        {
            return (EZPAYSETTLEMENT_HISTORY)base.ReloadObject(arg0);
        }
        /// <summary>
        /// Looks up by Guid primary key through the base factory and casts; as above, a null result
        /// is returned as null.
        /// </summary>
        public EZPAYSETTLEMENT_HISTORY FindObject(System.Guid arg0)
        {
            return (EZPAYSETTLEMENT_HISTORY) base.FindObject(arg0);
        }

        public IEntityObjectList<EZPAYSETTLEMENT_HISTORY> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Hides the base overload so callers get a typed list: the format string and its arguments
        /// are first turned into a Qualifier, which then goes to the Qualifier overload above.
        /// </summary>
        public new IEntityObjectList<EZPAYSETTLEMENT_HISTORY> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments through the base factory and
        /// casts the returned list to the typed list interface.
        /// </summary>
        public IEntityObjectList<EZPAYSETTLEMENT_HISTORY> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<EZPAYSETTLEMENT_HISTORY>)base.FindStoredProcedure(sSPName, args);
        }


        /// <summary>
        /// Returns every row of the table as a typed list.
        /// </summary>
        public IEntityObjectList<EZPAYSETTLEMENT_HISTORY> FindAllObjects()
        {
            return (IEntityObjectList<EZPAYSETTLEMENT_HISTORY>) base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the methods above, this one goes through the context rather than the base
        /// factory, then casts the returned list to the typed interface.
        /// </summary>
        public IEntityObjectList<EZPAYSETTLEMENT_HISTORY> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<EZPAYSETTLEMENT_HISTORY>)base.Context.ReplaceEntityList(sSPName, args); 
        }

		/// <summary>
		/// Uses the same formatting step as Find, then passes the qualifier and the row limit to
		/// the base FindWithLimit.
		/// </summary>
		public new IEntityObjectList<EZPAYSETTLEMENT_HISTORY> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<EZPAYSETTLEMENT_HISTORY>) base.FindWithLimit(limit, q);
		}

        #endregion

    }

    // ************************************************************************
    /// <summary>
    /// Purpose: Prop and Relations
    /// </summary>
    // ************************************************************************
    /// <exclude></exclude>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EZPAYSETTLEMENT_HISTORYBase : EntityObject<EZPAYSETTLEMENT_HISTORY>
    {
        /// <summary>
        /// Defaults are filled only when IsCreated is true; otherwise the row's values are left
        /// exactly as they are.
        /// </summary>
        public EZPAYSETTLEMENT_HISTORYBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // Both checks and both writes happen inside one write lock keyed by the table
                // name, the same key the read-locked properties below use.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A key already set by the caller is kept; only a DBNull key gets a fresh
                    // Guid, which satisfies the unique, required primary key.
                    if (Row["SettlementHistoryUid"] == DBNull.Value)
                    {
                        Row["SettlementHistoryUid"] = System.Guid.NewGuid();
                    }

                    // The default is stored in UTC, like the LastModifiedDate setter, which
                    // converts to UTC before writing; the getter turns it back into local time.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }

                });
            }
        }

        #region Table Properties


        /// <summary>
        /// Primary key column; GetProperty returns it without a DBNull check, and SetProperty maps
        /// null to Guid.Empty.
        /// </summary>
        public virtual System.Guid SettlementHistoryUid
        {
            get { return GetRowValue<System.Guid>("SettlementHistoryUid", false); }
            set {SetRowValue<System.Guid>("SettlementHistoryUid", value, true); }
        }


        /// <summary>
        /// Required together with the key (see IsComplete and IsRequired), yet the constructor
        /// gives it no default, so it must be set before the entity counts as complete.
        /// </summary>
        public virtual long RECNO
        {
            get { return GetRowValue<long>("RECNO", true); }
            set {SetRowValue<long>("RECNO", value, true); }
        }


        /// <summary>
        /// Nullable text column that the map limits to 20 characters.
        /// </summary>
        public virtual string BATCH_NO
        {
            get { return GetRowValue<string>("BATCH_NO", false); }
            set {SetRowValue<string>("BATCH_NO", value, false); }
        }


        /// <summary>
        /// Nullable text column with the map's largest limit, 4000 characters.
        /// </summary>
        public virtual string SETTLEMENT_RESP
        {
            get { return GetRowValue<string>("SETTLEMENT_RESP", false); }
            set {SetRowValue<string>("SETTLEMENT_RESP", value, false); }
        }


        /// <summary>
        /// Stored as UTC and returned as local time; DateTime.MinValue is a sentinel that is
        /// converted neither on read nor on write.
        /// </summary>
        public virtual DateTime SETTLEMENT_DATE
        {
            get
            {
                // Example: on a machine at UTC+2, a stored 10:00 comes back as 12:00, while a
                // stored MinValue comes back as MinValue.
                DateTime v = GetRowValue<DateTime>("SETTLEMENT_DATE", false);
                return (v == DateTime.MinValue) ? v : v.ToLocalTime();
            }
            set
            {
                // ChangeType returns a DateTime unchanged; ToUniversalTime then treats Kind Local
                // or Unspecified as local time, so setting 12:00 at UTC+2 stores 10:00.
                DateTime v = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("SETTLEMENT_DATE", ((v == DateTime.MinValue) ? v : v.ToUniversalTime()), false);
            }
        }
        
        /// <summary>
        /// Nullable view of SETTLEMENT_DATE: DBNull reads as null, and any other value goes through
        /// the typed getter, so it comes back in local time.
        /// </summary>
        public virtual DateTime? SETTLEMENT_DATENull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["SETTLEMENT_DATE"];
                    if (v == DBNull.Value) 
                    {
                        return (DateTime?) null;
                    } 
                    else 
                    {
                        return (DateTime?) SETTLEMENT_DATE;
                    }
                });
            }
            set
            {
                // Setting null writes DBNull directly; a value goes through the typed setter and
                // so gets the same UTC conversion.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue) 
                    {
                        Row["SETTLEMENT_DATE"] = DBNull.Value;
                    } 
                    else 
                    {
                        SETTLEMENT_DATE = (DateTime) value;
                    }
                });
            }
        }
            


        /// <summary>
        /// Nullable text column that the map limits to 20 characters.
        /// </summary>
        public virtual string SETTLEMENT_STATUS
        {
            get { return GetRowValue<string>("SETTLEMENT_STATUS", false); }
            set {SetRowValue<string>("SETTLEMENT_STATUS", value, false); }
        }


        /// <summary>
        /// Decimal column with precision 18 and scale 2 in the map.
        /// </summary>
        public virtual decimal SETTLEMENT_AMOUNT
        {
            get { return GetRowValue<decimal>("SETTLEMENT_AMOUNT", false); }
            set {SetRowValue<decimal>("SETTLEMENT_AMOUNT", value, false); }
        }
        
        /// <summary>
        /// Same pattern as SETTLEMENT_DATENull: DBNull and null map to each other in both
        /// directions, and other values pass through the typed property.
        /// </summary>
        public virtual decimal? SETTLEMENT_AMOUNTNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["SETTLEMENT_AMOUNT"];
                    if (v == DBNull.Value) 
                    {
                        return (decimal?) null;
                    } 
                    else 
                    {
                        return (decimal?) SETTLEMENT_AMOUNT;
                    }
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue) 
                    {
                        Row["SETTLEMENT_AMOUNT"] = DBNull.Value;
                    } 
                    else 
                    {
                        SETTLEMENT_AMOUNT = (decimal) value;
                    }
                });
            }
        }
            


        /// <summary>
        /// Same UTC storage, local display and MinValue pass-through as SETTLEMENT_DATE.
        /// </summary>
        public virtual DateTime LAST_CHANGED_DATE
        {
            get
            {
                DateTime v = GetRowValue<DateTime>("LAST_CHANGED_DATE", false);
                return (v == DateTime.MinValue) ? v : v.ToLocalTime();
            }
            set
            {
                DateTime v = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LAST_CHANGED_DATE", ((v == DateTime.MinValue) ? v : v.ToUniversalTime()), false);
            }
        }
        
        /// <summary>
        /// Null and DBNull map to each other both ways; non-null values take the UTC/local
        /// conversion of LAST_CHANGED_DATE.
        /// </summary>
        public virtual DateTime? LAST_CHANGED_DATENull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["LAST_CHANGED_DATE"];
                    if (v == DBNull.Value) 
                    {
                        return (DateTime?) null;
                    } 
                    else 
                    {
                        return (DateTime?) LAST_CHANGED_DATE;
                    }
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue) 
                    {
                        Row["LAST_CHANGED_DATE"] = DBNull.Value;
                    } 
                    else 
                    {
                        LAST_CHANGED_DATE = (DateTime) value;
                    }
                });
            }
        }
            


        /// <summary>
        /// Nullable text column that the map limits to 50 characters.
        /// </summary>
        public virtual string LAST_CHANGED_BY
        {
            get { return GetRowValue<string>("LAST_CHANGED_BY", false); }
            set {SetRowValue<string>("LAST_CHANGED_BY", value, false); }
        }


        /// <summary>
        /// Required column; on new entities the constructor fills it with DateTime.UtcNow, and like
        /// the other dates it is written as UTC and read as local time.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime v = GetRowValue<DateTime>("LastModifiedDate", true);
                return (v == DateTime.MinValue) ? v : v.ToLocalTime();
            }
            set
            {
                DateTime v = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", ((v == DateTime.MinValue) ? v : v.ToUniversalTime()), true);
            }
        }


        /// <summary>
        /// Nullable Guid column; GetProperty returns it without a DBNull check, and SetProperty
        /// writes Guid.Empty for null instead of DBNull.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set {SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

#endregion
        
        
        #region Base Methods
        
        /// <summary>
        /// Checks the raw row under the table's read lock, so it reports DBNull even where a typed
        /// getter would return a default value. A name that is not a column of this table falls to
        /// the default branch and returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "SettlementHistoryUid":
                        return (Row["SettlementHistoryUid"] == DBNull.Value);
                    case "RECNO":
                        return (Row["RECNO"] == DBNull.Value);
                    case "BATCH_NO":
                        return (Row["BATCH_NO"] == DBNull.Value); 
                    case "SETTLEMENT_RESP":
                        return (Row["SETTLEMENT_RESP"] == DBNull.Value); 
                    case "SETTLEMENT_DATE":
                        return (Row["SETTLEMENT_DATE"] == DBNull.Value); 
                    case "SETTLEMENT_STATUS":
                        return (Row["SETTLEMENT_STATUS"] == DBNull.Value); 
                    case "SETTLEMENT_AMOUNT":
                        return (Row["SETTLEMENT_AMOUNT"] == DBNull.Value); 
                    case "LAST_CHANGED_DATE":
                        return (Row["LAST_CHANGED_DATE"] == DBNull.Value); 
                    case "LAST_CHANGED_BY":
                        return (Row["LAST_CHANGED_BY"] == DBNull.Value); 
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value); 
                    default:
					    break;
                }
                return false;
            });
        }
  
         /// <summary>
         /// True when both the primary key and RECNO hold a value; no other column is checked here.
         /// </summary>
         public override bool IsComplete
        {
            get 
            {
                if (Row["SettlementHistoryUid"] == DBNull.Value) return false; 
                if (Row["RECNO"] == DBNull.Value) return false; 
                return true;
            }
        }
        
        /// <summary>
        /// Returns null for a DBNull column, so callers can tell a missing value from a default
        /// one; for example, a DBNull SETTLEMENT_AMOUNT yields null, not 0m. The two Guid columns
        /// skip this check and go straight to their typed getters. Unknown names go to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SettlementHistoryUid":
                    return SettlementHistoryUid;
                case "RECNO":
                    return (Row["RECNO"] == DBNull.Value)?null:(object)(RECNO);
                case "BATCH_NO":
                    return (Row["BATCH_NO"] == DBNull.Value)?null:(object)(BATCH_NO);
                case "SETTLEMENT_RESP":
                    return (Row["SETTLEMENT_RESP"] == DBNull.Value)?null:(object)(SETTLEMENT_RESP);
                case "SETTLEMENT_DATE":
                    return (Row["SETTLEMENT_DATE"] == DBNull.Value)?null:(object)(SETTLEMENT_DATE);
                case "SETTLEMENT_STATUS":
                    return (Row["SETTLEMENT_STATUS"] == DBNull.Value)?null:(object)(SETTLEMENT_STATUS);
                case "SETTLEMENT_AMOUNT":
                    return (Row["SETTLEMENT_AMOUNT"] == DBNull.Value)?null:(object)(SETTLEMENT_AMOUNT);
                case "LAST_CHANGED_DATE":
                    return (Row["LAST_CHANGED_DATE"] == DBNull.Value)?null:(object)(LAST_CHANGED_DATE);
                case "LAST_CHANGED_BY":
                    return (Row["LAST_CHANGED_BY"] == DBNull.Value)?null:(object)(LAST_CHANGED_BY);
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"] == DBNull.Value)?null:(object)(LastModifiedDate);
                case "LastModifiedByUid":
                    return LastModifiedByUid;
            }
            return base.GetProperty(propName);
        }

		/// <summary>
		/// Untyped setter keyed by column name. Null clears a column to DBNull under the table's
		/// write lock, except for the two Guid columns, which receive Guid.Empty. Other values are
		/// converted with Convert.ChangeType in the current culture and then assigned through the
		/// typed property, so dates still get their UTC conversion. For example, the string "42"
		/// becomes 42L for RECNO. Input that cannot be converted throws from ChangeType, and
		/// unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "SettlementHistoryUid":
                    SettlementHistoryUid = (value == null) ? System.Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
                    return;
                case "RECNO":
                    if (value == null) 
				    {
					    // The raw row is written here because the typed RECNO setter takes a long
					    // and cannot carry DBNull.
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RECNO"] = DBNull.Value);
				    }
                    else
                    {
                        RECNO = (long) Convert.ChangeType(value, typeof(long));
				    }
                    return;
                case "BATCH_NO":
                    if (value == null) 
				    {
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BATCH_NO"] = DBNull.Value);
				    }
                    else
                    {
                        BATCH_NO = (string) Convert.ChangeType(value, typeof(string));
				    }
                    return;
                case "SETTLEMENT_RESP":
                    if (value == null) 
				    {
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SETTLEMENT_RESP"] = DBNull.Value);
				    }
                    else
                    {
                        SETTLEMENT_RESP = (string) Convert.ChangeType(value, typeof(string));
				    }
                    return;
                case "SETTLEMENT_DATE":
                    if (value == null) 
				    {
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SETTLEMENT_DATE"] = DBNull.Value);
				    }
                    else
                    {
                        // Goes through the typed setter, so the value is converted to UTC before
                        // it is stored.
                        SETTLEMENT_DATE = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				    }
                    return;
                case "SETTLEMENT_STATUS":
                    if (value == null) 
				    {
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SETTLEMENT_STATUS"] = DBNull.Value);
				    }
                    else
                    {
                        SETTLEMENT_STATUS = (string) Convert.ChangeType(value, typeof(string));
				    }
                    return;
                case "SETTLEMENT_AMOUNT":
                    if (value == null) 
				    {
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SETTLEMENT_AMOUNT"] = DBNull.Value);
				    }
                    else
                    {
                        // Parsing a string here depends on the current culture's decimal
                        // separator: "12.50" becomes 12.50m only where '.' is that separator.
                        SETTLEMENT_AMOUNT = (decimal) Convert.ChangeType(value, typeof(decimal));
				    }
                    return;
                case "LAST_CHANGED_DATE":
                    if (value == null) 
				    {
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LAST_CHANGED_DATE"] = DBNull.Value);
				    }
                    else
                    {
                        LAST_CHANGED_DATE = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				    }
                    return;
                case "LAST_CHANGED_BY":
                    if (value == null) 
				    {
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LAST_CHANGED_BY"] = DBNull.Value);
				    }
                    else
                    {
                        LAST_CHANGED_BY = (string) Convert.ChangeType(value, typeof(string));
				    }
                    return;
                case "LastModifiedDate":
                    if (value == null) 
				    {
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				    }
                    else
                    {
                        LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				    }
                    return;
                case "LastModifiedByUid":
                    // Null becomes Guid.Empty here rather than DBNull, although the schema allows
                    // DBNull for this column.
                    LastModifiedByUid = (value == null) ? System.Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
                    return;
                default: 
                    break;
            }

            // Reached only for names that matched no case above.
            base.SetProperty(propName, value);
        }
        #endregion
    }


    // ************************************************************************
    /// <summary>
    /// Purpose: Relations
    /// </summary>
    // ************************************************************************
    /// <exclude></exclude>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EZPAYSETTLEMENT_HISTORYRelation : ObjectRelationBase<EZPAYSETTLEMENT_HISTORY>
    {
        /// <exclude></exclude>
        public EZPAYSETTLEMENT_HISTORYRelation(IEntityObject eo, string aRelation)
             : base(eo,aRelation)
        {
        }

        /// <exclude></exclude>
        public EZPAYSETTLEMENT_HISTORYRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Creates an empty typed list through the context's entity map factory, then has the base
        /// copy the related objects into it and mark it read-only.
        /// </summary>
        public IEntityObjectList<EZPAYSETTLEMENT_HISTORY> GetReadOnlyList()
        {
			IEntityObjectList<EZPAYSETTLEMENT_HISTORY> list = (IEntityObjectList<EZPAYSETTLEMENT_HISTORY>) ObjectContext.EntityMapFactory.CreateEntityList<EZPAYSETTLEMENT_HISTORY>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Each sort overload fills a new list and leaves the relation itself unchanged; this one
        /// sorts by a single property name in the given direction.
        /// </summary>
        public IEntityObjectList<EZPAYSETTLEMENT_HISTORY> GetSortedList(string propName,Neo.Core.SortDirection dir)
        {
            IEntityObjectList<EZPAYSETTLEMENT_HISTORY> list = (IEntityObjectList<EZPAYSETTLEMENT_HISTORY>) ObjectContext.EntityMapFactory.CreateEntityList<EZPAYSETTLEMENT_HISTORY>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<EZPAYSETTLEMENT_HISTORY> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<EZPAYSETTLEMENT_HISTORY> list = (IEntityObjectList<EZPAYSETTLEMENT_HISTORY>) ObjectContext.EntityMapFactory.CreateEntityList<EZPAYSETTLEMENT_HISTORY>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts with a caller-supplied non-generic comparer.
        /// </summary>
        public IEntityObjectList<EZPAYSETTLEMENT_HISTORY> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<EZPAYSETTLEMENT_HISTORY> list = (IEntityObjectList<EZPAYSETTLEMENT_HISTORY>) ObjectContext.EntityMapFactory.CreateEntityList<EZPAYSETTLEMENT_HISTORY>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find only to cast its untyped result to the typed list.
        /// </summary>
        public new IEntityObjectList<EZPAYSETTLEMENT_HISTORY> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<EZPAYSETTLEMENT_HISTORY>) base.Find(qualifierFormat, parameters);
        }
        
    }

    // ************************************************************************
    /// <summary>
    /// Purpose: Map 
    /// </summary>
    // ************************************************************************
    /// <exclude></exclude>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EZPAYSETTLEMENT_HISTORYMap : EntityMap
    {
		#region Object Factory
		
		/// <summary>
		/// A null source yields an empty list rather than null; otherwise every item is added in
		/// its original order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<EZPAYSETTLEMENT_HISTORY> entList = new EntityObjectList<EZPAYSETTLEMENT_HISTORY>();
			if (list != null) entList.AddRange(list);
            return entList;
		}

        public override System.Type ObjectType { get { return typeof (EZPAYSETTLEMENT_HISTORY); } }

		public override System.Type ObjectTypeList { get { return typeof (EntityObjectList<EZPAYSETTLEMENT_HISTORY>); } }

		#endregion

        #region Class Attributes

        /// <summary>
        /// Name of the mapped table.
        /// </summary>
        public override string TableName
        {
            get { return "EZPAYSETTLEMENT_HISTORY"; }
        }

		
		/// <summary>
		/// These properties return the static arrays below directly, so a change a caller makes to
		/// a returned array is seen by every user of this map type.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns;} }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override System.Collections.Generic.IDictionary<object,Type> ClassMaps { get { return classMaps; } }

        public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// The table is declared as neither a view nor a UDF view, and no custom insert, update or
		/// delete command is declared for it.
		/// </summary>
		public override bool IsView { get { return false; } }
        
        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }
                
        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }
        
		public override string DatabaseSuffix { get { return ""; } }
		
		/// <summary>
		/// No class-map column is named, and ClassMaps below is null as well.
		/// </summary>
		public override string ClassMapColumn {	get { return null; } }
		
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for any name; UniqueIndexes is empty, so there is no index to look up.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        #endregion

        #region Relation Info

        /// <summary>
        /// Returns an empty table, in line with the empty relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new System.Collections.Hashtable(0);
			return dict;
		}

		#endregion

        #region Property Info

        /// <summary>
        /// Keys for new objects come from a Guid initializer, matching the Guid key column; the
        /// entity constructor also assigns a fresh Guid if the key is still DBNull.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
 
		/// <summary>
		/// Builds the in-memory DataTable columns in the same order as the columns array, with CLR
		/// types that match GetPropertyType.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			
			col = table.Columns.Add("SettlementHistoryUid", typeof(System.Guid));
            // Assigning PrimaryKey below also makes this column unique and disallows DBNull in
            // ADO.NET.
            col.Unique = true;
			// RECNO and LastModifiedDate keep the ADO.NET default for AllowDBNull; their required
			// status is stated by IsRequired instead.
			col = table.Columns.Add("RECNO", typeof(long));
			col = table.Columns.Add("BATCH_NO", typeof(string));
            col.AllowDBNull = true;
			col = table.Columns.Add("SETTLEMENT_RESP", typeof(string));
            col.AllowDBNull = true;
			col = table.Columns.Add("SETTLEMENT_DATE", typeof(System.DateTime));
            col.AllowDBNull = true;
			col = table.Columns.Add("SETTLEMENT_STATUS", typeof(string));
            col.AllowDBNull = true;
			col = table.Columns.Add("SETTLEMENT_AMOUNT", typeof(decimal));
            col.AllowDBNull = true;
			col = table.Columns.Add("LAST_CHANGED_DATE", typeof(System.DateTime));
            col.AllowDBNull = true;
			col = table.Columns.Add("LAST_CHANGED_BY", typeof(string));
            col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;

            DataColumn primaryKey = table.Columns["SettlementHistoryUid"];
            table.PrimaryKey = new DataColumn[] {primaryKey};
		}
 
		/// <summary>
		/// Linear, case-sensitive scan of the columns array; for example, "RECNO" matches but
		/// "recno" does not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string columnName in columns)
			{
				if (columnName == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Exactly three columns are required: the key, RECNO and LastModifiedDate. Every other
		/// name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
            switch (propName)
            {
                case "SettlementHistoryUid":
                    return true; 
                case "RECNO":
                    return true; 
                case "LastModifiedDate":
                    return true; 
                default:
                    return false;
            }
		}

		/// <summary>
		/// No column is hidden; every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
            switch (propName)
            {
                    default:
                        return false;
            }
		}

		/// <summary>
		/// No column is large, matching the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
            switch (propName)
            {
                    default:
                        return false;
            }
		}
		
		/// <summary>
		/// Character limits for the four text columns; every other name, whether a non-text column
		/// or an unknown one, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
					case "BATCH_NO":
						return 20;
					case "SETTLEMENT_RESP":
						return 4000;
					case "SETTLEMENT_STATUS":
						return 20;
					case "LAST_CHANGED_BY":
						return 50;
				default:
					return -1;
			}
		}

		/// <summary>
		/// With the precision of 18 below, a scale of 2 leaves 16 digits before the decimal point;
		/// 9999999999999999.99 is the largest value that fits.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
					case "SETTLEMENT_AMOUNT":
						return 2;

				default:
					return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
					case "SETTLEMENT_AMOUNT":
						return 18;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Every branch, including the default, returns None, so the listed date columns get no
		/// behaviour that other names lack.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
					case "SETTLEMENT_DATE":
						return DateTimeBehavior.None;
					case "LAST_CHANGED_DATE":
						return DateTimeBehavior.None;
					case "LastModifiedDate":
						return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Database type names per column; unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of being passed to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
					case "SettlementHistoryUid":
						return "UNIQUEIDENTIFIER";
					case "RECNO":
						return "BIGINT";
					case "BATCH_NO":
						return "VARCHAR";
					case "SETTLEMENT_RESP":
						return "VARCHAR";
					case "SETTLEMENT_DATE":
						return "DATETIME";
					case "SETTLEMENT_STATUS":
						return "VARCHAR";
					case "SETTLEMENT_AMOUNT":
						return "DECIMAL";
					case "LAST_CHANGED_DATE":
						return "DATETIME";
					case "LAST_CHANGED_BY":
						return "VARCHAR";
					case "LastModifiedDate":
						return "DATETIME";
					case "LastModifiedByUid":
						return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR types matching the columns added in WriteBasicSchema; unknown names go to the base
		/// class.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
					case "SettlementHistoryUid":
						return typeof(System.Guid);
					case "RECNO":
						return typeof(long);
					case "BATCH_NO":
						return typeof(string);
					case "SETTLEMENT_RESP":
						return typeof(string);
					case "SETTLEMENT_DATE":
						return typeof(System.DateTime);
					case "SETTLEMENT_STATUS":
						return typeof(string);
					case "SETTLEMENT_AMOUNT":
						return typeof(decimal);
					case "LAST_CHANGED_DATE":
						return typeof(System.DateTime);
					case "LAST_CHANGED_BY":
						return typeof(string);
					case "LastModifiedDate":
						return typeof(System.DateTime);
					case "LastModifiedByUid":
						return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No column is a relation, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// Throws for every name, so no caller can get an XML root name from this map.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
        #endregion

        #region Private

         /// <summary>
         /// Single-column key; the same name becomes the DataTable primary key in WriteBasicSchema.
         /// </summary>
         static string[] pkcolumns = new string[] { "SettlementHistoryUid" };

        /// <summary>
        /// Every column in schema order; HasColumn scans this array.
        /// </summary>
        static string[] columns = new string[]
        {
             "SettlementHistoryUid" 
            ,"RECNO" 
            ,"BATCH_NO" 
            ,"SETTLEMENT_RESP" 
            ,"SETTLEMENT_DATE" 
            ,"SETTLEMENT_STATUS" 
            ,"SETTLEMENT_AMOUNT" 
            ,"LAST_CHANGED_DATE" 
            ,"LAST_CHANGED_BY" 
            ,"LastModifiedDate" 
            ,"LastModifiedByUid" 
        };
        
        /// <summary>
        /// The same names in the same order as columns.
        /// </summary>
        static string[] attributes = new string[]
        {
             "SettlementHistoryUid" 
            ,"RECNO" 
            ,"BATCH_NO" 
            ,"SETTLEMENT_RESP" 
            ,"SETTLEMENT_DATE" 
            ,"SETTLEMENT_STATUS" 
            ,"SETTLEMENT_AMOUNT" 
            ,"LAST_CHANGED_DATE" 
            ,"LAST_CHANGED_BY" 
            ,"LastModifiedDate" 
            ,"LastModifiedByUid" 
        };
        
        /// <summary>
        /// No relations, unique indexes or large properties are declared.
        /// </summary>
        static string[] relations = new string[0];
        
        static string[] uniqueindexes = new string[0];

        static string[] largeProperties = new string[0];

        /// <summary>
        /// One shared, initially empty dictionary, returned by ExtendedProperties for every
        /// instance of this map.
        /// </summary>
        static System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Null; this is the value ClassMaps returns.
        /// </summary>
        static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        #endregion
    }
}
