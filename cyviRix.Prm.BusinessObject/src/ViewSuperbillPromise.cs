namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Reflection;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    
    using Neo.Core;
    using Neo.Framework;
    
    /// <summary>
    /// ViewSuperbillPromise is the read-only object base class.
    /// ViewSuperbillPromise is defined in the schema.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSuperbillPromiseBase : EntityObject<ViewSuperbillPromise>
    {
        
        /// <summary>
        /// Constructs a ViewSuperbillPromise object. 
        /// </summary>
        public ViewSuperbillPromiseBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Call IsCreated to avoid the compiler warning.
            if (IsCreated)
            {}
            
            // Registers the FinancialCenter relation once per instance, using the entity map's
            // relation info. The FinancialCenter getter and its "FinancialCenter" case in
            // GetProperty look it up by this same name, so the string here must match the one
            // passed to GetRelatedObject.
            AddRelation("FinancialCenter", this.EntityMap.GetRelationInfo("FinancialCenter"));
        }
        
        /// <summary>
        /// Gets the Superbill UID property.  
        /// </summary>
        public virtual System.Guid SuperbillUid
        {
            // Like the other Guid properties, this goes straight to GetRowValue with no DBNull
            // check of its own. Use IsDBNullValue first when the column may be empty.
            get { return GetRowValue<System.Guid>("SuperbillUid", false); }
        }
        
        /// <summary>
        /// Gets the External ID property.  
        /// </summary>
        public virtual System.String ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
        }
        
        /// <summary>
        /// Gets the Patient UID property.  
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get { return GetRowValue<System.Guid>("PatientUid", false); }
        }
        
        /// <summary>
        /// Gets the Rendering Provider UID property.  
        /// </summary>
        public virtual System.Guid RenderingProviderUid
        {
            get { return GetRowValue<System.Guid>("RenderingProviderUid", false); }
        }
        
        /// <summary>
        /// Gets the Claiming Provider UID property.  
        /// </summary>
        public virtual System.Guid ClaimingProviderUid
        {
            get { return GetRowValue<System.Guid>("ClaimingProviderUid", false); }
        }
        
        /// <summary>
        /// Gets the Superbill Status UID property.  
        /// </summary>
        public virtual System.Guid SuperbillStatusUid
        {
            get { return GetRowValue<System.Guid>("SuperbillStatusUid", false); }
        }
        
        /// <summary>
        /// Gets the Service Date Start property.  
        /// </summary>
        public virtual Neo.Core.NeoDate ServiceDateStart
        {
            get { return GetRowValue<Neo.Core.NeoDate>("ServiceDateStart", false); }
        }
        
        /// <summary>
        /// Gets the Service Date End property.  
        /// </summary>
        public virtual Neo.Core.NeoDate ServiceDateEnd
        {
            get { return GetRowValue<Neo.Core.NeoDate>("ServiceDateEnd", false); }
        }
        
        /// <summary>
        /// Gets the Liability Balance property.  
        /// </summary>
        public virtual System.Decimal LiabilityBalance
        {
            get { return GetRowValue<System.Decimal>("LiabilityBalance", false); }
        }
        
        /// <summary>
        /// Gets the nullable Liability Balance property (null if DBNull value).
        /// </summary>
        public virtual System.Decimal? LiabilityBalanceNull
        {
            get
            {
                object obj;
                // Reads the raw cell under the table's read lock so the DBNull test and the typed
                // read see the same row state. The typed LiabilityBalance getter is only called
                // when the cell holds a value, so a DBNull column comes back as null instead of
                // going through the non-nullable conversion.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    obj = Row["LiabilityBalance"];
                    // The cast to decimal? gives both branches of the conditional a common type,
                    // so null can be returned from the delegate.
                    return obj == DBNull.Value ? null : (System.Decimal?)LiabilityBalance;
                });
            }
        }
        
        /// <summary>
        /// Gets the Total Charge property.  
        /// </summary>
        public virtual System.Decimal TotalCharge
        {
            get { return GetRowValue<System.Decimal>("TotalCharge", false); }
        }
        
        /// <summary>
        /// Gets the nullable Total Charge property (null if DBNull value).
        /// </summary>
        public virtual System.Decimal? TotalChargeNull
        {
            get
            {
                object obj;
                // Same pattern as LiabilityBalanceNull: checks the raw TotalCharge cell under the
                // read lock and returns null for DBNull. Otherwise it returns the typed value.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    obj = Row["TotalCharge"];
                    return obj == DBNull.Value ? null : (System.Decimal?)TotalCharge;
                });
            }
        }
        
        /// <summary>
        /// Gets the First Filed Date property.  
        /// </summary>
        public virtual Neo.Core.NeoDate FirstFiledDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("FirstFiledDate", false); }
        }
        
        /// <summary>
        /// Gets the Last Filed Date property.  
        /// </summary>
        public virtual Neo.Core.NeoDate LastFiledDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("LastFiledDate", false); }
        }
        
        /// <summary>
        /// Gets the Service Site UID property.  
        /// </summary>
        public virtual System.Guid ServiceSiteUid
        {
            get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
        }
        
        /// <summary>
        /// Gets the Patient Name property.  
        /// </summary>
        public virtual System.String PatientName
        {
            get { return GetRowValue<System.String>("PatientName", false); }
        }
        
        /// <summary>
        /// Gets the Rendering Provider Name property.  
        /// </summary>
        public virtual System.String RenderingProviderName
        {
            get { return GetRowValue<System.String>("RenderingProviderName", false); }
        }
        
        /// <summary>
        /// Gets the Claiming Provider Name property.  
        /// </summary>
        public virtual System.String ClaimingProviderName
        {
            get { return GetRowValue<System.String>("ClaimingProviderName", false); }
        }
        
        /// <summary>
        /// Gets the Referring Provider Name property.  
        /// </summary>
        public virtual System.String ReferingProviderName
        {
            get { return GetRowValue<System.String>("ReferingProviderName", false); }
        }
        
        /// <summary>
        /// Gets the Superbill Status Name property.  
        /// </summary>
        public virtual System.String SuperbillStatusName
        {
            // This column is one of those IsComplete requires, along with ClaimPaper, IsPosted,
            // InsuranceLevelName, CodeValidationErrors, ABN and PromiseAmount. Each of these is
            // read with true as the second GetRowValue argument, while the other columns pass
            // false.
            get { return GetRowValue<System.String>("SuperbillStatusName", true); }
        }
        
        /// <summary>
        /// Gets the Service Site Name property.  
        /// </summary>
        public virtual System.String ServiceSiteName
        {
            get { return GetRowValue<System.String>("ServiceSiteName", false); }
        }
        
        /// <summary>
        /// Gets the Account UID property.  
        /// </summary>
        public virtual System.Guid AccountUid
        {
            get { return GetRowValue<System.Guid>("AccountUid", false); }
        }
        
        /// <summary>
        /// Gets the Visit UID property.  
        /// </summary>
        public virtual System.Guid VisitUid
        {
            get { return GetRowValue<System.Guid>("VisitUid", false); }
        }
        
        /// <summary>
        /// Gets the Visit Date property.  
        /// </summary>
        public virtual Neo.Core.NeoDate VisitDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("VisitDate", false); }
        }
        
        /// <summary>
        /// Gets the Visit Is Completed property.  
        /// </summary>
        public virtual System.Boolean VisitIsCompleted
        {
            get { return GetRowValue<System.Boolean>("VisitIsCompleted", false); }
        }
        
        /// <summary>
        /// Gets the nullable Visit Is Completed property (null if DBNull value).
        /// </summary>
        public virtual System.Boolean? VisitIsCompletedNull
        {
            get
            {
                object obj;
                // Same pattern for VisitIsCompleted: a DBNull cell yields null, and any stored
                // value goes through the bool getter.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    obj = Row["VisitIsCompleted"];
                    return obj == DBNull.Value ? null : (System.Boolean?)VisitIsCompleted;
                });
            }
        }
        
        /// <summary>
        /// Gets the Claim Paper property.  
        /// </summary>
        public virtual System.Boolean ClaimPaper
        {
            get { return GetRowValue<System.Boolean>("ClaimPaper", true); }
        }
        
        /// <summary>
        /// Gets the LastModifiedByUid property.  
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
        }
        
        /// <summary>
        /// Gets the Is Posted property.  
        /// </summary>
        public virtual System.Boolean IsPosted
        {
            get { return GetRowValue<System.Boolean>("IsPosted", true); }
        }
        
        /// <summary>
        /// Gets the Financial Center UID property.  
        /// </summary>
        public virtual System.Guid FinancialCenterUid
        {
            get { return GetRowValue<System.Guid>("FinancialCenterUid", false); }
        }
        
        /// <summary>
        /// Gets the Financial Center Name property.  
        /// </summary>
        public virtual System.String FinancialCenterName
        {
            get { return GetRowValue<System.String>("FinancialCenterName", false); }
        }
        
        /// <summary>
        /// Gets the Insurance Order property.  
        /// </summary>
        public virtual System.Int32 InsuranceOrder
        {
            get { return GetRowValue<System.Int32>("InsuranceOrder", false); }
        }
        
        /// <summary>
        /// Gets the nullable Insurance Order property (null if DBNull value).
        /// </summary>
        public virtual System.Int32? InsuranceOrderNull
        {
            get
            {
                object obj;
                // Same pattern for InsuranceOrder. Callers that must tell a missing order apart
                // from a stored number should use this property rather than InsuranceOrder.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    obj = Row["InsuranceOrder"];
                    return obj == DBNull.Value ? null : (System.Int32?)InsuranceOrder;
                });
            }
        }
        
        /// <summary>
        /// Gets the Insurance Level Name property.  
        /// </summary>
        public virtual System.String InsuranceLevelName
        {
            get { return GetRowValue<System.String>("InsuranceLevelName", true); }
        }
        
        /// <summary>
        /// Gets the Code Validation Errors property.  
        /// </summary>
        public virtual System.String CodeValidationErrors
        {
            get { return GetRowValue<System.String>("CodeValidationErrors", true); }
        }
        
        /// <summary>
        /// Gets the Max Posting Date property.  
        /// </summary>
        public virtual Neo.Core.NeoDate MaxPostingDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("MaxPostingDate", false); }
        }
        
        /// <summary>
        /// Gets the Min Posting Date property.  
        /// </summary>
        public virtual Neo.Core.NeoDate MinPostingDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("MinPostingDate", false); }
        }
        
        /// <summary>
        /// Gets the ABN property.  
        /// </summary>
        public virtual System.Boolean ABN
        {
            get { return GetRowValue<System.Boolean>("ABN", true); }
        }
        
        /// <summary>
        /// Gets the AR Batch UID property.  
        /// </summary>
        public virtual System.Guid ARBatchUid
        {
            get { return GetRowValue<System.Guid>("ARBatchUid", false); }
        }
        
        /// <summary>
        /// Gets the Notes property.  
        /// </summary>
        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
        }
        
        /// <summary>
        /// Gets the appointmentUid property.  
        /// </summary>
        public virtual System.Guid appointmentUid
        {
            get { return GetRowValue<System.Guid>("appointmentUid", false); }
        }

        /// <summary>
        /// Gets the SuperbillProcedureCount property.  
        /// </summary>
        public virtual System.Int32 SuperbillProcedureCount
        {
            get { return GetRowValue<System.Int32>("SuperbillProcedureCount", false); }
        }

        /// <summary>
        /// Gets the nullable SuperbillProcedureCount property (null if DBNull value).
        /// </summary>
        public virtual System.Int32? SuperbillProcedureCountNull
        {
            get
            {
                object obj;
                // Same pattern for SuperbillProcedureCount: a DBNull count yields null rather than
                // a converted int.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    obj = Row["SuperbillProcedureCount"];
                    return obj == DBNull.Value ? null : (System.Int32?)SuperbillProcedureCount;
                });
            }
        }

        /// <summary>
        /// Gets the PromiseAmount property.  
        /// </summary>
        public virtual System.Decimal PromiseAmount
        {
            // PromiseAmount has no nullable twin. Callers needing to detect DBNull should use
            // IsDBNullValue("PromiseAmount") or GetProperty, which returns null in that case.
            get { return GetRowValue<System.Decimal>("PromiseAmount", true); }
        }
        
        /// <summary>
        /// Automatic relation: 'FinancialCenter'
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.FinancialCenter FinancialCenter
        {
            get
            {
                // Only the key lookup runs under the read lock. The related object is resolved
                // afterwards, outside the delegate.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    return Row["FinancialCenterUid"];
                });
                // A DBNull FinancialCenterUid gives a null relation without calling
                // GetRelatedObject. Any other value is passed as the key to the "FinancialCenter"
                // relation registered in the constructor.
                return (val == DBNull.Value ? null : (cyviRix.Prm.BusinessObject.FinancialCenter)GetRelatedObject("FinancialCenter", val));
            }
            set
            {
                // Setting the relation writes through SetRelatedObject, linking FinancialCenterUid
                // on this row to FinancialCenterUid on the related object. The property name and
                // the column name are the same here.
                this.SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
        
        /// <summary>
        /// Automatic relation: 'FinancialCenterPreferred'
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.FinancialCenter FinancialCenterPreferred
        {
            get
            {
                // Unlike FinancialCenter, this getter keeps the whole lookup inside the read lock.
                // It fetches the object straight from the context's table with default load rules
                // instead of going through the registered relation.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    var val = Row["FinancialCenterUid"];
                    // A DBNull key returns null. Any other value is handed to GetObjectFromTable
                    // as the FinancialCenter key.
                    return val == DBNull.Value ? null : (cyviRix.Prm.BusinessObject.FinancialCenter)this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.FinancialCenter>(val, ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                // Shares its setter with FinancialCenter, so assigning either property changes the
                // same FinancialCenterUid column.
                this.SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
        
        /// <summary>
        /// Indicates whether the property associated with the given property name 
        /// contains a DBNull value.
        /// </summary>
        /// <param name="propName">A string representing the property name.</param>
        /// <returns>True if the property contains DBNull, false otherwise.</returns>
        override public bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the table's read lock, so each answer reflects one
            // consistent read of the row. Case labels must stay in step with the column names used
            // by the getters and by GetProperty.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
            {
                switch (propName)
                {
                    case "SuperbillUid":
                        return Row["SuperbillUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "PatientUid":
                        return Row["PatientUid"] == DBNull.Value;
                    case "RenderingProviderUid":
                        return Row["RenderingProviderUid"] == DBNull.Value;
                    case "ClaimingProviderUid":
                        return Row["ClaimingProviderUid"] == DBNull.Value;
                    case "SuperbillStatusUid":
                        return Row["SuperbillStatusUid"] == DBNull.Value;
                    case "ServiceDateStart":
                        return Row["ServiceDateStart"] == DBNull.Value;
                    case "ServiceDateEnd":
                        return Row["ServiceDateEnd"] == DBNull.Value;
                    case "LiabilityBalance":
                        return Row["LiabilityBalance"] == DBNull.Value;
                    case "TotalCharge":
                        return Row["TotalCharge"] == DBNull.Value;
                    case "FirstFiledDate":
                        return Row["FirstFiledDate"] == DBNull.Value;
                    case "LastFiledDate":
                        return Row["LastFiledDate"] == DBNull.Value;
                    case "ServiceSiteUid":
                        return Row["ServiceSiteUid"] == DBNull.Value;
                    case "PatientName":
                        return Row["PatientName"] == DBNull.Value;
                    case "RenderingProviderName":
                        return Row["RenderingProviderName"] == DBNull.Value;
                    case "ClaimingProviderName":
                        return Row["ClaimingProviderName"] == DBNull.Value;
                    case "ReferingProviderName":
                        return Row["ReferingProviderName"] == DBNull.Value;
                    case "SuperbillStatusName":
                        return Row["SuperbillStatusName"] == DBNull.Value;
                    case "ServiceSiteName":
                        return Row["ServiceSiteName"] == DBNull.Value;
                    case "AccountUid":
                        return Row["AccountUid"] == DBNull.Value;
                    case "VisitUid":
                        return Row["VisitUid"] == DBNull.Value;
                    case "VisitDate":
                        return Row["VisitDate"] == DBNull.Value;
                    case "VisitIsCompleted":
                        return Row["VisitIsCompleted"] == DBNull.Value;
                    case "ClaimPaper":
                        return Row["ClaimPaper"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "IsPosted":
                        return Row["IsPosted"] == DBNull.Value;
                    case "FinancialCenterUid":
                        return Row["FinancialCenterUid"] == DBNull.Value;
                    case "FinancialCenterName":
                        return Row["FinancialCenterName"] == DBNull.Value;
                    case "InsuranceOrder":
                        return Row["InsuranceOrder"] == DBNull.Value;
                    case "InsuranceLevelName":
                        return Row["InsuranceLevelName"] == DBNull.Value;
                    case "CodeValidationErrors":
                        return Row["CodeValidationErrors"] == DBNull.Value;
                    case "MaxPostingDate":
                        return Row["MaxPostingDate"] == DBNull.Value;
                    case "MinPostingDate":
                        return Row["MinPostingDate"] == DBNull.Value;
                    case "ABN":
                        return Row["ABN"] == DBNull.Value;
                    case "ARBatchUid":
                        return Row["ARBatchUid"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "appointmentUid":
                        return Row["appointmentUid"] == DBNull.Value;
                    case "SuperbillProcedureCount":
                        return Row["SuperbillProcedureCount"] == DBNull.Value;
                    case "PromiseAmount":
                        return Row["PromiseAmount"] == DBNull.Value;
                    // Names that are not listed report false rather than throwing. This covers
                    // misspellings and relation names such as "FinancialCenter", so a false result
                    // does not prove the property exists.
                    default:
                        return false;
                }
            });
        }
        
        /// <summary>
        /// Checks if the entity object is complete.
        /// An entity object is complete if none of its essential properties is DBNull.
        /// </summary>
        override public bool IsComplete
        {
            get
            {
                    // An object is complete only when all of these thirteen columns hold values.
                    // Any other column, including every provider, site, balance and posting
                    // column, may be DBNull without affecting this result. Adding or removing a
                    // column here changes which rows count as complete.
                    return (Row["SuperbillUid"] != DBNull.Value &&
                        Row["PatientUid"] != DBNull.Value &&
                        Row["SuperbillStatusUid"] != DBNull.Value &&
                        Row["ServiceDateStart"] != DBNull.Value &&
                        Row["ServiceDateEnd"] != DBNull.Value &&
                        Row["SuperbillStatusName"] != DBNull.Value &&
                        Row["AccountUid"] != DBNull.Value &&
                        Row["ClaimPaper"] != DBNull.Value &&
                        Row["IsPosted"] != DBNull.Value &&
                        Row["InsuranceLevelName"] != DBNull.Value &&
                        Row["CodeValidationErrors"] != DBNull.Value &&
                        Row["ABN"] != DBNull.Value &&
                        Row["PromiseAmount"] != DBNull.Value );
            }
        }

        /// <summary>
        /// GetProperty returns the value of the given property.
        /// </summary>
        /// <param name="propName">The property name</param>
        /// <returns>The value of the property</returns>
        public override object GetProperty(string propName)
        {
            // Property names here must match the case labels in IsDBNullValue. Nullable value
            // columns are checked for DBNull first and return null. The Guid columns go straight
            // to their typed getters, so a DBNull Guid follows whatever GetRowValue does for that
            // case.
            switch (propName)
            {
                case "SuperbillUid":
                    return SuperbillUid;
                case "ExternalID":
                    // Strings need no cast because null and string already share a type in the
                    // conditional.
                    return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
                case "PatientUid":
                    return PatientUid;
                case "RenderingProviderUid":
                    return RenderingProviderUid;
                case "ClaimingProviderUid":
                    return ClaimingProviderUid;
                case "SuperbillStatusUid":
                    return SuperbillStatusUid;
                case "ServiceDateStart":
                    // The (object) cast boxes the NeoDate so the conditional has a common type
                    // with null. Callers get either null or a boxed NeoDate.
                    return Row["ServiceDateStart"] == DBNull.Value ? null : (object)ServiceDateStart;
                case "ServiceDateEnd":
                    return Row["ServiceDateEnd"] == DBNull.Value ? null : (object)ServiceDateEnd;
                case "LiabilityBalance":
                    // Decimal, int and bool columns are returned as boxed nullables. A stored
                    // value unboxes to the plain type, and DBNull gives null.
                    return Row["LiabilityBalance"] == DBNull.Value ? null : (Decimal?)LiabilityBalance;
                case "TotalCharge":
                    return Row["TotalCharge"] == DBNull.Value ? null : (Decimal?)TotalCharge;
                case "FirstFiledDate":
                    return Row["FirstFiledDate"] == DBNull.Value ? null : (object)FirstFiledDate;
                case "LastFiledDate":
                    return Row["LastFiledDate"] == DBNull.Value ? null : (object)LastFiledDate;
                case "ServiceSiteUid":
                    return ServiceSiteUid;
                case "PatientName":
                    return Row["PatientName"] == DBNull.Value ? null : PatientName;
                case "RenderingProviderName":
                    return Row["RenderingProviderName"] == DBNull.Value ? null : RenderingProviderName;
                case "ClaimingProviderName":
                    return Row["ClaimingProviderName"] == DBNull.Value ? null : ClaimingProviderName;
                case "ReferingProviderName":
                    return Row["ReferingProviderName"] == DBNull.Value ? null : ReferingProviderName;
                case "SuperbillStatusName":
                    return Row["SuperbillStatusName"] == DBNull.Value ? null : SuperbillStatusName;
                case "ServiceSiteName":
                    return Row["ServiceSiteName"] == DBNull.Value ? null : ServiceSiteName;
                case "AccountUid":
                    return AccountUid;
                case "VisitUid":
                    return VisitUid;
                case "VisitDate":
                    return Row["VisitDate"] == DBNull.Value ? null : (object)VisitDate;
                case "VisitIsCompleted":
                    return Row["VisitIsCompleted"] == DBNull.Value ? null : (bool?)VisitIsCompleted;
                case "ClaimPaper":
                    return Row["ClaimPaper"] == DBNull.Value ? null : (bool?)ClaimPaper;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "IsPosted":
                    return Row["IsPosted"] == DBNull.Value ? null : (bool?)IsPosted;
                case "FinancialCenterUid":
                    return FinancialCenterUid;
                case "FinancialCenterName":
                    return Row["FinancialCenterName"] == DBNull.Value ? null : FinancialCenterName;
                case "InsuranceOrder":
                    return Row["InsuranceOrder"] == DBNull.Value ? null : (Int32?)InsuranceOrder;
                case "InsuranceLevelName":
                    return Row["InsuranceLevelName"] == DBNull.Value ? null : InsuranceLevelName;
                case "CodeValidationErrors":
                    return Row["CodeValidationErrors"] == DBNull.Value ? null : CodeValidationErrors;
                case "MaxPostingDate":
                    return Row["MaxPostingDate"] == DBNull.Value ? null : (object)MaxPostingDate;
                case "MinPostingDate":
                    return Row["MinPostingDate"] == DBNull.Value ? null : (object)MinPostingDate;
                case "ABN":
                    return Row["ABN"] == DBNull.Value ? null : (bool?)ABN;
                case "ARBatchUid":
                    return ARBatchUid;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : Notes;
                case "appointmentUid":
                    return appointmentUid;
                case "SuperbillProcedureCount":
                    return Row["SuperbillProcedureCount"] == DBNull.Value ? null : (Int32?)SuperbillProcedureCount;
                case "PromiseAmount":
                    return Row["PromiseAmount"] == DBNull.Value ? null : (Decimal?)PromiseAmount;
                // The relation is exposed by name as well, so it resolves the related object just
                // as the property getter does. A DBNull key gives null.
                case "FinancialCenter":
                    return FinancialCenter;
                default:
                    // Any name not handled here falls through to the base entity object, which
                    // decides what unknown names return.
                    return base.GetProperty(propName);
            }
        }
    }
    
    /// <summary>
    /// ViewSuperbillPromiseRelation provides a convenient way to perform
    /// operations on a related collection of ViewSuperbillPromise objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSuperbillPromiseRelation : ObjectRelationBase<ViewSuperbillPromise>
    {
        /// <summary>
        /// Constructs a ViewSuperbillPromiseRelation object. 
        /// </summary>
        public ViewSuperbillPromiseRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {}
        
        /// <summary>
        /// Constructs a ViewSuperbillPromiseRelation object. 
        /// </summary>
        public ViewSuperbillPromiseRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {}
        
        /// <summary>
        /// Returns the readonly list that contains the same group of ViewSuperbillPromise objects.
        /// </summary>
        public IEntityObjectList<ViewSuperbillPromise> GetReadOnlyList()
        {
            // The list is created through the entity map factory so it carries the type's list
            // behaviour. It is then filled from this relation and frozen, so callers cannot add to
            // or remove from it.
            IEntityObjectList<ViewSuperbillPromise> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPromise>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Retrieves the list of ViewSuperbillPromise objects against the given property name.
        /// The returned list is sorted according to the given property and sort order.
        /// The sort performed is stable.  
        /// </summary>
        /// <param name="propName">The name of the property to sort by.</param>
        /// <param name="dir">The direction in which to sort.</param>
        public IEntityObjectList<ViewSuperbillPromise> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewSuperbillPromise> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPromise>();
            // Copies the related objects into a new list and sorts that copy by the named
            // property. The relation's own order is unchanged. Stability means objects with equal
            // keys keep their relative order.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Retrieves the list sorted by multiple properties
        /// The sort performed is stable.
        /// </summary>
        public IEntityObjectList<ViewSuperbillPromise> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewSuperbillPromise> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPromise>();
            // Sorts the copy by several properties in one direction, with the first name taking
            // precedence. Equal keys keep their existing relative order.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Retieves the list of ViewSuperbillPromise objects against the given IComparer object.
        /// </summary>
        public IEntityObjectList<ViewSuperbillPromise> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewSuperbillPromise> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPromise>();
            // The comparer decides the order entirely. It receives the objects as plain IComparer
            // arguments, so it must handle ViewSuperbillPromise instances.
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Finds the list of ViewSuperbillPromise objects that satisfy a specified criteria.   
        /// </summary>
        /// <param name="qualifierFormat">    
        /// The format string of the qualifier.    
        /// </param>
        /// <param name="parameters">    
        /// An array of parameters to be formatted in to the qualifier.    
        /// </param>
        /// <returns>    
        /// The list of ViewSuperbillPromise objects found.     
        /// </returns>
        /// <remarks>    
        /// See the documentation on Qualifier for the format string syntax. 
        /// </remarks>
        public IEntityObjectList<ViewSuperbillPromise> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find returns a general list. The cast assumes it holds this entity type,
            // which callers then use directly.
            return (IEntityObjectList<ViewSuperbillPromise>)base.Find(qualifierFormat, parameters);
        }    
    }
    
    /// <summary>
    /// ViewSuperbillPromiseFactory is the object factory for ViewSuperbillPromise Views.  
    /// It can be used to create and find ViewSuperbillPromise Views.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSuperbillPromiseFactory : ObjectFactoryView<ViewSuperbillPromise>
    {
        /// <summary>
        /// Constructs a ViewSuperbillPromiseFactory object.   
        /// This constructor should not be used.  Use the ObjectContext's 
        /// factory property instead.
        /// </summary>
        public ViewSuperbillPromiseFactory(ObjectContext context) : base(context)
        {
        }
        
        /// <summary>
        /// Reloads a ViewSuperbillPromise that has the given Guid id from database
        /// regardless if it is already loaded in memory or not.  
        /// </summary>
        public ViewSuperbillPromise ReplaceObject(System.Guid arg0)
        {
            // Always goes back to the database for the given id, even when the object is already
            // in memory. Use FindObject to reuse a loaded instance.
            return base.ReloadObject(arg0);
        } 
                
        /// <summary>
        /// Finds the ViewSuperbillPromise object that has the given Guid id.
        /// The object is loaded if necessary.
        /// </summary>
        public ViewSuperbillPromise FindObject(System.Guid arg0) 
        {
            // Returns the in-memory instance when one exists and loads it only when needed.
            // In-memory values may therefore be older than the database.
            return base.FindObject(arg0);
        }
        
        /// <summary>
        /// Finds the list of ViewSuperbillPromise objects that satisfy a specified qualifier.   
        /// </summary>
        /// <param name="q">    
        /// The Qualifier instance.    
        /// </param>
        /// <returns>    
        /// The list of ViewSuperbillPromise found.     
        /// </returns>
        /// <remarks>    
        /// See the documentation on Qualifier for usage. 
        /// </remarks>
        public IEntityObjectList<ViewSuperbillPromise> Find(Qualifier q)
        {
            return base.Find(q);
        }
    
        /// <summary>
        /// Finds the list of ViewSuperbillPromise objects that satisfy a specified criteria.   
        /// </summary>
        /// <param name="qualifierFormat">    
        /// The format string of the qualifier.    
        /// </param>
        /// <param name="parameters">    
        /// An array of parameters to be formatted in to the qualifier.    
        /// </param>
        /// <returns>    
        /// The list of ViewSuperbillPromise found.     
        /// </returns>
        /// <remarks>    
        /// See the documentation on Qualifier for the format string syntax. 
        /// </remarks>
        public IEntityObjectList<ViewSuperbillPromise> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are combined into a Qualifier by Qualifier.Format.
            // This overload then uses the same path as Find(Qualifier).
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return Find(qualifier);
        }
        
        /// <summary>
        /// Returns a list of ViewSuperbillPromise objects by calling a stored procedure.
        /// The source table returned must contain all columns of the Superbill table.
        /// </summary>
        /// <param name="sSPName">
        /// The name of stored procedure to call.
        /// </param>
        /// <param name="args">
        /// The input parameter array.
        /// </param>
        /// <returns>
        /// An EntityObjectList
        /// </returns>
        public IEntityObjectList<ViewSuperbillPromise> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result set must supply every column the getters read, because
            // each property indexes the row by column name. The cast assumes the procedure returns
            // rows of this entity type.
            return (IEntityObjectList<ViewSuperbillPromise>)FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>
        /// Returns all ViewSuperbillPromise objects.   
        /// </summary>
        /// <returns>    
        /// All of the ViewSuperbillPromise objects.     
        /// </returns>
        /// <remarks>     
        /// Use with caution as this could potentially retrieve a large number of objects.   
        /// </remarks>
        public IEntityObjectList<ViewSuperbillPromise> FindAllObjects()
        {
            // Loads every row of the view with no filter, so memory and time grow with the table's
            // size.
            return (IEntityObjectList<ViewSuperbillPromise>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Reloads a list of entities from a stored procedure
        /// </summary>
        /// <param name="sSPName">The stored procedure name</param>
        /// <param name="args">The input parameter array</param>
        /// <returns>EntityObject list</returns>
        public IEntityObjectList<ViewSuperbillPromise> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Runs the stored procedure through the context and replaces the matching entities
            // with the returned rows instead of adding to them. The cast assumes the result is a
            // list of this entity type.
            return (IEntityObjectList<ViewSuperbillPromise>)Context.ReplaceEntityList(sSPName, args);
        }          
    }
}
