using System;
using System.Data;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewStatementLineItem_MainAccountBase : EntityObject<ViewStatementLineItem_MainAccount>
    {
         /// <summary>
         /// The row and context are passed to the base class, which owns them; this type only reads
         /// and writes columns of that row.
         /// </summary>
         public ViewStatementLineItem_MainAccountBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // The IsCreated branch is empty, so a new row and an existing one are set up the same
            // way.
            if (this.IsCreated) { }
        }

        #region emap.P_FinancialCenterUid
        public virtual Guid FinancialCenterUid
        {
            get { return GetRowValue<Guid>(emap.P_FinancialCenterUid, false); }
            set { SetRowValue<Guid>(emap.P_FinancialCenterUid, value, false); }
        }
		#endregion

		#region emap.P_ItemUid
		public virtual Guid ItemUid
        {
            get { return GetRowValue<Guid>(emap.P_ItemUid, false); }
            set { SetRowValue<Guid>(emap.P_ItemUid, value, false); }
        }
		#endregion

		#region emap.P_RPUid
		public virtual Guid RPUid
        {
            get { return GetRowValue<Guid>(emap.P_RPUid, false); }
            set { SetRowValue<Guid>(emap.P_RPUid, value, true); }
        }
		#endregion

		#region emap.P_Type
		public virtual string Type
        {
            get { return GetRowValue<string>(emap.P_Type, true); }
            set { SetRowValue<string>(emap.P_Type, value, true); }
        }
		#endregion

		#region emap.P_DisplayOrder
		public virtual int DisplayOrder
        {
            get { return GetRowValue<int>(emap.P_DisplayOrder, true); }
            set { SetRowValue<int>(emap.P_DisplayOrder, value, true); }
        }
		#endregion

		#region emap.P_PatientName
		public virtual string PatientName
        {
            get { return GetRowValue<string>(emap.P_PatientName, false); }
            set { SetRowValue<string>(emap.P_PatientName, value, false); }
        }
		#endregion

		#region emap.P_RenderingProviderName
		public virtual string RenderingProviderName
        {
            get { return GetRowValue<string>(emap.P_RenderingProviderName, false); }
            set { SetRowValue<string>(emap.P_RenderingProviderName, value, false); }
        }
		#endregion

		#region emap.P_AccountID
		public virtual string AccountID
        {
            get { return GetRowValue<string>(emap.P_AccountID, false); }
            set { SetRowValue<string>(emap.P_AccountID, value, false); }
        }
		#endregion

		#region emap.P_SuperbillID
		public virtual string SuperbillID
        {
            get { return GetRowValue<string>(emap.P_SuperbillID, false); }
            set { SetRowValue<string>(emap.P_SuperbillID, value, false); }
        }
		#endregion

		#region emap.P_SuperbillUid
		public virtual Guid SuperbillUid
        {
            get { return GetRowValue<Guid>(emap.P_SuperbillUid, false); }
            set { SetRowValue<Guid>(emap.P_SuperbillUid, value, true); }
        }
		#endregion

		#region emap.P_ReferralSourceName
		public virtual string ReferralSourceName
        {
            get { return GetRowValue<string>(emap.P_ReferralSourceName, false); }
            set { SetRowValue<string>(emap.P_ReferralSourceName, value, false); }
        }
		#endregion

		#region emap.P_SuperbillDate
		public virtual NeoDate SuperbillDate
        {
            get { return GetRowValue<NeoDate>(emap.P_SuperbillDate, false); }
            // The NeoDate is stored through its DateTime value, so only what DateTime holds
            // reaches the row.
            set { SetRowValue<NeoDate>(emap.P_SuperbillDate, value.DateTime, true); } 
        }
		#endregion

		#region emap.P_ItemDate
		public virtual NeoDate ItemDate
        {
            get { return GetRowValue<NeoDate>(emap.P_ItemDate, false); }
            set { SetRowValue<NeoDate>(emap.P_ItemDate, value.DateTime, false); } 
        }
		#endregion

		#region emap.P_CreditGroupUid
		public virtual Guid CreditGroupUid
        {
            get { return GetRowValue<Guid>(emap.P_CreditGroupUid, false); }
            set { SetRowValue<Guid>(emap.P_CreditGroupUid, value, false); }
        }
		#endregion

		#region emap.P_IsPayment
		public virtual int IsPayment
        {
            get { return GetRowValue<int>(emap.P_IsPayment, true); }
            set { SetRowValue<int>(emap.P_IsPayment, value, true); }
        }
		#endregion

		#region emap.P_CreditUid
		public virtual Guid CreditUid
        {
            get { return GetRowValue<Guid>(emap.P_CreditUid, false); }
            set { SetRowValue<Guid>(emap.P_CreditUid, value, false); }
        }
		#endregion

		#region emap.P_CreditSubOrder
		public virtual int CreditSubOrder
        {
            get { return GetRowValue<int>(emap.P_CreditSubOrder, true); }
            set { SetRowValue<int>(emap.P_CreditSubOrder, value, true); }
        }
		#endregion

		#region emap.P_WhoPaid
		public virtual string WhoPaid
        {
            get { return GetRowValue<string>(emap.P_WhoPaid, false); }
            set { SetRowValue<string>(emap.P_WhoPaid, value, false); }
        }
		#endregion

		#region emap.P_Description
		public virtual string Description
        {
            get { return GetRowValue<string>(emap.P_Description, false); }
            set { SetRowValue<string>(emap.P_Description, value, false); }
        }
		#endregion

		#region emap.P_Charge
		public virtual decimal Charge
        {
            get { return GetRowValue<decimal>(emap.P_Charge, false); }
            set { SetRowValue<decimal>(emap.P_Charge, value, false); }
        }

        /// <summary>
        /// Nullable view of Charge: null means the column is DBNull, so a missing charge can be
        /// told apart from a charge of 0.
        /// </summary>
        public virtual decimal? ChargeNull
        {
            get 
            {
                // The DBNull test and the typed read happen inside one read lock, so a concurrent
                // write cannot land between them and leave the null check stale.
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
                        () => 
                        {
                            object v= Row[emap.P_Charge];
                            if (v == DBNull.Value) return null;
                            return Charge;
                        });
            }
            set 
            {
                // A null clears the column to DBNull; any other value goes through the typed
                // Charge setter, which runs while this write lock is still held.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => 
                    {
                        if (value == null) { Row[emap.P_Charge] = System.DBNull.Value; }
                        else Charge = value.Value;
                    });
            }
        }
		#endregion

		#region emap.P_Insurance
		public virtual decimal Insurance
        {
            get { return GetRowValue<decimal>(emap.P_Insurance, false); }
            set { SetRowValue<decimal>(emap.P_Insurance, value, false); }
        }

        /// <summary>
        /// Nullable view of Insurance, with the same DBNull-to-null rule and locking as ChargeNull.
        /// </summary>
        public virtual decimal? InsuranceNull
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
                        () => 
                        {
                            object v= Row[emap.P_Insurance];
                            if (v == DBNull.Value) return null;
                            return Insurance;
                        });
            }
            set 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => 
                    {
                        if (value == null) { Row[emap.P_Insurance] = System.DBNull.Value; }
                        else Insurance = value.Value;
                    });
            }
        }
		#endregion

		#region emap.P_Patient
		public virtual decimal Patient
        {
            get { return GetRowValue<decimal>(emap.P_Patient, false); }
            set { SetRowValue<decimal>(emap.P_Patient, value, false); }
        }

        /// <summary>
        /// Nullable view of Patient, with the same DBNull-to-null rule and locking as ChargeNull.
        /// </summary>
        public virtual decimal? PatientNull
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
                        () => 
                        {
                            object v= Row[emap.P_Patient];
                            if (v == DBNull.Value) return null;
                            return Patient;
                        });
            }
            set 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => 
                    {
                        if (value == null) { Row[emap.P_Patient] = System.DBNull.Value; }
                        else Patient = value.Value;
                    });
            }
        }
		#endregion

		#region emap.P_Amount
		public virtual int Amount
        {
            get { return GetRowValue<int>(emap.P_Amount, true); }
            set { SetRowValue<int>(emap.P_Amount, value, true); }
        }
		#endregion

		#region emap.P_Age
		public virtual int Age
        {
            get { return GetRowValue<int>(emap.P_Age, true); }
            set { SetRowValue<int>(emap.P_Age, value, true); }
        }
		#endregion

		#region emap.P_SuperbillProcedureUid
		public virtual int SuperbillProcedureUid
        {
            get { return GetRowValue<int>(emap.P_SuperbillProcedureUid, false); }
            set { SetRowValue<int>(emap.P_SuperbillProcedureUid, value, false); }
        }

        /// <summary>
        /// Nullable view of SuperbillProcedureUid; null when the column is DBNull.
        /// </summary>
        public virtual int? SuperbillProcedureUidNull
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,
                        () => 
                        {
                            object v= Row[emap.P_SuperbillProcedureUid];
                            if (v == DBNull.Value) return null;
                            return SuperbillProcedureUid;
                        });
            }
            set 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => 
                    {
                        if (value == null) { Row[emap.P_SuperbillProcedureUid] = System.DBNull.Value; }
                        else SuperbillProcedureUid = value.Value;
                    });
            }
        }
		#endregion

		#region emap.P_TotalCharge
		public virtual int TotalCharge
        {
            get { return GetRowValue<int>(emap.P_TotalCharge, true); }
            set { SetRowValue<int>(emap.P_TotalCharge, value, true); }
        }
		#endregion

		#region emap.P_LastFiledDate
		public virtual NeoDate LastFiledDate
        {
            get { return GetRowValue<NeoDate>(emap.P_LastFiledDate, false); }
            set { SetRowValue<NeoDate>(emap.P_LastFiledDate, value.DateTime, false); } 
        }
		#endregion

		#region emap.P_ReferenceNumber
		public virtual string ReferenceNumber
        {
            get { return GetRowValue<string>(emap.P_ReferenceNumber, true); }
            set { SetRowValue<string>(emap.P_ReferenceNumber, value, true); }
        }
		#endregion

		#region emap.P_ReferringProviderName
		public virtual string ReferringProviderName
        {
            get { return GetRowValue<string>(emap.P_ReferringProviderName, true); }
            set { SetRowValue<string>(emap.P_ReferringProviderName, value, true); }
        }
		#endregion

		#region emap.P_InsuranacePlan
		public virtual string InsuranacePlan
        {
            get { return GetRowValue<string>(emap.P_InsuranacePlan, true); }
            set { SetRowValue<string>(emap.P_InsuranacePlan, value, true); }
        }
		#endregion

		#region emap.P_IsSuperBilCompleteBatch
		public virtual int IsSuperBilCompleteBatch
        {
            get { return GetRowValue<int>(emap.P_IsSuperBilCompleteBatch, true); }
            set { SetRowValue<int>(emap.P_IsSuperBilCompleteBatch, value, true); }
        }
		#endregion

		#region emap.P_CompleteBatch
		public virtual int CompleteBatch
        {
            get { return GetRowValue<int>(emap.P_CompleteBatch, false); }
            set { SetRowValue<int>(emap.P_CompleteBatch, value, false); }
        }

        /// <summary>
        /// Nullable view of CompleteBatch; null when the column is DBNull.
        /// </summary>
        public virtual int? CompleteBatchNull
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,
                        () => 
                        {
                            object v= Row[emap.P_CompleteBatch];
                            if (v == DBNull.Value) return null;
                            return CompleteBatch;
                        });
            }
            set 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => 
                    {
                        if (value == null) { Row[emap.P_CompleteBatch] = System.DBNull.Value; }
                        else CompleteBatch = value.Value;
                    });
            }
        }
		#endregion

		#region emap.P_DisplayOrder2
		public virtual int DisplayOrder2
        {
            get { return GetRowValue<int>(emap.P_DisplayOrder2, true); }
            set { SetRowValue<int>(emap.P_DisplayOrder2, value, true); }
        }
		#endregion

		#region Utility methods

		/// <summary>
		/// Reports whether the column behind propName is DBNull, using the Fields names that
		/// GetProperty and SetProperty also use.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole chain runs under one read lock on the table, so the DBNull check cannot
			// interleave with a writer. Only the clause whose field name equals propName can be
			// true; an unknown name yields false rather than an error.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				() => 
				{ 
					return ((propName == Fields.FinancialCenterUid && Row[emap.P_FinancialCenterUid] == DBNull.Value) ||
(propName == Fields.ItemUid && Row[emap.P_ItemUid] == DBNull.Value) ||
(propName == Fields.RPUid && Row[emap.P_RPUid] == DBNull.Value) ||
(propName == Fields.Type && Row[emap.P_Type] == DBNull.Value) ||
(propName == Fields.DisplayOrder && Row[emap.P_DisplayOrder] == DBNull.Value) ||
(propName == Fields.PatientName && Row[emap.P_PatientName] == DBNull.Value) ||
(propName == Fields.RenderingProviderName && Row[emap.P_RenderingProviderName] == DBNull.Value) ||
(propName == Fields.AccountID && Row[emap.P_AccountID] == DBNull.Value) ||
(propName == Fields.SuperbillID && Row[emap.P_SuperbillID] == DBNull.Value) ||
(propName == Fields.SuperbillUid && Row[emap.P_SuperbillUid] == DBNull.Value) ||
(propName == Fields.ReferralSourceName && Row[emap.P_ReferralSourceName] == DBNull.Value) ||
(propName == Fields.SuperbillDate && Row[emap.P_SuperbillDate] == DBNull.Value) ||
(propName == Fields.ItemDate && Row[emap.P_ItemDate] == DBNull.Value) ||
(propName == Fields.CreditGroupUid && Row[emap.P_CreditGroupUid] == DBNull.Value) ||
(propName == Fields.IsPayment && Row[emap.P_IsPayment] == DBNull.Value) ||
(propName == Fields.CreditUid && Row[emap.P_CreditUid] == DBNull.Value) ||
(propName == Fields.CreditSubOrder && Row[emap.P_CreditSubOrder] == DBNull.Value) ||
(propName == Fields.WhoPaid && Row[emap.P_WhoPaid] == DBNull.Value) ||
(propName == Fields.Description && Row[emap.P_Description] == DBNull.Value) ||
(propName == Fields.Charge && Row[emap.P_Charge] == DBNull.Value) ||
(propName == Fields.Insurance && Row[emap.P_Insurance] == DBNull.Value) ||
(propName == Fields.Patient && Row[emap.P_Patient] == DBNull.Value) ||
(propName == Fields.Amount && Row[emap.P_Amount] == DBNull.Value) ||
(propName == Fields.Age && Row[emap.P_Age] == DBNull.Value) ||
(propName == Fields.SuperbillProcedureUid && Row[emap.P_SuperbillProcedureUid] == DBNull.Value) ||
(propName == Fields.TotalCharge && Row[emap.P_TotalCharge] == DBNull.Value) ||
(propName == Fields.LastFiledDate && Row[emap.P_LastFiledDate] == DBNull.Value) ||
(propName == Fields.ReferenceNumber && Row[emap.P_ReferenceNumber] == DBNull.Value) ||
(propName == Fields.ReferringProviderName && Row[emap.P_ReferringProviderName] == DBNull.Value) ||
(propName == Fields.InsuranacePlan && Row[emap.P_InsuranacePlan] == DBNull.Value) ||
(propName == Fields.IsSuperBilCompleteBatch && Row[emap.P_IsSuperBilCompleteBatch] == DBNull.Value) ||
(propName == Fields.CompleteBatch && Row[emap.P_CompleteBatch] == DBNull.Value) ||
(propName == Fields.DisplayOrder2 && Row[emap.P_DisplayOrder2] == DBNull.Value));
				} );
		}

		/// <summary>
		/// True only when every column the entity treats as required holds a value.
		/// </summary>
		public override bool IsComplete
		{
			get
			{ 
					// Unlike IsDBNullValue, this reads the row without taking the read lock. It
					// requires fifteen columns to be non-null; FinancialCenterUid, ItemUid, the
					// names, Charge, Insurance, Patient, the dates other than SuperbillDate, and
					// CompleteBatch may stay DBNull.
					return ( Row[emap.P_RPUid] != DBNull.Value &&
Row[emap.P_Type] != DBNull.Value &&
Row[emap.P_DisplayOrder] != DBNull.Value &&
Row[emap.P_SuperbillUid] != DBNull.Value &&
Row[emap.P_SuperbillDate] != DBNull.Value &&
Row[emap.P_IsPayment] != DBNull.Value &&
Row[emap.P_CreditSubOrder] != DBNull.Value &&
Row[emap.P_Amount] != DBNull.Value &&
Row[emap.P_Age] != DBNull.Value &&
Row[emap.P_TotalCharge] != DBNull.Value &&
Row[emap.P_ReferenceNumber] != DBNull.Value &&
Row[emap.P_ReferringProviderName] != DBNull.Value &&
Row[emap.P_InsuranacePlan] != DBNull.Value &&
Row[emap.P_IsSuperBilCompleteBatch] != DBNull.Value &&
Row[emap.P_DisplayOrder2] != DBNull.Value);
			}
		}

		/// <summary>
		/// Name-based read used when the property is only known at run time; a DBNull column comes
		/// back as null instead of a default value.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Guid fields return their value with no DBNull check, so they never come back as null
			// here; every other field returns null when its column is DBNull, before the typed
			// getter is reached.
			switch(propName)
			{
                case Fields.FinancialCenterUid:
                    return this.FinancialCenterUid;
				case Fields.ItemUid:
                    return this.ItemUid;
				case Fields.RPUid:
                    return this.RPUid;
				case Fields.Type:
				    if (Row[emap.P_Type] == DBNull.Value) return null;
                    return this.Type;
				case Fields.DisplayOrder:
				    if (Row[emap.P_DisplayOrder] == DBNull.Value) return null;
                    return this.DisplayOrder;
				case Fields.PatientName:
				    if (Row[emap.P_PatientName] == DBNull.Value) return null;
                    return this.PatientName;
				case Fields.RenderingProviderName:
				    if (Row[emap.P_RenderingProviderName] == DBNull.Value) return null;
                    return this.RenderingProviderName;
				case Fields.AccountID:
				    if (Row[emap.P_AccountID] == DBNull.Value) return null;
                    return this.AccountID;
				case Fields.SuperbillID:
				    if (Row[emap.P_SuperbillID] == DBNull.Value) return null;
                    return this.SuperbillID;
				case Fields.SuperbillUid:
                    return this.SuperbillUid;
				case Fields.ReferralSourceName:
				    if (Row[emap.P_ReferralSourceName] == DBNull.Value) return null;
                    return this.ReferralSourceName;
				case Fields.SuperbillDate:
				    if (Row[emap.P_SuperbillDate] == DBNull.Value) return null;
                    return this.SuperbillDate;
				case Fields.ItemDate:
				    if (Row[emap.P_ItemDate] == DBNull.Value) return null;
                    return this.ItemDate;
				case Fields.CreditGroupUid:
                    return this.CreditGroupUid;
				case Fields.IsPayment:
				    if (Row[emap.P_IsPayment] == DBNull.Value) return null;
                    return this.IsPayment;
				case Fields.CreditUid:
                    return this.CreditUid;
				case Fields.CreditSubOrder:
				    if (Row[emap.P_CreditSubOrder] == DBNull.Value) return null;
                    return this.CreditSubOrder;
				case Fields.WhoPaid:
				    if (Row[emap.P_WhoPaid] == DBNull.Value) return null;
                    return this.WhoPaid;
				case Fields.Description:
				    if (Row[emap.P_Description] == DBNull.Value) return null;
                    return this.Description;
				case Fields.Charge:
				    if (Row[emap.P_Charge] == DBNull.Value) return null;
                    return this.Charge;
				case Fields.Insurance:
				    if (Row[emap.P_Insurance] == DBNull.Value) return null;
                    return this.Insurance;
				case Fields.Patient:
				    if (Row[emap.P_Patient] == DBNull.Value) return null;
                    return this.Patient;
				case Fields.Amount:
				    if (Row[emap.P_Amount] == DBNull.Value) return null;
                    return this.Amount;
				case Fields.Age:
				    if (Row[emap.P_Age] == DBNull.Value) return null;
                    return this.Age;
				case Fields.SuperbillProcedureUid:
				    if (Row[emap.P_SuperbillProcedureUid] == DBNull.Value) return null;
                    return this.SuperbillProcedureUid;
				case Fields.TotalCharge:
				    if (Row[emap.P_TotalCharge] == DBNull.Value) return null;
                    return this.TotalCharge;
				case Fields.LastFiledDate:
				    if (Row[emap.P_LastFiledDate] == DBNull.Value) return null;
                    return this.LastFiledDate;
				case Fields.ReferenceNumber:
				    if (Row[emap.P_ReferenceNumber] == DBNull.Value) return null;
                    return this.ReferenceNumber;
				case Fields.ReferringProviderName:
				    if (Row[emap.P_ReferringProviderName] == DBNull.Value) return null;
                    return this.ReferringProviderName;
				case Fields.InsuranacePlan:
				    if (Row[emap.P_InsuranacePlan] == DBNull.Value) return null;
                    return this.InsuranacePlan;
				case Fields.IsSuperBilCompleteBatch:
				    if (Row[emap.P_IsSuperBilCompleteBatch] == DBNull.Value) return null;
                    return this.IsSuperBilCompleteBatch;
				case Fields.CompleteBatch:
				    if (Row[emap.P_CompleteBatch] == DBNull.Value) return null;
                    return this.CompleteBatch;
				case Fields.DisplayOrder2:
				    if (Row[emap.P_DisplayOrder2] == DBNull.Value) return null;
                    return this.DisplayOrder2;
				default:
					// Any name not matched here, including one differing only in letter case,
					// falls through to the base class, because switch on string compares
					// ordinally.
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			// A null value clears the column to DBNull for every non-Guid field, taking the write
			// lock directly instead of going through the typed setter, because those setters take
			// a non-nullable type and cannot carry null.
			switch(propName)
			{
				case Fields.FinancialCenterUid:
                    // A null Guid is written as Guid.Empty, not DBNull, so after
                    // SetProperty(FinancialCenterUid, null) the column holds an empty Guid and
                    // IsDBNullValue reports false for it.
                    this.FinancialCenterUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case Fields.ItemUid:
                    this.ItemUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case Fields.RPUid:
                    // The RPUid setter passes true as the last argument while its getter passes
                    // false; this differs from the plain Guid fields above it.
                    this.RPUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case Fields.Type:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_Type] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // Convert.ChangeType throws InvalidCastException or FormatException when
                        // the value cannot become the target type; the column is left unchanged in
                        // that case.
                        this.Type = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case Fields.DisplayOrder:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_DisplayOrder] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // A value outside the int range, such as a long above 2147483647, makes
                        // Convert.ChangeType throw OverflowException rather than truncate.
                        this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case Fields.PatientName:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_PatientName] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.PatientName = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case Fields.RenderingProviderName:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_RenderingProviderName] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.RenderingProviderName = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case Fields.AccountID:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_AccountID] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.AccountID = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case Fields.SuperbillID:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_SuperbillID] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.SuperbillID = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case Fields.SuperbillUid:
                    this.SuperbillUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case Fields.ReferralSourceName:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_ReferralSourceName] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.ReferralSourceName = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case Fields.SuperbillDate:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_SuperbillDate] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // Any non-null value is wrapped in a NeoDate; whether it converts depends
                        // on that constructor, not on Convert.ChangeType as for the other fields.
                        this.SuperbillDate = new NeoDate(value);
                    }
					break;
				case Fields.ItemDate:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_ItemDate] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.ItemDate = new NeoDate(value);
                    }
					break;
				case Fields.CreditGroupUid:
                    this.CreditGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case Fields.IsPayment:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_IsPayment] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.IsPayment = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case Fields.CreditUid:
                    this.CreditUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case Fields.CreditSubOrder:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_CreditSubOrder] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.CreditSubOrder = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case Fields.WhoPaid:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_WhoPaid] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.WhoPaid = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case Fields.Description:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_Description] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.Description = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case Fields.Charge:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_Charge] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // Money columns convert through decimal, so a double such as 12.5 becomes
                        // 12.5m; a string such as "12.50" is parsed with the current culture.
                        this.Charge = (decimal)Convert.ChangeType(value, typeof(decimal));
                    }
					break;
				case Fields.Insurance:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_Insurance] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.Insurance = (decimal)Convert.ChangeType(value, typeof(decimal));
                    }
					break;
				case Fields.Patient:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_Patient] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.Patient = (decimal)Convert.ChangeType(value, typeof(decimal));
                    }
					break;
				case Fields.Amount:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_Amount] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.Amount = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case Fields.Age:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_Age] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.Age = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case Fields.SuperbillProcedureUid:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_SuperbillProcedureUid] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.SuperbillProcedureUid = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case Fields.TotalCharge:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_TotalCharge] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.TotalCharge = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case Fields.LastFiledDate:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_LastFiledDate] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.LastFiledDate = new NeoDate(value);
                    }
					break;
				case Fields.ReferenceNumber:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_ReferenceNumber] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.ReferenceNumber = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case Fields.ReferringProviderName:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_ReferringProviderName] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.ReferringProviderName = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case Fields.InsuranacePlan:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_InsuranacePlan] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.InsuranacePlan = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case Fields.IsSuperBilCompleteBatch:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_IsSuperBilCompleteBatch] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.IsSuperBilCompleteBatch = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case Fields.CompleteBatch:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_CompleteBatch] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.CompleteBatch = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case Fields.DisplayOrder2:
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row[emap.P_DisplayOrder2] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.DisplayOrder2 = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}


		#endregion
	} // end of ViewStatementLineItem_MainAccountBase
} // end of namespace cyviRix.Prm.BusinessObject
