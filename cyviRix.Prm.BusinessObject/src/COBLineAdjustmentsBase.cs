/*
 * Maps one row of a COBLineAdjustments table to a typed entity, and adds a relation collection and
 * a factory built on the Neo framework. The entity reads and writes columns of its DataRow, either
 * through GetRowValue/SetRowValue or directly under the context's per-table read or write lock
 * keyed by emap.TableName. It turns foreign-key Guid columns into related objects by type or
 * relation name. Quantity and LiabilityOwner get ...Null companions, and GetProperty/SetProperty
 * give string-keyed access that maps nulls to DBNull or Guid.Empty. The relation class hands out
 * new read-only, sorted or filtered lists of a parent's children, while the factory creates,
 * reloads and queries instances by Guid key, qualifier or stored procedure name.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Collections;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for one adjustment row. Every accessor works on the DataRow held by the base
    /// EntityObject, and most of them lock on emap.TableName, so access to rows of the same table
    /// is coordinated through one lock per table name.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class COBLineAdjustmentsBase : EntityObject<COBLineAdjustments>
    {
        /// <summary>
        /// Wraps an existing DataRow for aContext. Defaults are filled only for a newly created
        /// object (IsCreated), and only into columns that are still DBNull, so values already put
        /// in the row are kept.
        /// </summary>
        public COBLineAdjustmentsBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if(this.IsCreated)
            {
                // The two checks and writes run under a single write lock on the table name, so
                // they form one step against other code using the same lock.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["COBLineAdjustmentsUid"] == DBNull.Value) Row["COBLineAdjustmentsUid"] = Guid.NewGuid();
                    // The timestamp is stored in UTC; the LastModifiedDate getter converts it to
                    // local time on read.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Registers the seven relations this entity navigates, each with the relation info its
            // entity map holds under the same name; GetProperty accepts the same seven names.
            AddRelation("Transaction", base.EntityMap.GetRelationInfo("Transaction"));
            AddRelation("COBClaimDetail", base.EntityMap.GetRelationInfo("COBClaimDetail"));
            AddRelation("CreditType", base.EntityMap.GetRelationInfo("CreditType"));
            AddRelation("Deposit", base.EntityMap.GetRelationInfo("Deposit"));
            AddRelation("GroupCodeERACode", base.EntityMap.GetRelationInfo("GroupCodeERACode"));
            AddRelation("ReasonCodeERACode", base.EntityMap.GetRelationInfo("ReasonCodeERACode"));
            AddRelation("SuperbillProcedure", base.EntityMap.GetRelationInfo("SuperbillProcedure"));
        }

        #region Properties

        /// <summary>
        /// Primary key column, required by IsComplete; the constructor assigns a new Guid when a
        /// created row has none, and the factory creates and finds objects by a single Guid key.
        /// </summary>
        public virtual System.Guid COBLineAdjustmentsUid
        {
            get { return GetRowValue<System.Guid>("COBLineAdjustmentsUid", false); }
            // The third SetRowValue argument is true for this column, the other columns IsComplete
            // requires, and LastModifiedDate; it is false for every optional column.
            set { SetRowValue<System.Guid>("COBLineAdjustmentsUid", value, true); }
        }

        /// <summary>
        /// Foreign key behind the COBClaimDetail accessors; IsComplete needs it set.
        /// </summary>
        public virtual System.Guid COBClaimDetailUid
        {
            get { return GetRowValue<System.Guid>("COBClaimDetailUid", false); }
            set { SetRowValue<System.Guid>("COBClaimDetailUid", value, true); }
        }

        public virtual System.Guid SuperbillProcedureUid
        {
            get { return GetRowValue<System.Guid>("SuperbillProcedureUid", false); }
            set { SetRowValue<System.Guid>("SuperbillProcedureUid", value, true); }
        }

        /// <summary>
        /// DepositUid, CreditTypeUid and TransactionUid are optional foreign keys: IsComplete does
        /// not check them and their setters pass false as the flag.
        /// </summary>
        public virtual System.Guid DepositUid
        {
            get { return GetRowValue<System.Guid>("DepositUid", false); }
            set { SetRowValue<System.Guid>("DepositUid", value, false); }
        }

        public virtual System.Guid CreditTypeUid
        {
            get { return GetRowValue<System.Guid>("CreditTypeUid", false); }
            set { SetRowValue<System.Guid>("CreditTypeUid", value, false); }
        }

        public virtual System.Guid TransactionUid
        {
            get { return GetRowValue<System.Guid>("TransactionUid", false); }
            set { SetRowValue<System.Guid>("TransactionUid", value, false); }
        }

        /// <summary>
        /// GroupCodeERACodeUid and ReasonCodeERACodeUid both point at ListERACode rows, matched on
        /// that type's ERACodeUid column in the relation setters below.
        /// </summary>
        public virtual System.Guid GroupCodeERACodeUid
        {
            get { return GetRowValue<System.Guid>("GroupCodeERACodeUid", false); }
            set { SetRowValue<System.Guid>("GroupCodeERACodeUid", value, true); }
        }

        public virtual System.Guid ReasonCodeERACodeUid
        {
            get { return GetRowValue<System.Guid>("ReasonCodeERACodeUid", false); }
            set { SetRowValue<System.Guid>("ReasonCodeERACodeUid", value, true); }
        }

        public virtual System.Decimal Amount
        {
            // Amount and LastModifiedDate are the only getters here that pass true as the second
            // GetRowValue argument; Amount is also required by IsComplete.
            get { return GetRowValue<System.Decimal>("Amount", true); }
            set { SetRowValue<System.Decimal>("Amount", value, true); }
        }

        /// <summary>
        /// Non-nullable view of Quantity; use QuantityNull to tell an empty column apart, which
        /// GetProperty also reports as null.
        /// </summary>
        public virtual System.Decimal Quantity
        {
            get { return GetRowValue<System.Decimal>("Quantity", false); }
            set { SetRowValue<System.Decimal>("Quantity", value, false); }
        }

        /// <summary>
        /// Nullable view of the Quantity column: DBNull reads as null, and setting null writes
        /// DBNull straight into the row instead of going through SetRowValue. A non-null value is
        /// passed to the Quantity setter while the table write lock is held.
        /// </summary>
        public virtual System.Decimal? QuantityNull
        {
            get
            {
                // The DBNull test and the Quantity read happen under one read lock, so both see
                // the same state of the row.
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () => {
                    object val = Row["Quantity"];
                    if (val == DBNull.Value) return null;
                    else return Quantity;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) { Row["Quantity"] = DBNull.Value; }
                    else Quantity = value.Value;
                });
            }
        }

        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set { SetRowValue<System.String>("Notes", value, false); }
        }

        public virtual System.String StatementNote
        {
            get { return GetRowValue<System.String>("StatementNote", false); }
            set { SetRowValue<System.String>("StatementNote", value, false); }
        }

        /// <summary>
        /// Plain int view of LiabilityOwner; read LiabilityOwnerNull when an empty column must be
        /// told apart.
        /// </summary>
        public virtual System.Int32 LiabilityOwner
        {
            get { return GetRowValue<System.Int32>("LiabilityOwner", false); }
            set { SetRowValue<System.Int32>("LiabilityOwner", value, false); }
        }

        /// <summary>
        /// Same null mapping as QuantityNull: DBNull reads as null, null writes DBNull, and other
        /// values go through the LiabilityOwner setter under the write lock. Example: setting 3
        /// stores 3, while setting null leaves the column DBNull, which
        /// IsDBNullValue("LiabilityOwner") then reports as true.
        /// </summary>
        public virtual System.Int32? LiabilityOwnerNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Int32?>(emap.TableName, () => {
                    object val = Row["LiabilityOwner"];
                    if (val == DBNull.Value) return null;
                    else return LiabilityOwner;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) { Row["LiabilityOwner"] = DBNull.Value; }
                    else LiabilityOwner = value.Value;
                });
            }
        }

        /// <summary>
        /// Stored in UTC, handed out in local time. DateTime.MinValue is passed through unconverted
        /// both ways, so the empty sentinel keeps its value instead of being shifted by the local
        /// offset. Example: in a zone at UTC+2, a stored 10:00 reads back as 12:00, and setting
        /// 12:00 local stores 10:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get { DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); }
            // ToUniversalTime treats a value whose Kind is Unspecified as local time, and it
            // returns a Utc-kind value unchanged, so the Kind of the incoming value decides
            // whether an offset is applied.
            set { DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true); }
        }

        /// <summary>
        /// Not required by IsComplete; GetProperty returns this Guid without a DBNull check, as it
        /// does for the other Guid columns.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        #region Object Accessors

        /// <summary>
        /// Resolves the TransactionUid foreign key to an AR_Transaction. The key is read under the
        /// table read lock, then GetRelatedObject is called outside that lock with the type name. A
        /// DBNull key yields null without any lookup.
        /// </summary>
        public virtual AR_Transaction Transaction
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["TransactionUid"];});
                return ((fk == DBNull.Value) ? null : (AR_Transaction)GetRelatedObject("AR_Transaction", fk));
            }
            // SetRelatedObject receives the local column and the matching column on the related
            // type; here both are named TransactionUid.
            set { SetRelatedObject(value, "TransactionUid", "TransactionUid"); }
        }
        
        /// <summary>
        /// Alternative lookup that asks the context directly with LoadRules.Preferred and holds the
        /// read lock for the whole lookup, not just for the key read. Its setter is the same as
        /// Transaction's.
        /// </summary>
        public virtual AR_Transaction TransactionPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<AR_Transaction>(emap.TableName, () => {
                    object fk = Row["TransactionUid"];
                    if (fk != DBNull.Value)
                        return (AR_Transaction)this.Context.GetObjectFromTable<AR_Transaction>(fk, ObjectContext.LoadRules.Preferred);
                    return null;    
                });
            }
            set { SetRelatedObject(value, "TransactionUid", "TransactionUid"); }
        }

        /// <summary>
        /// Same two-step lookup as Transaction, against the COBClaimDetailUid key that IsComplete
        /// requires.
        /// </summary>
        public virtual COBClaimDetail COBClaimDetail
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["COBClaimDetailUid"];});
                return ((fk == DBNull.Value) ? null : (COBClaimDetail)GetRelatedObject("COBClaimDetail", fk));
            }
            set { SetRelatedObject(value, "COBClaimDetailUid", "COBClaimDetailUid"); }
        }
        
        /// <summary>
        /// Preferred-rule variant; like every ...Preferred getter here, it holds the read lock
        /// while the context loads the object.
        /// </summary>
        public virtual COBClaimDetail COBClaimDetailPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<COBClaimDetail>(emap.TableName, () => {
                    object fk = Row["COBClaimDetailUid"];
                    if (fk != DBNull.Value)
                        return (COBClaimDetail)this.Context.GetObjectFromTable<COBClaimDetail>(fk, ObjectContext.LoadRules.Preferred);
                    return null;    
                });
            }
            set { SetRelatedObject(value, "COBClaimDetailUid", "COBClaimDetailUid"); }
        }

        /// <summary>
        /// Resolves CreditTypeUid to a ListCreditType; the type name passed to GetRelatedObject
        /// differs from the property name.
        /// </summary>
        public virtual ListCreditType CreditType
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["CreditTypeUid"];});
                return ((fk == DBNull.Value) ? null : (ListCreditType)GetRelatedObject("ListCreditType", fk));
            }
            set { SetRelatedObject(value, "CreditTypeUid", "CreditTypeUid"); }
        }
        
        /// <summary>
        /// Preferred-rule variant of CreditType, returning null when CreditTypeUid is DBNull.
        /// </summary>
        public virtual ListCreditType CreditTypePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<ListCreditType>(emap.TableName, () => {
                    object fk = Row["CreditTypeUid"];
                    if (fk != DBNull.Value)
                        return (ListCreditType)this.Context.GetObjectFromTable<ListCreditType>(fk, ObjectContext.LoadRules.Preferred);
                    return null;    
                });
            }
            set { SetRelatedObject(value, "CreditTypeUid", "CreditTypeUid"); }
        }

        /// <summary>
        /// Resolves the optional DepositUid key to a Deposit, or null when the column is DBNull.
        /// </summary>
        public virtual Deposit Deposit
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["DepositUid"];});
                return ((fk == DBNull.Value) ? null : (Deposit)GetRelatedObject("Deposit", fk));
            }
            set { SetRelatedObject(value, "DepositUid", "DepositUid"); }
        }
        
        /// <summary>
        /// Preferred-rule variant of Deposit with the lookup done inside the read lock.
        /// </summary>
        public virtual Deposit DepositPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Deposit>(emap.TableName, () => {
                    object fk = Row["DepositUid"];
                    if (fk != DBNull.Value)
                        return (Deposit)this.Context.GetObjectFromTable<Deposit>(fk, ObjectContext.LoadRules.Preferred);
                    return null;    
                });
            }
            set { SetRelatedObject(value, "DepositUid", "DepositUid"); }
        }

        /// <summary>
        /// Group and reason codes both resolve through GetRelatedObject with the type name
        /// ListERACode; only the foreign-key column differs, so the two can point at different rows
        /// or at the same row of that list.
        /// </summary>
        public virtual ListERACode GroupCodeERACode
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["GroupCodeERACodeUid"];});
                return ((fk == DBNull.Value) ? null : (ListERACode)GetRelatedObject("ListERACode", fk));
            }
            // The related column is ERACodeUid on ListERACode, while the local column keeps its
            // role-specific name.
            set { SetRelatedObject(value, "GroupCodeERACodeUid", "ERACodeUid"); }
        }
        
        public virtual ListERACode GroupCodeERACodePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<ListERACode>(emap.TableName, () => {
                    object fk = Row["GroupCodeERACodeUid"];
                    if (fk != DBNull.Value)
                        return (ListERACode)this.Context.GetObjectFromTable<ListERACode>(fk, ObjectContext.LoadRules.Preferred);
                    return null;    
                });
            }
            set { SetRelatedObject(value, "GroupCodeERACodeUid", "ERACodeUid"); }
        }

        /// <summary>
        /// Same lookup as GroupCodeERACode, driven by the ReasonCodeERACodeUid column.
        /// </summary>
        public virtual ListERACode ReasonCodeERACode
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["ReasonCodeERACodeUid"];});
                return ((fk == DBNull.Value) ? null : (ListERACode)GetRelatedObject("ListERACode", fk));
            }
            set { SetRelatedObject(value, "ReasonCodeERACodeUid", "ERACodeUid"); }
        }
        
        public virtual ListERACode ReasonCodeERACodePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<ListERACode>(emap.TableName, () => {
                    object fk = Row["ReasonCodeERACodeUid"];
                    if (fk != DBNull.Value)
                        return (ListERACode)this.Context.GetObjectFromTable<ListERACode>(fk, ObjectContext.LoadRules.Preferred);
                    return null;    
                });
            }
            set { SetRelatedObject(value, "ReasonCodeERACodeUid", "ERACodeUid"); }
        }

        /// <summary>
        /// Resolves the required SuperbillProcedureUid key to a SuperbillProcedure, or null when it
        /// is DBNull.
        /// </summary>
        public virtual SuperbillProcedure SuperbillProcedure
        {
            get
            {
                object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return Row["SuperbillProcedureUid"];});
                return ((fk == DBNull.Value) ? null : (SuperbillProcedure)GetRelatedObject("SuperbillProcedure", fk));
            }
            set { SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid"); }
        }
        
        /// <summary>
        /// Preferred-rule variant of SuperbillProcedure with the lookup done inside the read lock.
        /// </summary>
        public virtual SuperbillProcedure SuperbillProcedurePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<SuperbillProcedure>(emap.TableName, () => {
                    object fk = Row["SuperbillProcedureUid"];
                    if (fk != DBNull.Value)
                        return (SuperbillProcedure)this.Context.GetObjectFromTable<SuperbillProcedure>(fk, ObjectContext.LoadRules.Preferred);
                    return null;    
                });
            }
            set { SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid"); }
        }

        #endregion

        #endregion

        #region Core
        
        /// <summary>
        /// Tests a column by its property name under one read lock. Names that are not columns of
        /// this entity, including relation names such as Deposit, return false here rather than
        /// being passed to the base class. Example: after QuantityNull = null,
        /// IsDBNullValue("Quantity") gives true.
        /// </summary>
        public override System.Boolean IsDBNullValue(System.String propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
                switch (propName)
                {
                    case "COBLineAdjustmentsUid": return Row["COBLineAdjustmentsUid"] == DBNull.Value;
                    case "COBClaimDetailUid": return Row["COBClaimDetailUid"] == DBNull.Value;
                    case "SuperbillProcedureUid": return Row["SuperbillProcedureUid"] == DBNull.Value;
                    case "DepositUid": return Row["DepositUid"] == DBNull.Value;
                    case "CreditTypeUid": return Row["CreditTypeUid"] == DBNull.Value;
                    case "TransactionUid": return Row["TransactionUid"] == DBNull.Value;
                    case "GroupCodeERACodeUid": return Row["GroupCodeERACodeUid"] == DBNull.Value;
                    case "ReasonCodeERACodeUid": return Row["ReasonCodeERACodeUid"] == DBNull.Value;
                    case "Amount": return Row["Amount"] == DBNull.Value;
                    case "Quantity": return Row["Quantity"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "StatementNote": return Row["StatementNote"] == DBNull.Value;
                    case "LiabilityOwner": return Row["LiabilityOwner"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    default: return false;
                }
            });
        }

        /// <summary>
        /// True only when the key and five other columns (claim detail, superbill procedure, group
        /// code, reason code and amount) hold values; the optional keys, notes, quantity, liability
        /// owner and audit columns may stay DBNull.
        /// </summary>
        public override Boolean IsComplete
        { 
            get { return Row["COBLineAdjustmentsUid"] != DBNull.Value
                    && Row["COBClaimDetailUid"] != DBNull.Value
                    && Row["SuperbillProcedureUid"] != DBNull.Value
                    && Row["GroupCodeERACodeUid"] != DBNull.Value
                    && Row["ReasonCodeERACodeUid"] != DBNull.Value
                    && Row["Amount"] != DBNull.Value
                ; }
        }

        /// <summary>
        /// String-keyed read. Guid columns return their typed property directly, while the other
        /// columns return null for DBNull, so callers see empty values as null. Relation names
        /// return the related object through the non-Preferred accessors, and unknown names go to
        /// the base class.
        /// </summary>
        public override System.Object GetProperty(System.String propName)
        { 
            switch (propName)
            {
               case "COBLineAdjustmentsUid": return COBLineAdjustmentsUid;
               case "COBClaimDetailUid": return COBClaimDetailUid;
               case "SuperbillProcedureUid": return SuperbillProcedureUid;
               case "DepositUid": return DepositUid;
               case "CreditTypeUid": return CreditTypeUid;
               case "TransactionUid": return TransactionUid;
               case "GroupCodeERACodeUid": return GroupCodeERACodeUid;
               case "ReasonCodeERACodeUid": return ReasonCodeERACodeUid;
               // The (object) cast boxes the value so both branches of the conditional share the
               // type object.
               case "Amount": return (Row["Amount"] == DBNull.Value) ? null : (object)Amount;
               case "Quantity": return (Row["Quantity"] == DBNull.Value) ? null : (object)Quantity;
               case "Notes": return (Row["Notes"] == DBNull.Value) ? null : Notes;
               case "StatementNote": return (Row["StatementNote"] == DBNull.Value) ? null : StatementNote;
               case "LiabilityOwner": return (Row["LiabilityOwner"] == DBNull.Value) ? null : (object)LiabilityOwner;
               // A non-null LastModifiedDate comes back in local time through its property.
               case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
               case "LastModifiedByUid": return LastModifiedByUid;
               case "Transaction": return Transaction;
               case "COBClaimDetail": return COBClaimDetail;
               case "CreditType": return CreditType;
               case "Deposit": return Deposit;
               case "GroupCodeERACode": return GroupCodeERACode;
               case "ReasonCodeERACode": return ReasonCodeERACode;
               case "SuperbillProcedure": return SuperbillProcedure;
               default: return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// String-keyed write, the mirror of GetProperty. A null for a Guid column stores
        /// Guid.Empty through the property, not DBNull; a null for any other column writes DBNull
        /// directly under the table write lock. Non-null values are converted with
        /// Convert.ChangeType before they reach the typed setter.
        /// </summary>
        public override void SetProperty(System.String propName, System.Object value)
        {
            switch (propName)
            {
                case "COBLineAdjustmentsUid":
                    // Guid does not implement IConvertible, so Convert.ChangeType here succeeds
                    // only when value is already a Guid; a string, even a Guid's text form, throws
                    // InvalidCastException.
                    COBLineAdjustmentsUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                case "COBClaimDetailUid":
                    COBClaimDetailUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                case "SuperbillProcedureUid":
                    SuperbillProcedureUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                case "DepositUid":
                    DepositUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                case "CreditTypeUid":
                    CreditTypeUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                case "TransactionUid":
                    TransactionUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                case "GroupCodeERACodeUid":
                    GroupCodeERACodeUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                case "ReasonCodeERACodeUid":
                    ReasonCodeERACodeUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                case "Amount":
                    // The lambda returns the assignment's result only to fit the generic
                    // PerformUsingWriteLock<object> overload; that return value is discarded.
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Amount"] = DBNull.Value; }); }
                    else Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
                    break;
                case "Quantity":
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Quantity"] = DBNull.Value; }); }
                    else Quantity = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
                    break;
                case "Notes":
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); }
                    else Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "StatementNote":
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["StatementNote"] = DBNull.Value; }); }
                    else StatementNote = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "LiabilityOwner":
                    // Convert.ChangeType to Int32 throws FormatException for non-numeric strings
                    // and OverflowException for values outside Int32 range; for example, the
                    // string "7" becomes 7.
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LiabilityOwner"] = DBNull.Value; }); }
                    else LiabilityOwner = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate setter, so it is
                    // converted to UTC before storage unless it is DateTime.MinValue.
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); }
                    else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = value == null ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;
                // Unknown names fall through to the base class, and so do the relation names that
                // GetProperty accepts, since none of them has a case here.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion
        
    }

    #region Relational struct(s)

    /// <summary>
    /// Provides a strongly typed relation of COBLineAdjustments objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class COBLineAdjustmentsRelation : Neo.Framework.ObjectRelationBase<COBLineAdjustments>
    {

        /// <summary>
        /// Binds to the named relation of the owning entity eo; the base class holds the
        /// membership, and this class only adds typed copies of it.
        /// </summary>
        public COBLineAdjustmentsRelation(Neo.Core.IEntityObject eo, String aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Overload that also passes System.Data.Rule values for updates and deletes on to the base
        /// relation.
        /// </summary>
        public COBLineAdjustmentsRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Builds a new list through the entity map factory and fills it with
        /// CopyToListAndMakeReadOnly, so each call returns a separate list.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> GetReadOnlyList()
        {
            IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> newlist= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.COBLineAdjustments>();
            this.CopyToListAndMakeReadOnly(newlist);
            return newlist;
        }

        /// <summary>
        /// Copies the members into a new list sorted by one property name in the given direction;
        /// each call builds a fresh list.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> GetSortedList(String propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> newlist= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.COBLineAdjustments>();
            this.CopyToListAndSort(newlist, propName, dir);
            return newlist;
        }

        /// <summary>
        /// Multi-key sort: the same copy-then-sort, with the property names applied in the order
        /// given.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> newlist= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.COBLineAdjustments>();
            this.CopyToListAndSort(newlist, propertyNames, dir);
            return newlist;
        }
        
        /// <summary>
        /// Same copy-then-sort, but the order comes entirely from the supplied non-generic
        /// IComparer.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> newlist= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.COBLineAdjustments>();
            this.CopyToListAndSort(newlist, comparer);
            return newlist;
        }
        
        /// <summary>
        /// Filters through the base relation with a qualifier format and its parameters, then casts
        /// the result to the typed list; the cast throws if the base returns a list of another
        /// type.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments>)base.Find(qualifierFormat, parameters);
        }
    }

    #endregion

    #region Factory

    /// <summary>
    /// Provides the class that creates, finds or replaces instances of the COBLineAdjustments objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class COBLineAdjustmentsFactory : Neo.Framework.ObjectFactoryTable<COBLineAdjustments>
    {
        /// <summary>
        /// Factory bound to one ObjectContext; every method below delegates to the base table
        /// factory or to that context.
        /// </summary>
        public COBLineAdjustmentsFactory(Neo.Core.ObjectContext context)
            : base(context)
        {
        }

        public COBLineAdjustments CreateObject(System.Guid pkvalue)
        {
            // Wraps the single Guid key in the one-element key array the base expects.
            return base.CreateObject(new Object[]{pkvalue});
        }

        public COBLineAdjustments ReplaceObject(System.Guid arg0)
        {
            // Calls base.ReloadObject with the key, so the result comes from a reload rather than
            // from a plain find.
            return base.ReloadObject(new Object[]{arg0});
        }
        
        public COBLineAdjustments FindObject(System.Guid arg0)
        {
            // Looks up one object by its single Guid key through the base factory.
            return base.FindObject(new Object[]{arg0});
        }

        public IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> Find(string qualifierFormat, params object[] parameters)
        {
            // The Qualifier is built from the format and its parameters first, so a malformed
            // format fails in Qualifier.Format before any search.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> FetchEntityList(String sSPName, params Object[] args)
        {
            // Runs the named stored procedure with args through FindStoredProcedure and casts the
            // result to the typed list.
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> FindAllObjects()
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments>)base.FindAllObjects();
        }

        public IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> ReplaceEntityList(String sSPName, params Object[] args)
        {
            // Unlike FetchEntityList, this goes through the context's ReplaceEntityList for the
            // stored procedure.
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments> FindWithLimit(System.Int32 limit, string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier the same way as Find, then passes limit with it to
            // base.FindWithLimit.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.COBLineAdjustments>)base.FindWithLimit(limit, q);
        }
    }
    #endregion

}
