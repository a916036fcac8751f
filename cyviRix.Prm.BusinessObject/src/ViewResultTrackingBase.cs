/*
 * Exposes one DataRow of a result-tracking view as an entity object on the Neo framework's
 * EntityObject base. Column properties have only getters and read typed values by column name
 * through GetRowValue. The companion "...Null" properties, IsDBNullValue and GetProperty test the
 * raw cell for DBNull, so callers can tell a missing value from a type default; most of these raw
 * reads run under the context's read lock for this table. Guid foreign-key columns resolve to
 * Visit, ListMessageUrgency and VisitProcedure objects, either through relations registered in the
 * constructor or through the context's Preferred load rule. A lazily built Address over the
 * PatientAddress column is cached in a field, written back to the row by Validate and discarded by
 * ReloadProperties.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;
    using System.Diagnostics.CodeAnalysis;

    #region ViewResultTrackingBase : EntityObject

    /// <summary>
    /// Base-level class for the ViewResultTracking table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewResultTrackingBase: EntityObject<ViewResultTracking>, global::Neo.Core.IHasCustomType
    {
    //------------------------------------
    // EntityObject Constructor
    //------------------------------------

		public ViewResultTrackingBase( DataRow aRow, ObjectContext aContext ): base( aRow, aContext )
		{
            if (this.IsCreated)
			{
			}

			// Relations are registered in the constructor, so each one is already known to the
			// base class before any relation getter calls GetRelatedObject. Each relation's info
			// comes from EntityMap under the same name.
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));

			AddRelation("MessageUrgency", EntityMap.GetRelationInfo("MessageUrgency"));

			AddRelation("VisitProcedure", EntityMap.GetRelationInfo("VisitProcedure"));

        }



    #region [columns] - ViewResultTrackingBase Column Accessors
		/// <summary>
		/// Guid columns are returned straight from GetRowValue. GetProperty passes these Guid
		/// properties through without a DBNull test, so for them it reports whatever GetRowValue
		/// yields rather than null.
		/// </summary>
		public virtual System.Guid PK 
    	{
    		get { return GetRowValue<System.Guid>("PK"); }
		}

		public virtual System.Guid ResultUid 
    	{
    		get { return GetRowValue<System.Guid>("ResultUid"); }
		}

		public virtual System.Guid PatientUid 
    	{
    		get { return GetRowValue<System.Guid>("PatientUid"); }
		}

		public virtual string PatientName 
    	{
    		get { return GetRowValue<string>("PatientName"); }
		}

		public virtual short DisplayTypeID 
    	{
    		// GetRowValue gets an extra true argument here and for RPNResultTypeID, Urgent and
    		// ReferredByProviderName. All four are among the seven columns that IsComplete
    		// requires to be non-null.
    		get { return GetRowValue<short>("DisplayTypeID", true); }
		}

		public virtual int RPNResultTypeID 
    	{
    		get { return GetRowValue<int>("RPNResultTypeID", true); }
		}

		public virtual System.Guid RPNResultUid 
    	{
    		get { return GetRowValue<System.Guid>("RPNResultUid"); }
		}

		public virtual System.Guid AttachmentTypeUid 
    	{
    		get { return GetRowValue<System.Guid>("AttachmentTypeUid"); }
		}

		public virtual string AttachmentType 
    	{
    		get { return GetRowValue<string>("AttachmentType"); }
		}

		/// <summary>
		/// A plain bool cannot show a missing value. Use HasAttachmentTypeNull when DBNull must be
		/// told apart from false.
		/// </summary>
		public virtual bool HasAttachmentType 
    	{
    		get { return GetRowValue<bool>("HasAttachmentType"); }
		}
        /// <summary>
        /// Returns null when the raw cell is DBNull; otherwise it returns the value read through
        /// HasAttachmentType. The test and the typed read both run inside one read lock on this
        /// table.
        /// </summary>
        public virtual bool? HasAttachmentTypeNull
        {
            get
            {
                // The lock is keyed by emap.TableName, so every entity over the same table shares
                // it while it reads its row.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object value = row["HasAttachmentType"];
                    if (value == DBNull.Value)
                    {
                       return null;
                    }
                    else
                    {
                        // The cast to bool? gives both branches of the lambda one return type.
                        // Without it, the lambda mixes a bare null with a bool and its return type
                        // cannot be inferred.
                        return (bool?)HasAttachmentType;
                    }
                });
		    }
        }
		public virtual short UrgentTypeID 
    	{
    		get { return GetRowValue<short>("UrgentTypeID"); }
		}
        /// <summary>
        /// Works like HasAttachmentTypeNull. A DBNull UrgentTypeID yields null here, while
        /// UrgentTypeID itself only yields a short.
        /// </summary>
        public virtual short? UrgentTypeIDNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object value = row["UrgentTypeID"];
                    if (value == DBNull.Value)
                    {
                       return null;
                    }
                    else
                    {
                        return (short?)UrgentTypeID;
                    }
                });
		    }
        }
		public virtual string Urgent 
    	{
    		get { return GetRowValue<string>("Urgent", true); }
		}

		public virtual string AbnormalFlagCode 
    	{
    		get { return GetRowValue<string>("AbnormalFlagCode"); }
		}

		public virtual short ResultStatusID 
    	{
    		get { return GetRowValue<short>("ResultStatusID"); }
		}
        /// <summary>
        /// Null-aware form of ResultStatusID. It follows the same lock, test and re-read pattern,
        /// with a short? cast so the lambda has one return type.
        /// </summary>
        public virtual short? ResultStatusIDNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object value = row["ResultStatusID"];
                    if (value == DBNull.Value)
                    {
                       return null;
                    }
                    else
                    {
                        return (short?)ResultStatusID;
                    }
                });
		    }
        }
		public virtual string Status 
    	{
    		get { return GetRowValue<string>("Status"); }
		}

		/// <summary>
		/// NeoDate columns are returned as GetRowValue gives them. GetProperty tests the raw cell
		/// first and reports null for DBNull.
		/// </summary>
		public virtual NeoDate OrderDate 
    	{
    		get { return GetRowValue<NeoDate>("OrderDate"); }
		}

		public virtual cyviRix.Framework.Types.PrmDateTime OrderDateTime 
    	{
    		// Builds a new PrmDateTime around the DateTime value on every read, so two reads
    		// return separate wrappers. GetProperty checks DBNull before calling this getter.
    		get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<DateTime>("OrderDateTime")); }
		}

		public virtual NeoDate DueDate 
    	{
    		get { return GetRowValue<NeoDate>("DueDate"); }
		}

		public virtual NeoDate ResultDate 
    	{
    		get { return GetRowValue<NeoDate>("ResultDate"); }
		}

		public virtual cyviRix.Framework.Types.PrmDateTime ResultDateTime 
    	{
    		get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<DateTime>("ResultDateTime")); }
		}

		public virtual System.Guid ProviderUid 
    	{
    		get { return GetRowValue<System.Guid>("ProviderUid"); }
		}

		public virtual string ProviderName 
    	{
    		get { return GetRowValue<string>("ProviderName"); }
		}

		public virtual NeoDate ApproveDate 
    	{
    		get { return GetRowValue<NeoDate>("ApproveDate"); }
		}

		public virtual System.Guid ApproveProviderUid 
    	{
    		get { return GetRowValue<System.Guid>("ApproveProviderUid"); }
		}

		public virtual string ApproveProviderName 
    	{
    		get { return GetRowValue<string>("ApproveProviderName"); }
		}

		public virtual System.Guid ObservationUid 
    	{
    		get { return GetRowValue<System.Guid>("ObservationUid"); }
		}

		public virtual string Template 
    	{
    		get { return GetRowValue<string>("Template"); }
		}

		public virtual System.Guid VisitUid 
    	{
    		get { return GetRowValue<System.Guid>("VisitUid"); }
		}

		public virtual string CPT 
    	{
    		get { return GetRowValue<string>("CPT"); }
		}

		public virtual System.Guid LaboratoryUid 
    	{
    		get { return GetRowValue<System.Guid>("LaboratoryUid"); }
		}

		public virtual string LaboratoryName 
    	{
    		get { return GetRowValue<string>("LaboratoryName"); }
		}

		public virtual string OrderType 
    	{
    		get { return GetRowValue<string>("OrderType"); }
		}

		public virtual string Description 
    	{
    		get { return GetRowValue<string>("Description"); }
		}

		public virtual string PhaseName 
    	{
    		get { return GetRowValue<string>("PhaseName"); }
		}

		public virtual System.Guid PatientCaseUid 
    	{
    		get { return GetRowValue<System.Guid>("PatientCaseUid"); }
		}

		public virtual string Technician 
    	{
    		get { return GetRowValue<string>("Technician"); }
		}

		public virtual NeoDate ExtractDate 
    	{
    		get { return GetRowValue<NeoDate>("ExtractDate"); }
		}

		public virtual cyviRix.Framework.Types.PrmDateTime ExtractDateTime 
    	{
    		get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<DateTime>("ExtractDateTime")); }
		}

		public virtual NeoDate ReceiveDate 
    	{
    		get { return GetRowValue<NeoDate>("ReceiveDate"); }
		}

		public virtual cyviRix.Framework.Types.PrmDateTime ReceiveDateTime 
    	{
    		get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<DateTime>("ReceiveDateTime")); }
		}

		public virtual NeoDate PerformDate 
    	{
    		get { return GetRowValue<NeoDate>("PerformDate"); }
		}

		public virtual cyviRix.Framework.Types.PrmDateTime PerformDateTime 
    	{
    		get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<DateTime>("PerformDateTime")); }
		}

		public virtual string Notes 
    	{
    		get { return GetRowValue<string>("Notes"); }
		}

		public virtual System.Guid LOINCUid 
    	{
    		get { return GetRowValue<System.Guid>("LOINCUid"); }
		}

		public virtual System.Guid VisitProcedureUid 
    	{
    		get { return GetRowValue<System.Guid>("VisitProcedureUid"); }
		}

		/// <summary>
		/// PSC is an int column that can hold DBNull. PSCNull below exposes that case as a null
		/// int?.
		/// </summary>
		public virtual int PSC 
    	{
    		get { return GetRowValue<int>("PSC"); }
		}
        /// <summary>
        /// Same pattern as the other Null properties, with an int? cast for the non-null branch.
        /// </summary>
        public virtual int? PSCNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object value = row["PSC"];
                    if (value == DBNull.Value)
                    {
                       return null;
                    }
                    else
                    {
                        return (int?)PSC;
                    }
                });
		    }
        }
		public virtual NeoDate EstimatedDueDate 
    	{
    		get { return GetRowValue<NeoDate>("EstimatedDueDate"); }
		}

		public virtual string Result 
    	{
    		get { return GetRowValue<string>("Result"); }
		}

		public virtual System.Guid LaboratoryOrderUid 
    	{
    		get { return GetRowValue<System.Guid>("LaboratoryOrderUid"); }
		}

		public virtual System.Guid RelAttachmentGroupUid 
    	{
    		get { return GetRowValue<System.Guid>("RelAttachmentGroupUid"); }
		}

		public virtual System.Guid ResultingVisitUid 
    	{
    		get { return GetRowValue<System.Guid>("ResultingVisitUid"); }
		}

		public virtual System.Guid ReferredByProviderUid 
    	{
    		get { return GetRowValue<System.Guid>("ReferredByProviderUid"); }
		}

		public virtual string ReferredByProviderName 
    	{
    		get { return GetRowValue<string>("ReferredByProviderName", true); }
		}

		public virtual System.Guid ServiceSiteUid 
    	{
    		get { return GetRowValue<System.Guid>("ServiceSiteUid"); }
		}

		public virtual string ServiceSiteName 
    	{
    		get { return GetRowValue<string>("ServiceSiteName"); }
		}

        /// <summary>
        /// Cache for the Address built over the PatientAddress column. It is null until
        /// PatientAddress is first read and null again after ReloadProperties. Validate serializes
        /// it back only while it is non-null.
        /// </summary>
        protected Address patientAddress;
        public virtual Address PatientAddress
        {
            get
            {
                // The Address is built once and reused, so edits made on it persist across reads
                // until ReloadProperties drops it.
                if (patientAddress == null)
                {
                    // The Address gets this entity and the column name "PatientAddress". Validate
                    // writes its Serialize() result back into that same column.
                    patientAddress = new Address(this, "PatientAddress");
                }
                return patientAddress;
            }
        }

        /// <summary>
        /// The flat patient address columns are read on their own from the row and are separate
        /// from the PatientAddress object. IsDBNullValue has cases for these columns but none for
        /// "PatientAddress", so for that name it falls to its default.
        /// </summary>
        public virtual string PatientAddress1 
    	{
    		get { return GetRowValue<string>("PatientAddress1"); }
		}

		public virtual string PatientAddress2 
    	{
    		get { return GetRowValue<string>("PatientAddress2"); }
		}

		public virtual string PatientCity 
    	{
    		get { return GetRowValue<string>("PatientCity"); }
		}

		public virtual string PatientState 
    	{
    		get { return GetRowValue<string>("PatientState"); }
		}

		public virtual string PatientZip 
    	{
    		get { return GetRowValue<string>("PatientZip"); }
		}

		public virtual string CyvirixAccessionNumber 
    	{
    		get { return GetRowValue<string>("CyvirixAccessionNumber"); }
		}

		public virtual string LabAccessionNumber 
    	{
    		get { return GetRowValue<string>("LabAccessionNumber"); }
		}

		public virtual System.Guid ObservationOrderResultStatusUid 
    	{
    		get { return GetRowValue<System.Guid>("ObservationOrderResultStatusUid"); }
		}

		public virtual System.Guid MessageUrgencyUid 
    	{
    		get { return GetRowValue<System.Guid>("MessageUrgencyUid"); }
		}

		public virtual NeoDate VisitDate 
    	{
    		get { return GetRowValue<NeoDate>("VisitDate"); }
		}

		public virtual string VisitProcedureName 
    	{
    		get { return GetRowValue<string>("VisitProcedureName"); }
		}

		public virtual string UrgencyName 
    	{
    		get { return GetRowValue<string>("UrgencyName"); }
		}

		/// <summary>
		/// UrgencyDisplayOrder is a short column. UrgencyDisplayOrderNull below gives null when the
		/// cell is DBNull instead of a short value.
		/// </summary>
		public virtual short UrgencyDisplayOrder 
    	{
    		get { return GetRowValue<short>("UrgencyDisplayOrder"); }
		}
        public virtual short? UrgencyDisplayOrderNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object value = row["UrgencyDisplayOrder"];
                    if (value == DBNull.Value)
                    {
                       return null;
                    }
                    else
                    {
                        return (short?)UrgencyDisplayOrder;
                    }
                });
		    }
        }
		/// <summary>
		/// IsDelete is an int, not a bool. IsDeleteNull separates a DBNull cell from a stored
		/// value.
		/// </summary>
		public virtual int IsDelete 
    	{
    		get { return GetRowValue<int>("IsDelete"); }
		}
        public virtual int? IsDeleteNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object value = row["IsDelete"];
                    if (value == DBNull.Value)
                    {
                       return null;
                    }
                    else
                    {
                        return (int?)IsDelete;
                    }
                });
		    }
        }
        #endregion

    #region [relationships] - Object Relationship Methods

		/// <summary>
		/// The getter reads the VisitUid key under the table read lock and then resolves it outside
		/// the lock through GetRelatedObject, under the relation name registered in the
		/// constructor. A DBNull key yields null rather than a lookup.
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["VisitUid"] );
				if (value != DBNull.Value)
				    return (Visit)GetRelatedObject("Visit", value);
				else
				    return null;
			}
			set
			{
				// The setter passes "VisitUid" as both key column names because the key column has
				// the same name on both sides. The Preferred variant's setter makes the same call.
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// Unlike Visit, this getter does the whole lookup inside the read lock and asks the
		/// context for the object with ObjectContext.LoadRules.Preferred instead of going through
		/// the registered relation.
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object value = row["VisitUid"];
				if ((value != DBNull.Value))
				    return (Visit)Context.GetObjectFromTable<Visit>(value,  ObjectContext.LoadRules.Preferred);
				else
				    return null;
                });
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// The related object is keyed by the MessageUrgencyUid column and cast to
		/// ListMessageUrgency. The name passed to GetRelatedObject is "ListMessageUrgency".
		/// </summary>
		public virtual ListMessageUrgency MessageUrgency
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["MessageUrgencyUid"] );
				if (value != DBNull.Value)
				    return (ListMessageUrgency)GetRelatedObject("ListMessageUrgency", value);
				else
				    return null;
			}
			set
			{
				SetRelatedObject(value, "MessageUrgencyUid", "MessageUrgencyUid");
			}
		}

		/// <summary>
		/// Loads the same urgency object as MessageUrgency, but it goes through
		/// Context.GetObjectFromTable with the Preferred load rule, all inside the read lock.
		/// </summary>
		public virtual ListMessageUrgency MessageUrgencyPreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object value = row["MessageUrgencyUid"];
				if ((value != DBNull.Value))
				    return (ListMessageUrgency)Context.GetObjectFromTable<ListMessageUrgency>(value,  ObjectContext.LoadRules.Preferred);
				else
				    return null;
                });
			}
			set
			{
				SetRelatedObject(value, "MessageUrgencyUid", "MessageUrgencyUid");
			}
		}

		/// <summary>
		/// Follows the Visit pattern: a locked raw read of VisitProcedureUid, then GetRelatedObject
		/// under the relation name registered in the constructor, or null for a DBNull key.
		/// </summary>
		public virtual VisitProcedure VisitProcedure
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["VisitProcedureUid"] );
				if (value != DBNull.Value)
				    return (VisitProcedure)GetRelatedObject("VisitProcedure", value);
				else
				    return null;
			}
			set
			{
				SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}

		/// <summary>
		/// Preferred-rule counterpart of VisitProcedure. Its setter writes through the same key
		/// column as the plain property.
		/// </summary>
		public virtual VisitProcedure VisitProcedurePreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object value = row["VisitProcedureUid"];
				if ((value != DBNull.Value))
				    return (VisitProcedure)Context.GetObjectFromTable<VisitProcedure>(value,  ObjectContext.LoadRules.Preferred);
				else
				    return null;
                });
			}
			set
			{
				SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}
        #endregion

	//------------------------------------
	// Interface based Methods
	//------------------------------------
        public override bool IsDBNullValue( string propName )
        {
            // The whole switch runs inside one read lock, so each check reads a stable cell. Each
            // case compares the raw cell named by propName with DBNull.Value.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch(propName)
            {
		    case "PK":
			    return row["PK"] == DBNull.Value;

		    case "ResultUid":
			    return row["ResultUid"] == DBNull.Value;

		    case "PatientUid":
			    return row["PatientUid"] == DBNull.Value;

		    case "PatientName":
			    return row["PatientName"] == DBNull.Value;

		    case "DisplayTypeID":
			    return row["DisplayTypeID"] == DBNull.Value;

		    case "RPNResultTypeID":
			    return row["RPNResultTypeID"] == DBNull.Value;

		    case "RPNResultUid":
			    return row["RPNResultUid"] == DBNull.Value;

		    case "AttachmentTypeUid":
			    return row["AttachmentTypeUid"] == DBNull.Value;

		    case "AttachmentType":
			    return row["AttachmentType"] == DBNull.Value;

		    case "HasAttachmentType":
			    return row["HasAttachmentType"] == DBNull.Value;

		    case "UrgentTypeID":
			    return row["UrgentTypeID"] == DBNull.Value;

		    case "Urgent":
			    return row["Urgent"] == DBNull.Value;

		    case "AbnormalFlagCode":
			    return row["AbnormalFlagCode"] == DBNull.Value;

		    case "ResultStatusID":
			    return row["ResultStatusID"] == DBNull.Value;

		    case "Status":
			    return row["Status"] == DBNull.Value;

		    case "OrderDate":
			    return row["OrderDate"] == DBNull.Value;

		    case "OrderDateTime":
			    return row["OrderDateTime"] == DBNull.Value;

		    case "DueDate":
			    return row["DueDate"] == DBNull.Value;

		    case "ResultDate":
			    return row["ResultDate"] == DBNull.Value;

		    case "ResultDateTime":
			    return row["ResultDateTime"] == DBNull.Value;

		    case "ProviderUid":
			    return row["ProviderUid"] == DBNull.Value;

		    case "ProviderName":
			    return row["ProviderName"] == DBNull.Value;

		    case "ApproveDate":
			    return row["ApproveDate"] == DBNull.Value;

		    case "ApproveProviderUid":
			    return row["ApproveProviderUid"] == DBNull.Value;

		    case "ApproveProviderName":
			    return row["ApproveProviderName"] == DBNull.Value;

		    case "ObservationUid":
			    return row["ObservationUid"] == DBNull.Value;

		    case "Template":
			    return row["Template"] == DBNull.Value;

		    case "VisitUid":
			    return row["VisitUid"] == DBNull.Value;

		    case "CPT":
			    return row["CPT"] == DBNull.Value;

		    case "LaboratoryUid":
			    return row["LaboratoryUid"] == DBNull.Value;

		    case "LaboratoryName":
			    return row["LaboratoryName"] == DBNull.Value;

		    case "OrderType":
			    return row["OrderType"] == DBNull.Value;

		    case "Description":
			    return row["Description"] == DBNull.Value;

		    case "PhaseName":
			    return row["PhaseName"] == DBNull.Value;

		    case "PatientCaseUid":
			    return row["PatientCaseUid"] == DBNull.Value;

		    case "Technician":
			    return row["Technician"] == DBNull.Value;

		    case "ExtractDate":
			    return row["ExtractDate"] == DBNull.Value;

		    case "ExtractDateTime":
			    return row["ExtractDateTime"] == DBNull.Value;

		    case "ReceiveDate":
			    return row["ReceiveDate"] == DBNull.Value;

		    case "ReceiveDateTime":
			    return row["ReceiveDateTime"] == DBNull.Value;

		    case "PerformDate":
			    return row["PerformDate"] == DBNull.Value;

		    case "PerformDateTime":
			    return row["PerformDateTime"] == DBNull.Value;

		    case "Notes":
			    return row["Notes"] == DBNull.Value;

		    case "LOINCUid":
			    return row["LOINCUid"] == DBNull.Value;

		    case "VisitProcedureUid":
			    return row["VisitProcedureUid"] == DBNull.Value;

		    case "PSC":
			    return row["PSC"] == DBNull.Value;

		    case "EstimatedDueDate":
			    return row["EstimatedDueDate"] == DBNull.Value;

		    case "Result":
			    return row["Result"] == DBNull.Value;

		    case "LaboratoryOrderUid":
			    return row["LaboratoryOrderUid"] == DBNull.Value;

		    case "RelAttachmentGroupUid":
			    return row["RelAttachmentGroupUid"] == DBNull.Value;

		    case "ResultingVisitUid":
			    return row["ResultingVisitUid"] == DBNull.Value;

		    case "ReferredByProviderUid":
			    return row["ReferredByProviderUid"] == DBNull.Value;

		    case "ReferredByProviderName":
			    return row["ReferredByProviderName"] == DBNull.Value;

		    case "ServiceSiteUid":
			    return row["ServiceSiteUid"] == DBNull.Value;

		    case "ServiceSiteName":
			    return row["ServiceSiteName"] == DBNull.Value;

		    case "PatientAddress1":
			    return row["PatientAddress1"] == DBNull.Value;

		    case "PatientAddress2":
			    return row["PatientAddress2"] == DBNull.Value;

		    case "PatientCity":
			    return row["PatientCity"] == DBNull.Value;

		    case "PatientState":
			    return row["PatientState"] == DBNull.Value;

		    case "PatientZip":
			    return row["PatientZip"] == DBNull.Value;

		    case "CyvirixAccessionNumber":
			    return row["CyvirixAccessionNumber"] == DBNull.Value;

		    case "LabAccessionNumber":
			    return row["LabAccessionNumber"] == DBNull.Value;

		    case "ObservationOrderResultStatusUid":
			    return row["ObservationOrderResultStatusUid"] == DBNull.Value;

		    case "MessageUrgencyUid":
			    return row["MessageUrgencyUid"] == DBNull.Value;

		    case "VisitDate":
			    return row["VisitDate"] == DBNull.Value;

		    case "VisitProcedureName":
			    return row["VisitProcedureName"] == DBNull.Value;

		    case "UrgencyName":
			    return row["UrgencyName"] == DBNull.Value;

		    case "UrgencyDisplayOrder":
			    return row["UrgencyDisplayOrder"] == DBNull.Value;

		    case "IsDelete":
			    return row["IsDelete"] == DBNull.Value;

           // Any name without a case reports false instead of throwing. This covers relation names
           // such as "Visit", the "PatientAddress" object and misspelled names, so false does not
           // prove the column exists.
           default:
               return false;
            }
            });
        }

        /// <summary>
        /// True only when all seven listed columns hold values. For example, a row with every
        /// column filled except Urgent gives false. The check reads the raw cells directly rather
        /// than going through IsDBNullValue.
        /// </summary>
        public override bool IsComplete 
        {
            get
            {
                return       row["PK"] != DBNull.Value
                        && row["ResultUid"] != DBNull.Value
                        && row["DisplayTypeID"] != DBNull.Value
                        && row["RPNResultTypeID"] != DBNull.Value
                        && row["RPNResultUid"] != DBNull.Value
                        && row["Urgent"] != DBNull.Value
                        && row["ReferredByProviderName"] != DBNull.Value
				;
            }
        }

        // Returns null if the property is DBNull
        public override object GetProperty( string propName )
        {
            // Each case returns the typed property, boxed. Columns that can be DBNull are tested
            // on the raw cell first, so the typed getter runs only for real values. The Guid
            // columns and the PatientAddress object skip that test.
            switch(propName)
            {
		    case "PK":
			    // PK, ResultUid and PatientUid are returned with no DBNull check. Any default
			    // GetRowValue produces for an empty cell is passed on as is.
			    return PK;
		    case "ResultUid":
			    return ResultUid;
		    case "PatientUid":
			    return PatientUid;
		    case "PatientName":
			    // The (object) cast makes both branches of the conditional the same type. Without
			    // it, null and a value-typed property such as DisplayTypeID would not combine in
			    // one expression.
			    return row["PatientName"] == DBNull.Value ? null : (object)PatientName;
		    case "DisplayTypeID":
			    return row["DisplayTypeID"] == DBNull.Value ? null : (object)DisplayTypeID;
		    case "RPNResultTypeID":
			    return row["RPNResultTypeID"] == DBNull.Value ? null : (object)RPNResultTypeID;
		    case "RPNResultUid":
			    return RPNResultUid;
		    case "AttachmentTypeUid":
			    return AttachmentTypeUid;
		    case "AttachmentType":
			    return row["AttachmentType"] == DBNull.Value ? null : (object)AttachmentType;
		    case "HasAttachmentType":
			    return row["HasAttachmentType"] == DBNull.Value ? null : (object)HasAttachmentType;
		    case "UrgentTypeID":
			    return row["UrgentTypeID"] == DBNull.Value ? null : (object)UrgentTypeID;
		    case "Urgent":
			    return row["Urgent"] == DBNull.Value ? null : (object)Urgent;
		    case "AbnormalFlagCode":
			    return row["AbnormalFlagCode"] == DBNull.Value ? null : (object)AbnormalFlagCode;
		    case "ResultStatusID":
			    return row["ResultStatusID"] == DBNull.Value ? null : (object)ResultStatusID;
		    case "Status":
			    return row["Status"] == DBNull.Value ? null : (object)Status;
		    case "OrderDate":
			    return row["OrderDate"] == DBNull.Value ? null : (object)OrderDate;
		    case "OrderDateTime":
			    // The DBNull test runs before OrderDateTime is read, so no PrmDateTime is built
			    // from an empty cell. For example, a DBNull OrderDateTime returns null here.
			    return row["OrderDateTime"] == DBNull.Value ? null : (object)OrderDateTime;
		    case "DueDate":
			    return row["DueDate"] == DBNull.Value ? null : (object)DueDate;
		    case "ResultDate":
			    return row["ResultDate"] == DBNull.Value ? null : (object)ResultDate;
		    case "ResultDateTime":
			    return row["ResultDateTime"] == DBNull.Value ? null : (object)ResultDateTime;
		    case "ProviderUid":
			    return ProviderUid;
		    case "ProviderName":
			    return row["ProviderName"] == DBNull.Value ? null : (object)ProviderName;
		    case "ApproveDate":
			    return row["ApproveDate"] == DBNull.Value ? null : (object)ApproveDate;
		    case "ApproveProviderUid":
			    return ApproveProviderUid;
		    case "ApproveProviderName":
			    return row["ApproveProviderName"] == DBNull.Value ? null : (object)ApproveProviderName;
		    case "ObservationUid":
			    return ObservationUid;
		    case "Template":
			    return row["Template"] == DBNull.Value ? null : (object)Template;
		    case "VisitUid":
			    return VisitUid;
		    case "CPT":
			    return row["CPT"] == DBNull.Value ? null : (object)CPT;
		    case "LaboratoryUid":
			    return LaboratoryUid;
		    case "LaboratoryName":
			    return row["LaboratoryName"] == DBNull.Value ? null : (object)LaboratoryName;
		    case "OrderType":
			    return row["OrderType"] == DBNull.Value ? null : (object)OrderType;
		    case "Description":
			    return row["Description"] == DBNull.Value ? null : (object)Description;
		    case "PhaseName":
			    return row["PhaseName"] == DBNull.Value ? null : (object)PhaseName;
		    case "PatientCaseUid":
			    return PatientCaseUid;
		    case "Technician":
			    return row["Technician"] == DBNull.Value ? null : (object)Technician;
		    case "ExtractDate":
			    return row["ExtractDate"] == DBNull.Value ? null : (object)ExtractDate;
		    case "ExtractDateTime":
			    return row["ExtractDateTime"] == DBNull.Value ? null : (object)ExtractDateTime;
		    case "ReceiveDate":
			    return row["ReceiveDate"] == DBNull.Value ? null : (object)ReceiveDate;
		    case "ReceiveDateTime":
			    return row["ReceiveDateTime"] == DBNull.Value ? null : (object)ReceiveDateTime;
		    case "PerformDate":
			    return row["PerformDate"] == DBNull.Value ? null : (object)PerformDate;
		    case "PerformDateTime":
			    return row["PerformDateTime"] == DBNull.Value ? null : (object)PerformDateTime;
		    case "Notes":
			    return row["Notes"] == DBNull.Value ? null : (object)Notes;
		    case "LOINCUid":
			    return LOINCUid;
		    case "VisitProcedureUid":
			    return VisitProcedureUid;
		    case "PSC":
			    // For example, a DBNull PSC returns null here, while reading the PSC property
			    // directly would still give an int.
			    return row["PSC"] == DBNull.Value ? null : (object)PSC;
		    case "EstimatedDueDate":
			    return row["EstimatedDueDate"] == DBNull.Value ? null : (object)EstimatedDueDate;
		    case "Result":
			    return row["Result"] == DBNull.Value ? null : (object)Result;
		    case "LaboratoryOrderUid":
			    return LaboratoryOrderUid;
		    case "RelAttachmentGroupUid":
			    return RelAttachmentGroupUid;
		    case "ResultingVisitUid":
			    return ResultingVisitUid;
		    case "ReferredByProviderUid":
			    return ReferredByProviderUid;
		    case "ReferredByProviderName":
			    return row["ReferredByProviderName"] == DBNull.Value ? null : (object)ReferredByProviderName;
		    case "ServiceSiteUid":
			    return ServiceSiteUid;
		    case "ServiceSiteName":
			    return row["ServiceSiteName"] == DBNull.Value ? null : (object)ServiceSiteName;
		    case "PatientAddress":
			    // Returns the cached Address and creates it on first access. A call here fills the
			    // field that Validate later serializes.
			    return PatientAddress;
		    case "PatientAddress1":
			    return row["PatientAddress1"] == DBNull.Value ? null : (object)PatientAddress1;
		    case "PatientAddress2":
			    return row["PatientAddress2"] == DBNull.Value ? null : (object)PatientAddress2;
		    case "PatientCity":
			    return row["PatientCity"] == DBNull.Value ? null : (object)PatientCity;
		    case "PatientState":
			    return row["PatientState"] == DBNull.Value ? null : (object)PatientState;
		    case "PatientZip":
			    return row["PatientZip"] == DBNull.Value ? null : (object)PatientZip;
		    case "CyvirixAccessionNumber":
			    return row["CyvirixAccessionNumber"] == DBNull.Value ? null : (object)CyvirixAccessionNumber;
		    case "LabAccessionNumber":
			    return row["LabAccessionNumber"] == DBNull.Value ? null : (object)LabAccessionNumber;
		    case "ObservationOrderResultStatusUid":
			    return ObservationOrderResultStatusUid;
		    case "MessageUrgencyUid":
			    return MessageUrgencyUid;
		    case "VisitDate":
			    return row["VisitDate"] == DBNull.Value ? null : (object)VisitDate;
		    case "VisitProcedureName":
			    return row["VisitProcedureName"] == DBNull.Value ? null : (object)VisitProcedureName;
		    case "UrgencyName":
			    return row["UrgencyName"] == DBNull.Value ? null : (object)UrgencyName;
		    case "UrgencyDisplayOrder":
			    return row["UrgencyDisplayOrder"] == DBNull.Value ? null : (object)UrgencyDisplayOrder;
		    case "IsDelete":
			    return row["IsDelete"] == DBNull.Value ? null : (object)IsDelete;

		    // Relation names map to the plain getters backed by the registered relations, not to
		    // the Preferred variants. A DBNull foreign key therefore comes back as null.
		    case "Visit":
			    return Visit;
		    case "MessageUrgency":
			    return MessageUrgency;
		    case "VisitProcedure":
			    return VisitProcedure;
            default:
                // Names not handled above go to the base EntityObject, which keeps lookups for
                // properties it defines.
                return base.GetProperty( propName );
            }
        }
        #region ReloadProperties

        /// <summary>
        /// Drops the cached Address so the next PatientAddress read builds a fresh one from the
        /// current row. Any unserialized edits on the old Address are lost, because Validate only
        /// writes the cache while it is non-null.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (patientAddress != null) 
            {
                // Only an Address that implements INotifyPropertyChanged can carry the handler.
                // Removing a newly built delegate works because delegate equality compares the
                // target and the method, so the base CustomTypePropertyChanged handler is detached
                // from the discarded object.
                if (patientAddress is INotifyPropertyChanged)
                    ((INotifyPropertyChanged)patientAddress).PropertyChanged -= new PropertyChangedEventHandler(base.CustomTypePropertyChanged);
                patientAddress = null;
            }
        }
        #endregion
        #region CustomType Validation and Secure methods
        /// <summary>
        /// Writes the cached Address back into the row before the base checks run, so base
        /// validation sees the current address. If PatientAddress was never read, the
        /// PatientAddress column is left as loaded.
        /// </summary>
        public override void Validate()
        {
            if (patientAddress != null)
            {
                // The serialized form replaces the PatientAddress cell. Edits made through the
                // Address object reach the row only at this step.
                row["PatientAddress"] = patientAddress.Serialize();
            }

            // Call the base EntityObject Validate Method
            base.Validate();
        }
        #endregion

    }
    #endregion
}
