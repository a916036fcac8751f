/*
 * Wraps one RelChargeTicketCategorySO DataRow as a typed object. Most properties read or write a
 * single column through GetRowValue and SetRowValue, while the hand-written accessors wrap direct
 * Row access in the context's read or write lock for this table. The constructor fills defaults
 * into a newly created row, then registers three relations: one child collection and two parents.
 * ColorNull, SizeNull, IsDBNullValue and the string-keyed GetProperty and SetProperty map DBNull
 * to null and back. LastModifiedDate is written in UTC and read back in local time.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    ///<summary>
    /// 'RelChargeTicketCategorySO'.<br />
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelChargeTicketCategorySOBase : EntityObject<RelChargeTicketCategorySO>
    {

        /// <summary>
        /// Created once in the constructor with cascading update and delete rules, and exposed
        /// unchanged by RelChargeTicketSORelChargeTicketCategorySO.
        /// </summary>
        private readonly RelChargeTicketSORelation _RelChargeTicketSORelChargeTicketCategorySO;

        #region Constructor, based on DataRow
        /// <summary>
        /// Constructor that is used by EntityObject to create a new instance based on datarow
        /// </summary>
        /// <param name="aRow">DataRow from which the object should be created</param>
        /// <param name="aContext">Context to which the object belongs</param>
        public RelChargeTicketCategorySOBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for a newly created row, and only into columns still
            // DBNull, so values already in the row are kept. Example: a new row whose four columns
            // are empty gets a new Guid key, DisplayOrder 0, UserDefined 1 and the current UTC
            // time. ChargeTicketSOUid and ProcedureCategoryUid are left as they are.
            if (IsCreated)
            {
                // The four checks and writes run under one write lock on this table's name.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["RelChargeTicketCategorySOUid"] == DBNull.Value) Row["RelChargeTicketCategorySOUid"] = Guid.NewGuid();
                    if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = (short) 0;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short) 1;
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // The relation object must exist before AddRelation registers it. Its name must match
            // the relation key the entity map knows.
            _RelChargeTicketSORelChargeTicketCategorySO = new RelChargeTicketSORelation(this, "RelChargeTicketSORelChargeTicketCategorySO", Rule.Cascade, Rule.Cascade);

            this.AddRelation("RelChargeTicketSORelChargeTicketCategorySO", EntityMap.GetRelationInfo("RelChargeTicketSORelChargeTicketCategorySO"), _RelChargeTicketSORelChargeTicketCategorySO);

            // The two parent relations are registered without a collection object. Their
            // properties fetch the parent through the foreign-key column.
            this.AddRelation("ChargeTicketSO", EntityMap.GetRelationInfo("ChargeTicketSO"));

            this.AddRelation("ProcedureCategory", EntityMap.GetRelationInfo("ProcedureCategory"));
        }
        #endregion

        #region Property : RelChargeTicketCategorySOUid

        /// <summary>Gets / sets the 'RelChargeTicketCategorySOUid' property.<br /><br />Mapped to column 'RelChargeTicketCategorySOUid'; unidentifier; primary key; not null.</summary>
        public virtual Guid RelChargeTicketCategorySOUid
        {
            get
            {
                return GetRowValue<Guid>("RelChargeTicketCategorySOUid", false);
            }
            set
            {
                SetRowValue<Guid>("RelChargeTicketCategorySOUid", value, true);
            }
        }
        #endregion
        #region Property : ChargeTicketSOUid

        ///<summary>Gets / sets the 'ChargeTicketSOUid' property.<br /><br />Mapped to column 'ChargeTicketSOUid'; unidentifier; not null.</summary>
        public virtual Guid ChargeTicketSOUid
        {
            get
            {
                return GetRowValue<Guid>("ChargeTicketSOUid", false);
            }
            set
            {
                SetRowValue<Guid>("ChargeTicketSOUid", value, false);
            }
        }
        #endregion
        #region Property : ProcedureCategoryUid

        ///<summary>Gets / sets the 'ProcedureCategoryUid' property.<br /><br />Mapped to column 'ProcedureCategoryUid'; unidentifier; not null.</summary>
        public virtual Guid ProcedureCategoryUid
        {
            get
            {
                return GetRowValue<Guid>("ProcedureCategoryUid", false);
            }
            set
            {
                SetRowValue<Guid>("ProcedureCategoryUid", value, false);
            }
        }
        #endregion
        #region Property : DisplayOrder

        ///<summary>Gets / sets the 'DisplayOrder' property.<br /><br />Mapped to column 'DisplayOrder'; int16; not null.</summary>
        public virtual Int16 DisplayOrder
        {
            get
            {
                return GetRowValue<Int16>("DisplayOrder", true);
            }
            set
            {
                SetRowValue<Int16>("DisplayOrder", value, true);
            }
        }
        #endregion
        #region Property : Color

        ///<summary>Gets / sets the 'Color' property.<br /><br />Mapped to column 'Color'; int32; nullable.</summary>
        public virtual Int32 Color
        {
            get
            {
                // ColorNull checks for DBNull before calling this getter, so use ColorNull when
                // the column may be empty.
                return GetRowValue<Int32>("Color", false);
            }
            set
            {
                SetRowValue<Int32>("Color", value, false);
            }
        }
        #endregion
        #region Property : ColorNull

        ///<summary>Gets / sets the Nullable 'Color' property.
        ///<para>Returns null if underlying data is DBNull. Sets DBNull if null is provided for non value types (numeric, bool, datetime) value types, otherwise null reference is set.</para>
        ///</summary>
        public virtual Int32? ColorNull
        {
            get
            {
                // Returns null when the column holds DBNull; otherwise it reads through Color.
                // Example: DBNull gives null, and a stored 255 gives 255.
                return Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, () =>
                {
                    object val = Row["Color"];
                    if (val == DBNull.Value) 
                        return null; 
                    else 
                        return Color;
                }  );
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Null writes DBNull straight into the row. Any other value goes through the
                    // Color setter and SetRowValue.
                    if (value == null)
                        Row["Color"] = DBNull.Value;
                    else
                        Color = (Int32)value;
                }  );
            }
        }
        #endregion

        #region Property : Font

        ///<summary>Gets / sets the 'Font' property.<br /><br />Mapped to column 'Font'; string(50); nullable.</summary>
        public virtual string Font
        {
            get
            {
                return GetRowValue<string>("Font", false);
            }
            set
            {
                SetRowValue<string>("Font", value, false);
            }
        }
        #endregion
        #region Property : Size

        ///<summary>Gets / sets the 'Size' property.<br /><br />Mapped to column 'Size'; double; nullable.</summary>
        public virtual double Size
        {
            get
            {
                return GetRowValue<double>("Size", false);
            }
            set
            {
                SetRowValue<double>("Size", value, false);
            }
        }
        #endregion
        #region Property : SizeNull

        ///<summary>Gets / sets the Nullable 'Size' property.
        ///<para>Returns null if underlying data is DBNull. Sets DBNull if null is provided for non value types (numeric, bool, datetime) value types, otherwise null reference is set.</para>
        ///</summary>
        public virtual double? SizeNull
        {
            get
            {
                // Same pattern as ColorNull: DBNull gives null, and a stored 12.5 gives 12.5 via
                // Size.
                return Context.EntityObjectLock.PerformUsingReadLock<double?>(emap.TableName, () =>
                {
                    object val = Row["Size"];
                    if (val == DBNull.Value) 
                        return null; 
                    else 
                        return Size;
                }  );
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Null clears the column to DBNull under the write lock; other values pass
                    // through the Size setter.
                    if (value == null)
                        Row["Size"] = DBNull.Value;
                    else
                        Size = (double)value;
                }  );
            }
        }
        #endregion
        #region Property : UserDefined

        ///<summary>Gets / sets the 'UserDefined' property.<br /><br />Mapped to column 'UserDefined'; short; not null.</summary>
        public virtual Int16 UserDefined
        {
            get
            {
                return GetRowValue<Int16>("UserDefined", true);
            }
            set
            {
                SetRowValue<Int16>("UserDefined", value, true);
            }
        }
        #endregion
        #region Property : LastModifiedByUid

        ///<summary>Gets / sets the 'LastModifiedByUid' property.<br /><br />Mapped to column 'LastModifiedByUid'; unidentifier; nullable.</summary>
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }
        #endregion
        #region Property : LastModifiedDate

        ///<summary>Gets / sets the 'LastModifiedDate' property.<br /><br />Mapped to column 'LastModifiedDate'; datetime; not null.</summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                // The stored value is treated as UTC and converted to local time. Example: a
                // stored 12:00 read on a machine at UTC+2 returns 14:00. DateTime.MinValue is
                // returned unconverted, so an unset date stays MinValue.
                DateTime d = GetRowValue<DateTime>("LastModifiedDate", true);
                
                if ( d != DateTime.MinValue)
                    return d.ToLocalTime();

                return d;
            }
            set
            {
                // MinValue is stored as is; any other value is converted to UTC first. A value
                // whose Kind is Local or Unspecified is taken as local time, so 14:00 at UTC+2 is
                // stored as 12:00.
                DateTime d = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                SetRowValue<DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true);
            }
        }
        #endregion

        #region Property : ChargeTicketSO
		/// <summary>
		/// Mapped to column ChargeTicketSOUid
        /// If underlying value in data is DBNull, then null reference is returned.
		/// </summary>
        public virtual ListChargeTicketSO ChargeTicketSO
        {
            get 
            {
                // Only the column read happens under the read lock. GetRelatedObject runs after
                // the lock is released, and DBNull short-circuits to null.
                object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["ChargeTicketSOUid"];
                }  );
                return id == DBNull.Value ? null : (ListChargeTicketSO)this.GetRelatedObject("ListChargeTicketSO", id);
            }
            set
            {
                // The foreign-key column is written from the related object's key column of the
                // same name.
                SetRelatedObject(value, "ChargeTicketSOUid", "ChargeTicketSOUid");
            }
        }
		#endregion
        #region Property : ChargeTicketSOPreferred
		/// <summary>
		/// Perferred loading of ChargeTicketSO.
        /// It will first try to load it from cache, if failed then it will try from database.
		/// <br />Mapped to column ChargeTicketSOUid
        /// <para>If value is DBNull in data then, null reference is returned.</para>
		/// </summary>
        public virtual ListChargeTicketSO ChargeTicketSOPreferred
        {
            get 
            {
                // Unlike ChargeTicketSO, the lookup uses Context.GetObjectFromTable and runs
                // entirely inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object val = Row["ChargeTicketSOUid"];
                    return val == DBNull.Value ? null : Context.GetObjectFromTable<ListChargeTicketSO>(val);
                }  );
            }
            set
            {
                SetRelatedObject(value, "ChargeTicketSOUid", "ChargeTicketSOUid");
            }
        }
		#endregion

        #region Property : ProcedureCategory
		/// <summary>
		/// Mapped to column ProcedureCategoryUid
        /// If underlying value in data is DBNull, then null reference is returned.
		/// </summary>
        public virtual ListProcedureCategory ProcedureCategory
        {
            get 
            {
                object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["ProcedureCategoryUid"];
                }  );
                // Same pattern as ChargeTicketSO, using the ProcedureCategoryUid column and the
                // ListProcedureCategory type.
                return id == DBNull.Value ? null : (ListProcedureCategory)this.GetRelatedObject("ListProcedureCategory", id);
            }
            set
            {
                SetRelatedObject(value, "ProcedureCategoryUid", "ProcedureCategoryUid");
            }
        }
		#endregion
        #region Property : ProcedureCategoryPreferred
		/// <summary>
		/// Perferred loading of ProcedureCategory.
        /// It will first try to load it from cache, if failed then it will try from database.
		/// <br />Mapped to column ProcedureCategoryUid
        /// <para>If value is DBNull in data then, null reference is returned.</para>
		/// </summary>
        public virtual ListProcedureCategory ProcedureCategoryPreferred
        {
            get 
            {
                // Like ChargeTicketSOPreferred, the DBNull check and the table lookup both happen
                // under the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object val = Row["ProcedureCategoryUid"];
                    return val == DBNull.Value ? null : Context.GetObjectFromTable<ListProcedureCategory>(val);
                }  );
            }
            set
            {
                SetRelatedObject(value, "ProcedureCategoryUid", "ProcedureCategoryUid");
            }
        }
		#endregion

        #region Property : RelChargeTicketSORelChargeTicketCategorySO
        /// <summary>
        /// Related RelChargeTicketSO objects.
        /// </summary>
        public RelChargeTicketSORelation RelChargeTicketSORelChargeTicketCategorySO
        {
            get
            {
                return _RelChargeTicketSORelChargeTicketCategorySO;
            }
        }
        #endregion

        #region method : IsDBNullValue(string propName)
        /// <summary>
        /// true if the property is set to DBNull
        /// </summary>
        /// <param name="propName">property to check</param>
        public override bool IsDBNullValue(string propName)
        {
            // Each known column is compared with DBNull under the read lock. Unknown names,
            // including relation names, return false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelChargeTicketCategorySOUid": 
                        return Row["RelChargeTicketCategorySOUid"] == DBNull.Value;
                    case "ChargeTicketSOUid": 
                        return Row["ChargeTicketSOUid"] == DBNull.Value;
                    case "ProcedureCategoryUid": 
                        return Row["ProcedureCategoryUid"] == DBNull.Value;
                    case "DisplayOrder": 
                        return Row["DisplayOrder"] == DBNull.Value;
                    case "Color": 
                        return Row["Color"] == DBNull.Value;
                    case "Font": 
                        return Row["Font"] == DBNull.Value;
                    case "Size": 
                        return Row["Size"] == DBNull.Value;
                    case "UserDefined": 
                        return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid": 
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": 
                        return Row["LastModifiedDate"] == DBNull.Value;

                }
                return false;
            }   );
        }
        #endregion

        /// <summary>
        /// Only the key, DisplayOrder and UserDefined are checked, and without taking the lock. The
        /// constructor defaults all three, so a new object is complete unless one is later set to
        /// DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get 
            {
                if (Row["RelChargeTicketCategorySOUid"] == DBNull.Value) return false;
                if (Row["DisplayOrder"] == DBNull.Value) return false;
                if (Row["UserDefined"] == DBNull.Value) return false;
                return true;
            }
        }


        /// <summary>
        /// The Guid columns other than LastModifiedByUid's peers are returned straight from their
        /// getters with no DBNull check; this includes LastModifiedByUid even though it is
        /// nullable. The other value columns return null for DBNull and the boxed value otherwise.
        /// Relation names return the parent objects, and unknown names go to the base class. The
        /// Row reads in this method are not under the lock.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelChargeTicketCategorySOUid":
                    return this.RelChargeTicketCategorySOUid;
                case "ChargeTicketSOUid":
                    return this.ChargeTicketSOUid;
                case "ProcedureCategoryUid":
                    return this.ProcedureCategoryUid;
                case "DisplayOrder":
                {
                    if (Row["DisplayOrder"] == DBNull.Value) return null;
                    return this.DisplayOrder;
                }
                case "Color":
                {
                    if (Row["Color"] == DBNull.Value) return null;
                    return this.Color;
                }
                case "Font":
                {
                    if (Row["Font"] == DBNull.Value) return null;
                    return this.Font;
                }
                case "Size":
                {
                    if (Row["Size"] == DBNull.Value) return null;
                    return this.Size;
                }
                case "UserDefined":
                {
                    if (Row["UserDefined"] == DBNull.Value) return null;
                    return this.UserDefined;
                }
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                {
                    // A non-null date comes back through the getter, so it is in local time.
                    if (Row["LastModifiedDate"] == DBNull.Value) return null;
                    return this.LastModifiedDate;
                }
                case "ChargeTicketSO":
                    return this.ChargeTicketSO;
                case "ProcedureCategory":
                    return this.ProcedureCategory;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// For the four Guid columns, null becomes Guid.Empty, so they are never set to DBNull
        /// here. For the other columns, null writes DBNull under the write lock, and any other
        /// value is converted and passed to the typed setter. Example: "DisplayOrder" with int 3 or
        /// string "3" stores 3, while 40000 makes Convert.ChangeType throw OverflowException for
        /// Int16.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelChargeTicketCategorySOUid":
                    // A null value is replaced by Guid.Empty before conversion.
                    this.RelChargeTicketCategorySOUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "ChargeTicketSOUid":
                    this.ChargeTicketSOUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "ProcedureCategoryUid":
                    this.ProcedureCategoryUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "DisplayOrder":
                {
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
                           return;
                    }
                    this.DisplayOrder = (Int16) Convert.ChangeType(value, typeof(Int16));
                    return;
                }
                case "Color":
                {
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Color"] = DBNull.Value);
                           return;
                    }
                    this.Color = (Int32) Convert.ChangeType(value, typeof(Int32));
                    return;
                }
                case "Font":
                {
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Font"] = DBNull.Value);
                           return;
                    }
                    this.Font = (String) Convert.ChangeType(value, typeof(String));
                    return;
                }
                case "Size":
                {
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Size"] = DBNull.Value);
                           return;
                    }
                    this.Size = (double) Convert.ChangeType(value, typeof(double));
                    return;
                }
                case "UserDefined":
                {
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                           return;
                    }
                    this.UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
                    return;
                }
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "LastModifiedDate":
                {
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                           return;
                    }
                    // Going through the property setter means the date is converted to UTC before
                    // it is stored.
                    this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    return;
                }
                // Any other name, relation names included, is handed to the base class.
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }
    }
}
