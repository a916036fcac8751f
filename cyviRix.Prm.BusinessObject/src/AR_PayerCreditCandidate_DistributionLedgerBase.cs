/*
 * Wraps one DataRow of the AR_PayerCreditCandidate_DistributionLedger view in typed, read-only
 * column properties. It also provides navigation to Superbill, SuperbillProcedure, Deposit and
 * AR_Ledger through the Guid foreign-key columns. Row access mostly runs inside
 * Context.EntityObjectLock read locks, keyed by the map's table name. Each link has two getters.
 * The plain getter reads the key under the lock and then resolves it through GetRelatedObject and
 * the relations registered in the constructor. The *Preferred getter does the whole lookup inside
 * the lock with GetObjectFromTable. Both setters of a pair call SetRelatedObject on the same
 * column, so writing either one changes the same key. GetProperty and IsDBNullValue map property
 * names back to row columns for generic callers.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [ExcludeFromCodeCoverage]
    public class AR_PayerCreditCandidate_DistributionLedgerBase : EntityObject<AR_PayerCreditCandidate_DistributionLedger>
    {
        /// <summary>
        /// Registers the four relations by name, taking each RelationInfo from the entity map
        /// before any navigation property is read.
        /// </summary>
        public AR_PayerCreditCandidate_DistributionLedgerBase(DataRow aRow, ObjectContext aContext)
             : base(aRow, aContext)
        {
            bool isCreated = IsCreated;
            this.AddRelation("Superbill",this.EntityMap.GetRelationInfo("Superbill"));
            this.AddRelation("SuperbillProcedure",this.EntityMap.GetRelationInfo("SuperbillProcedure"));
            this.AddRelation("Deposit",this.EntityMap.GetRelationInfo("Deposit"));
            this.AddRelation("Ledger",this.EntityMap.GetRelationInfo("Ledger"));
        }
        
        public virtual System.Guid PayerUid
        {
            get{
                return this.GetRowValue<System.Guid>("PayerUid",false);
            }
        }
        
        public virtual string PayerType
        {
            get{
                return this.GetRowValue<string>("PayerType",true);
            }
        }
        
        public virtual string PayerName
        {
            get{
                return this.GetRowValue<string>("PayerName",false);
            }
        }
        
        public virtual int LiabilityOwner
        {
            get{
                return this.GetRowValue<int>("LiabilityOwner",false);
            }
        }
        
        /// <summary>
        /// Reads the column and, when it is not DBNull, the typed value inside one read lock, so
        /// the null check and the value come from the same row state. For example, DBNull gives
        /// null, and a stored 2 gives 2.
        /// </summary>
        public virtual int? LiabilityOwnerNull
        {
            get{
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () =>
                {
                    object value = Row["LiabilityOwner"];
                    if(value == System.DBNull.Value)
                    {
                        return (int?) null;  
                    }
                    return (int?) this.LiabilityOwner;
                });
            }
        }
                        
        public virtual System.Guid SuperbillUid
        {
            get{
                return this.GetRowValue<System.Guid>("SuperbillUid",false);
            }
        }
        
        public virtual System.Guid SuperbillProcedureUid
        {
            get{
                return this.GetRowValue<System.Guid>("SuperbillProcedureUid",false);
            }
        }
        
        public virtual System.Guid DepositUid
        {
            get{
                return this.GetRowValue<System.Guid>("DepositUid",false);
            }
        }
        
        public virtual System.Guid LedgerUid
        {
            get{
                return this.GetRowValue<System.Guid>("LedgerUid",false);
            }
        }
        
        public virtual decimal PayerPaid
        {
            get{
                return this.GetRowValue<decimal>("PayerPaid",true);
            }
        }
        
        /// <summary>
        /// Only the key read is locked; the related object is resolved after the lock is released.
        /// A DBNull key returns null rather than calling GetRelatedObject.
        /// </summary>
        public virtual Superbill Superbill
        {
            get
            {
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>this.Row["SuperbillUid"]);
                if(value != System.DBNull.Value)
                {
                    return (Superbill) this.GetRelatedObject("Superbill",value);
                }
    
                return null;
            }
            set
            {
                // Passes the column name twice, as the related object's key column and as this
                // row's foreign-key column, which share the name SuperbillUid.
                SetRelatedObject(value,"SuperbillUid","SuperbillUid");
            }
        }
        
        /// <summary>
        /// The whole lookup runs inside the read lock and goes straight to the context's Superbill
        /// table with LoadRules.Preferred instead of the registered relation. A DBNull key returns
        /// null.
        /// </summary>
        public virtual Superbill SuperbillPreferred
        {
            get{
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
                    
                        // Access directly from DataRow for speed, but return null if empty
                        object uid = this.Row["SuperbillUid"];
                        if(uid != System.DBNull.Value)
                        {
                            return this.Context.GetObjectFromTable<Superbill>(uid,
                                                            ObjectContext.LoadRules.Preferred | 
                                                            ObjectContext.LoadRules.Preferred );                        
                        }

                        return null;
                    });
            }
            set
            {
                SetRelatedObject(value, "SuperbillUid","SuperbillUid");
            }
        }
        
        /// <summary>
        /// Follows the same pattern as Superbill, keyed on SuperbillProcedureUid.
        /// </summary>
        public virtual SuperbillProcedure SuperbillProcedure
        {
            get
            {
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>this.Row["SuperbillProcedureUid"]);
                if(value != System.DBNull.Value)
                {
                    return (SuperbillProcedure) this.GetRelatedObject("SuperbillProcedure",value);
                }
    
                return null;
            }
            set
            {
                SetRelatedObject(value,"SuperbillProcedureUid","SuperbillProcedureUid");
            }
        }
        
        /// <summary>
        /// The Preferred counterpart for SuperbillProcedure. It shares its setter behaviour with
        /// the plain property.
        /// </summary>
        public virtual SuperbillProcedure SuperbillProcedurePreferred
        {
            get{
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
                    
                        // Access directly from DataRow for speed, but return null if empty
                        object uid = this.Row["SuperbillProcedureUid"];
                        if(uid != System.DBNull.Value)
                        {
                            return this.Context.GetObjectFromTable<SuperbillProcedure>(uid,
                                                            ObjectContext.LoadRules.Preferred | 
                                                            ObjectContext.LoadRules.Preferred );                        
                        }

                        return null;
                    });
            }
            set
            {
                SetRelatedObject(value, "SuperbillProcedureUid","SuperbillProcedureUid");
            }
        }
        
        /// <summary>
        /// Follows the same pattern, keyed on DepositUid. A DBNull key gives null.
        /// </summary>
        public virtual Deposit Deposit
        {
            get
            {
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>this.Row["DepositUid"]);
                if(value != System.DBNull.Value)
                {
                    return (Deposit) this.GetRelatedObject("Deposit",value);
                }
    
                return null;
            }
            set
            {
                SetRelatedObject(value,"DepositUid","DepositUid");
            }
        }
        
        /// <summary>
        /// Resolves the Deposit through GetObjectFromTable inside the read lock.
        /// </summary>
        public virtual Deposit DepositPreferred
        {
            get{
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
                    
                        // Access directly from DataRow for speed, but return null if empty
                        object uid = this.Row["DepositUid"];
                        if(uid != System.DBNull.Value)
                        {
                            return this.Context.GetObjectFromTable<Deposit>(uid,
                                                            ObjectContext.LoadRules.Preferred | 
                                                            ObjectContext.LoadRules.Preferred );                        
                        }

                        return null;
                    });
            }
            set
            {
                SetRelatedObject(value, "DepositUid","DepositUid");
            }
        }
        
        /// <summary>
        /// Reads LedgerUid under the lock and resolves the related object by the name "AR_Ledger".
        /// </summary>
        public virtual AR_Ledger Ledger
        {
            get
            {
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>this.Row["LedgerUid"]);
                if(value != System.DBNull.Value)
                {
                    return (AR_Ledger) this.GetRelatedObject("AR_Ledger",value);
                }
    
                return null;
            }
            set
            {
                SetRelatedObject(value,"LedgerUid","LedgerUid");
            }
        }
        
        /// <summary>
        /// Resolves the AR_Ledger through the context table inside the read lock. Its setter writes
        /// LedgerUid.
        /// </summary>
        public virtual AR_Ledger LedgerPreferred
        {
            get{
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
                    
                        // Access directly from DataRow for speed, but return null if empty
                        object uid = this.Row["LedgerUid"];
                        if(uid != System.DBNull.Value)
                        {
                            return this.Context.GetObjectFromTable<AR_Ledger>(uid,
                                                            ObjectContext.LoadRules.Preferred | 
                                                            ObjectContext.LoadRules.Preferred );                        
                        }

                        return null;
                    });
            }
            set
            {
                SetRelatedObject(value, "LedgerUid","LedgerUid");
            }
        }
        
        
        /// <summary>
        /// Covers the nine column names, each compared against DBNull under the read lock. Relation
        /// names such as "Superbill" and unknown names return false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(String propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                ()=>
                {
            
                    switch( propName )
                    {
                        case "PayerUid": return ( Row["PayerUid"] == System.DBNull.Value );
                        case "PayerType": return ( Row["PayerType"] == System.DBNull.Value );
                        case "PayerName": return ( Row["PayerName"] == System.DBNull.Value );
                        case "LiabilityOwner": return ( Row["LiabilityOwner"] == System.DBNull.Value );
                        case "SuperbillUid": return ( Row["SuperbillUid"] == System.DBNull.Value );
                        case "SuperbillProcedureUid": return ( Row["SuperbillProcedureUid"] == System.DBNull.Value );
                        case "DepositUid": return ( Row["DepositUid"] == System.DBNull.Value );
                        case "LedgerUid": return ( Row["LedgerUid"] == System.DBNull.Value );
                        case "PayerPaid": return ( Row["PayerPaid"] == System.DBNull.Value );
                    }

                    return false;
            } );
        }
        
        
        /// <summary>
        /// The row counts as complete only when PayerType, SuperbillUid, SuperbillProcedureUid,
        /// LedgerUid and PayerPaid are all non-null. PayerUid, PayerName, LiabilityOwner and
        /// DepositUid may still be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if( this.Row["PayerType"] == System.DBNull.Value ){ return false; }
                if( this.Row["SuperbillUid"] == System.DBNull.Value ){ return false; }
                if( this.Row["SuperbillProcedureUid"] == System.DBNull.Value ){ return false; }
                if( this.Row["LedgerUid"] == System.DBNull.Value ){ return false; }
                if( this.Row["PayerPaid"] == System.DBNull.Value ){ return false; }
                return true;
            }
        }

        /// <summary>
        /// Columns that can be DBNull are checked first and return a typed null instead of calling
        /// the typed getter. For example, LiabilityOwner holding DBNull returns null, and holding 3
        /// returns a boxed 3. The Guid key columns call their getters directly. Relation names
        /// return the related object through the plain getters, and any other name goes to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "PayerUid":
                    return this.PayerUid;
                case "PayerType":
                    if(this.Row["PayerType"] == System.DBNull.Value)
                    {
                        return (string)null;
                    }
                    else
                    {
                        return this.PayerType;
                    }
                case "PayerName":
                    if(this.Row["PayerName"] == System.DBNull.Value)
                    {
                        return (string)null;
                    }
                    else
                    {
                        return this.PayerName;
                    }
                case "LiabilityOwner":
                    if(this.Row["LiabilityOwner"] == System.DBNull.Value)
                    {
                        return (int?)null;
                    }
                    else
                    {
                        return this.LiabilityOwner;
                    }
                case "SuperbillUid":
                    return this.SuperbillUid;
                case "SuperbillProcedureUid":
                    return this.SuperbillProcedureUid;
                case "DepositUid":
                    return this.DepositUid;
                case "LedgerUid":
                    return this.LedgerUid;
                case "PayerPaid":
                    if(this.Row["PayerPaid"] == System.DBNull.Value)
                    {
                        return (decimal?)null;
                    }
                    else
                    {
                        return this.PayerPaid;
                    }
                case "Superbill": return this.Superbill;
                case "SuperbillProcedure": return this.SuperbillProcedure;
                case "Deposit": return this.Deposit;
                case "Ledger": return this.Ledger;
            }
            return base.GetProperty(propName);
        }
    }
}
