using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the properties and methods of a AR_PayerCreditCandidate_Procedure.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_PayerCreditCandidate_ProcedureBase : EntityObject<AR_PayerCreditCandidate_Procedure>
    {
        #region Constructors
        /// <summary>
        /// Only the Superbill and SuperbillProcedure relations are registered; this view has no
        /// deposit or ledger link.
        /// </summary>
        public AR_PayerCreditCandidate_ProcedureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            AddRelation("Superbill", base.EntityMap.GetRelationInfo("Superbill"));
            AddRelation("SuperbillProcedure", base.EntityMap.GetRelationInfo("SuperbillProcedure"));
        } 

        #endregion
        
        #region Properties
        /// <summary>
        /// Gets the PayerUid column value as a <see cref="System.Guid"/> value.
        /// </summary>
        public virtual System.Guid PayerUid
        {
            // The false flag is passed for key and amount columns, and true for text and order
            // columns; the flag's exact effect is defined in GetRowValue.
            get { return GetRowValue<System.Guid>("PayerUid", false); }
        }
        
        /// <summary>
        /// Gets the PayerType column value as a <see cref="System.String"/> value.
        /// </summary>
        public virtual System.String PayerType
        {
            get { return GetRowValue<System.String>("PayerType", true); }
        }
        
        /// <summary>
        /// Gets the PayerName column value as a <see cref="System.String"/> value.
        /// </summary>
        public virtual System.String PayerName
        {
            get { return GetRowValue<System.String>("PayerName", false); }
        }
        
        /// <summary>
        /// Gets the ProcedureCode column value as a <see cref="System.String"/> value.
        /// </summary>
        public virtual System.String ProcedureCode
        {
            get { return GetRowValue<System.String>("ProcedureCode", true); }
        }
        
        /// <summary>
        /// Gets the ProcedureName column value as a <see cref="System.String"/> value.
        /// </summary>
        public virtual System.String ProcedureName
        {
            get { return GetRowValue<System.String>("ProcedureName", true); }
        }
        
        /// <summary>
        /// Gets the DisplayOrder column value as a <see cref="System.Int32"/> value.
        /// </summary>
        public virtual System.Int32 DisplayOrder
        {
            get { return GetRowValue<System.Int32>("DisplayOrder", true); }
        }
        
        /// <summary>
        /// Gets the LiabilityOwner column value as a <see cref="System.Int32"/> value.
        /// </summary>
        public virtual System.Int32 LiabilityOwner
        {
            get { return GetRowValue<System.Int32>("LiabilityOwner", false); }
        }
        /// <summary>
        /// Gets the LiabilityOwner column value as a <see cref="System.Int32"/> value or <c>null</c> if it's a SQL DBNull.
        /// </summary>
        public virtual System.Int32? LiabilityOwnerNull
        {
            get 
            { 
                // The read lock is taken per table name, so a concurrent writer cannot change the
                // row between the null check and the read.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row[ "LiabilityOwner" ]; 
                    // Reading LiabilityOwner inside the lock reenters the lock, so the lock has to
                    // allow a reader to take it again.
                    return val == DBNull.Value ? (System.Int32?)null : LiabilityOwner;
                });
            }
        }
        
        /// <summary>
        /// Gets the SuperbillUid column value as a <see cref="System.Guid"/> value.
        /// </summary>
        public virtual System.Guid SuperbillUid
        {
            get { return GetRowValue<System.Guid>("SuperbillUid", false); }
        }
        
        /// <summary>
        /// Gets the SuperbillProcedureUid column value as a <see cref="System.Guid"/> value.
        /// </summary>
        public virtual System.Guid SuperbillProcedureUid
        {
            get { return GetRowValue<System.Guid>("SuperbillProcedureUid", false); }
        }
        
        /// <summary>
        /// Gets the PayerBalance column value as a <see cref="System.Decimal"/> value.
        /// </summary>
        public virtual System.Decimal PayerBalance
        {
            get { return GetRowValue<System.Decimal>("PayerBalance", false); }
        }
        /// <summary>
        /// Gets the PayerBalance column value as a <see cref="System.Decimal"/> value or <c>null</c> if it's a SQL DBNull.
        /// </summary>
        public virtual System.Decimal? PayerBalanceNull
        {
            get 
            { 
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row[ "PayerBalance" ]; 
                    // A null PayerBalance is kept apart from a zero balance; callers that need the
                    // difference should use this property and not PayerBalance.
                    return val == DBNull.Value ? (System.Decimal?)null : PayerBalance;
                });
            }
        }
        
        /// <summary>
        /// Gets the PayerPaid column value as a <see cref="System.Decimal"/> value.
        /// </summary>
        public virtual System.Decimal PayerPaid
        {
            get { return GetRowValue<System.Decimal>("PayerPaid", false); }
        }
        /// <summary>
        /// Gets the PayerPaid column value as a <see cref="System.Decimal"/> value or <c>null</c> if it's a SQL DBNull.
        /// </summary>
        public virtual System.Decimal? PayerPaidNull
        {
            get 
            { 
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row[ "PayerPaid" ]; 
                    return val == DBNull.Value ? (System.Decimal?)null : PayerPaid;
                });
            }
        }
        
        /// <summary>
        /// Gets the PayerOwed column value as a <see cref="System.Decimal"/> value.
        /// </summary>
        public virtual System.Decimal PayerOwed
        {
            get { return GetRowValue<System.Decimal>("PayerOwed", false); }
        }
        /// <summary>
        /// Gets the PayerOwed column value as a <see cref="System.Decimal"/> value or <c>null</c> if it's a SQL DBNull.
        /// </summary>
        public virtual System.Decimal? PayerOwedNull
        {
            get 
            { 
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row[ "PayerOwed" ]; 
                    return val == DBNull.Value ? (System.Decimal?)null : PayerOwed;
                });
            }
        }
       
        
        /// <summary>
        /// Gets the parent Superbill object of this object based on its foreign key property value.
        /// <para>To set the parent Superbill, use the <see cref="AR_PayerCreditCandidate_ProcedureBase.Superbill"/> property.  To set the parent based on the load rules of the 
        /// current Superbill object, use the <see cref="AR_PayerCreditCandidate_ProcedureBase.SuperbillPreferred"/> property.</para>
        /// </summary>
		public virtual Superbill Superbill
        {
            get
            {
                // The foreign key is read under the lock, but the parent is then loaded outside
                // it.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return Row["SuperbillUid"];});
                if (val != DBNull.Value)
                    return (Superbill)GetRelatedObject("Superbill", val );
                else
                    return null;
            }
            // Setting the parent writes its SuperbillUid into this row's SuperbillUid column.
            set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
        }
        
        /// <summary>
        /// Gets the parent Superbill object of this object based on its foreign key property value and user load rules.
        /// <para>To set the parent Superbill by using the object's load rules, use the <see cref="AR_PayerCreditCandidate_ProcedureBase.SuperbillPreferred"/> property.  To set the parent Superbill without regard
        /// for load rules, use the <see cref="AR_PayerCreditCandidate_ProcedureBase.Superbill"/> property.</para>
        /// </summary>
		public virtual Superbill SuperbillPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["SuperbillUid"];
                    if (val != DBNull.Value)
                        return Context.GetObjectFromTable<Superbill>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
		            return null;
                });
            }
            set {  SetRelatedObject(value, "SuperbillUid", "SuperbillUid");  }
        }
        
                                                        
        /// <summary>
        /// Gets the parent SuperbillProcedure object of this object based on its foreign key property value.
        /// <para>To set the parent SuperbillProcedure, use the <see cref="AR_PayerCreditCandidate_ProcedureBase.SuperbillProcedure"/> property.  To set the parent based on the load rules of the 
        /// current SuperbillProcedure object, use the <see cref="AR_PayerCreditCandidate_ProcedureBase.SuperbillProcedurePreferred"/> property.</para>
        /// </summary>
		public virtual SuperbillProcedure SuperbillProcedure
        {
            get
            {
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return Row["SuperbillProcedureUid"];});
                if (val != DBNull.Value)
                    return (SuperbillProcedure)GetRelatedObject("SuperbillProcedure", val );
                else
                    return null;
            }
            set { SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid"); }
        }
        
        /// <summary>
        /// Gets the parent SuperbillProcedure object of this object based on its foreign key property value and user load rules.
        /// <para>To set the parent SuperbillProcedure by using the object's load rules, use the <see cref="AR_PayerCreditCandidate_ProcedureBase.SuperbillProcedurePreferred"/> property.  To set the parent SuperbillProcedure without regard
        /// for load rules, use the <see cref="AR_PayerCreditCandidate_ProcedureBase.SuperbillProcedure"/> property.</para>
        /// </summary>
		public virtual SuperbillProcedure SuperbillProcedurePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["SuperbillProcedureUid"];
                    if (val != DBNull.Value)
                        return Context.GetObjectFromTable<SuperbillProcedure>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
		            return null;
                });
            }
            set {  SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");  }
        }
        
                                                        
                #endregion

        #region Methods
        public override bool IsDBNullValue(string propName)
        {
            // A name that is not one of the listed properties returns false instead of throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "PayerUid": return Row[ "PayerUid" ] == DBNull.Value;
                    case "PayerType": return Row[ "PayerType" ] == DBNull.Value;
                    case "PayerName": return Row[ "PayerName" ] == DBNull.Value;
                    case "ProcedureCode": return Row[ "ProcedureCode" ] == DBNull.Value;
                    case "ProcedureName": return Row[ "ProcedureName" ] == DBNull.Value;
                    case "DisplayOrder": return Row[ "DisplayOrder" ] == DBNull.Value;
                    case "LiabilityOwner": return Row[ "LiabilityOwner" ] == DBNull.Value;
                    case "SuperbillUid": return Row[ "SuperbillUid" ] == DBNull.Value;
                    case "SuperbillProcedureUid": return Row[ "SuperbillProcedureUid" ] == DBNull.Value;
                    case "PayerBalance": return Row[ "PayerBalance" ] == DBNull.Value;
                    case "PayerPaid": return Row[ "PayerPaid" ] == DBNull.Value;
                    case "PayerOwed": return Row[ "PayerOwed" ] == DBNull.Value;
                    default: return false;  
                }
            });
        }

        public override bool IsComplete
        {
            get { 
				// PayerUid, LiabilityOwner and the amount columns are left out of this check, so a
				// row can be complete while they are null. This check is not done under the read
				// lock.
				return ( 
		            Row[ "PayerType" ] != DBNull.Value && 
		            Row[ "ProcedureCode" ] != DBNull.Value && 
		            Row[ "ProcedureName" ] != DBNull.Value && 
		            Row[ "DisplayOrder" ] != DBNull.Value && 
		            Row[ "SuperbillUid" ] != DBNull.Value && 
		            Row[ "SuperbillProcedureUid" ] != DBNull.Value
				); 
			}
        }

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// PayerUid and the two Uid columns are returned without a DBNull check; the rest
				// turn DBNull into null, and value types are boxed so that null can be returned.
				case "PayerUid": return PayerUid;
				case "PayerType": return Row[ "PayerType" ] == DBNull.Value ? null : PayerType;
				case "PayerName": return Row[ "PayerName" ] == DBNull.Value ? null : PayerName;
				case "ProcedureCode": return Row[ "ProcedureCode" ] == DBNull.Value ? null : ProcedureCode;
				case "ProcedureName": return Row[ "ProcedureName" ] == DBNull.Value ? null : ProcedureName;
				case "DisplayOrder": return Row[ "DisplayOrder" ] == DBNull.Value ? null : (object)DisplayOrder;
				case "LiabilityOwner": return Row[ "LiabilityOwner" ] == DBNull.Value ? null : (object)LiabilityOwner;
				case "SuperbillUid": return SuperbillUid;
				case "SuperbillProcedureUid": return SuperbillProcedureUid;
				case "PayerBalance": return Row[ "PayerBalance" ] == DBNull.Value ? null : (object)PayerBalance;
				case "PayerPaid": return Row[ "PayerPaid" ] == DBNull.Value ? null : (object)PayerPaid;
				case "PayerOwed": return Row[ "PayerOwed" ] == DBNull.Value ? null : (object)PayerOwed;
				case "Superbill": return Superbill;
				case "SuperbillProcedure": return SuperbillProcedure;
				// Any other name falls through to the base class, which handles properties this
				// view does not declare.
				default: return base.GetProperty(propName);
			}
		}
        
        #endregion
    }

}
