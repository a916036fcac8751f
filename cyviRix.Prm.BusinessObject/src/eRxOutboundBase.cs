using System;
using System.Linq;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject 
{
    /// <summary>
    /// Contains methods and properties that are common to all eRxOutboundBase classes.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class eRxOutboundBase : EntityObject<eRxOutbound>
    {
        
        // Declare ObjectRelation classes that will be used
        private readonly MessageERxRefillRequestRelation _MessageERxRefillRequesteRxOutbound;
        private readonly MessageRxRelation _MessageRxeRxOutbound;
        private readonly VieweRxOutboundModifiedUserRelation _VieweRxOutboundModifiedUsereRxOutbound;
				
        /// <summary>
        /// Initializes the new eRxOutboundBase instance.  Sets default values and value objects.
        /// </summary>
        /// <param name="aRow">The DataRow.</param>
        /// <param name="aContext">The ObjectContext.</param>
        public eRxOutboundBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			// Set new row default values
            if (this.IsCreated)
            {
                // Defaults are written under the table's write lock so other readers of the same
                // table never see a half-initialised new row. Each default fills a column only if
                // it is still DBNull, so values the caller placed in the row before construction
                // are kept.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if (this.Row["eRxOutboundUid"] == DBNull.Value)
                    {
                        // A new key is generated only when the row arrived without one. Rows
                        // created with an explicit Uid keep it.
                        this.Row["eRxOutboundUid"] = System.Guid.NewGuid();
                    }
                    if (this.Row["Processed"] == DBNull.Value)
                    {
                        // Processed starts as false on new rows. It is one of the columns
                        // IsComplete requires to be non-null.
                        this.Row["Processed"] = false;
                    }
                    if (this.Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // Stamped in UTC, because the LastModifiedDate property treats the stored
                        // value as UTC and converts it to local on read.
                        this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }

            // ********** Initialize ObjectRelations **********
            _MessageERxRefillRequesteRxOutbound = new MessageERxRefillRequestRelation(this, "MessageERxRefillRequesteRxOutbound", Rule.None, Rule.None);
            // The name passed here must match a relation defined in the entity map, since
            // GetRelationInfo looks it up by this string. The same name is exposed through the
            // MessageERxRefillRequesteRxOutbound property.
            this.AddRelation("MessageERxRefillRequesteRxOutbound", this.EntityMap.GetRelationInfo("MessageERxRefillRequesteRxOutbound"), _MessageERxRefillRequesteRxOutbound);
			_MessageRxeRxOutbound = new MessageRxRelation(this, "MessageRxeRxOutbound", Rule.None, Rule.None);
            this.AddRelation("MessageRxeRxOutbound", this.EntityMap.GetRelationInfo("MessageRxeRxOutbound"), _MessageRxeRxOutbound);
			_VieweRxOutboundModifiedUsereRxOutbound = new VieweRxOutboundModifiedUserRelation(this, "VieweRxOutboundModifiedUsereRxOutbound", Rule.None, Rule.None);
            this.AddRelation("VieweRxOutboundModifiedUsereRxOutbound", this.EntityMap.GetRelationInfo("VieweRxOutboundModifiedUsereRxOutbound"), _VieweRxOutboundModifiedUsereRxOutbound);
			// These relations are registered without a dedicated relation object. They are
			// navigated through the single-object properties below, which resolve them from the
			// stored Uid columns.
			this.AddRelation("eRxMessageType", this.EntityMap.GetRelationInfo("eRxMessageType"));
			this.AddRelation("Pharmacy", this.EntityMap.GetRelationInfo("Pharmacy"));
			this.AddRelation("PharmacyClearinghouse", this.EntityMap.GetRelationInfo("PharmacyClearinghouse"));
			this.AddRelation("Provider", this.EntityMap.GetRelationInfo("Provider"));
			this.AddRelation("RelVisitMedication", this.EntityMap.GetRelationInfo("RelVisitMedication"));
			this.AddRelation("SIGDetail", this.EntityMap.GetRelationInfo("SIGDetail"));
			this.AddRelation("SubmitBy", this.EntityMap.GetRelationInfo("SubmitBy"));
			this.AddRelation("TransmissionConfiguration", this.EntityMap.GetRelationInfo("TransmissionConfiguration"));
			this.AddRelation("Visit", this.EntityMap.GetRelationInfo("Visit"));

        }



								        /// <summary>
						/// Used to get and set the eRxOutboundUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid eRxOutboundUid
		        {
            		// Identity of the record. On a newly created row the constructor assigns a
            		// fresh Guid when none was supplied, so this is normally set before any caller
            		// reads it.
            		get { return GetRowValue<System.Guid>("eRxOutboundUid", false); }
            		set { SetRowValue<System.Guid>("eRxOutboundUid", value, true); }
		        }
								        /// <summary>
						/// Used to get and set the ProviderUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid ProviderUid
		        {
            		get { return GetRowValue<System.Guid>("ProviderUid", false); }
            		set { SetRowValue<System.Guid>("ProviderUid", value, true); }
		        }
								        /// <summary>
						/// Used to get and set the PharmacyClearinghouseUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid PharmacyClearinghouseUid
		        {
            		get { return GetRowValue<System.Guid>("PharmacyClearinghouseUid", false); }
            		set { SetRowValue<System.Guid>("PharmacyClearinghouseUid", value, true); }
		        }
								        /// <summary>
						/// Used to get and set the PharmacyUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid PharmacyUid
		        {
            		get { return GetRowValue<System.Guid>("PharmacyUid", false); }
            		set { SetRowValue<System.Guid>("PharmacyUid", value, true); }
		        }
								        /// <summary>
						/// Used to get and set the VisitUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid VisitUid
		        {
            		get { return GetRowValue<System.Guid>("VisitUid", false); }
            		set { SetRowValue<System.Guid>("VisitUid", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the RelVisitMedicationUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid RelVisitMedicationUid
		        {
            		get { return GetRowValue<System.Guid>("RelVisitMedicationUid", false); }
            		set { SetRowValue<System.Guid>("RelVisitMedicationUid", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the SIGDetailUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid SIGDetailUid
		        {
            		get { return GetRowValue<System.Guid>("SIGDetailUid", false); }
            		set { SetRowValue<System.Guid>("SIGDetailUid", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the eRxMessageTypeUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid eRxMessageTypeUid
		        {
            		get { return GetRowValue<System.Guid>("eRxMessageTypeUid", false); }
            		set { SetRowValue<System.Guid>("eRxMessageTypeUid", value, true); }
		        }
								        /// <summary>
						/// Used to get and set the MessageXML field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String MessageXML
		        {
            		get { return GetRowValue<System.String>("MessageXML", true); }
            		set { SetRowValue<System.String>("MessageXML", value, true); }
		        }
								        /// <summary>
						/// Used to get and set the MessageSent field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String MessageSent
		        {
            		get { return GetRowValue<System.String>("MessageSent", false); }
            		set { SetRowValue<System.String>("MessageSent", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the SendResponse field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String SendResponse
		        {
            		get { return GetRowValue<System.String>("SendResponse", false); }
            		set { SetRowValue<System.String>("SendResponse", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the Processed field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Boolean Processed
		        {
            		get { return GetRowValue<System.Boolean>("Processed", true); }
            		set { SetRowValue<System.Boolean>("Processed", value, true); }
		        }
        
				
		
        /// <summary>
        /// Used to get and set the Successful field in the eRxOutbound table.
        /// </summary>
        public virtual System.Boolean Successful
        {
            get { return GetRowValue<System.Boolean>("Successful", false) ; }
            set { SetRowValue<System.Boolean>("Successful", value, false); }
        }
        
        /// <summary>
        /// Used to get and set a nullable Successful field in the eRxOutbound table.  The value will be null when the table value is set to DBNull.
        /// </summary>
        public virtual System.Boolean? SuccessfulNull
        {
            get
            {
                // Maps a DBNull column to null. Otherwise it returns the Successful property's
                // value, read while still holding the table read lock.
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean?>(emap.TableName, delegate()
                {
                    var v = this.Row["Successful"];
                    if (v == DBNull.Value)
                        return null;
                    return Successful;
                });
            }
            set
            {
                // A null value writes DBNull directly to the column. A non-null value goes through
                // the Successful setter, all under one write lock.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if (value.HasValue == false)
                        this.Row["Successful"] = DBNull.Value;
                    else
                        Successful = value.Value;
                });
            }
        }
								        /// <summary>
						/// Used to get and set the RelatesToMessageID field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String RelatesToMessageID
		        {
            		get { return GetRowValue<System.String>("RelatesToMessageID", false); }
            		set { SetRowValue<System.String>("RelatesToMessageID", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the SubmitByUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid SubmitByUid
		        {
            		get { return GetRowValue<System.Guid>("SubmitByUid", false); }
            		set { SetRowValue<System.Guid>("SubmitByUid", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the RequestXML field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String RequestXML
		        {
            		get { return GetRowValue<System.String>("RequestXML", false); }
            		set { SetRowValue<System.String>("RequestXML", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the RequestNCPDP field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String RequestNCPDP
		        {
            		get { return GetRowValue<System.String>("RequestNCPDP", false); }
            		set { SetRowValue<System.String>("RequestNCPDP", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the ResponseXML field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String ResponseXML
		        {
            		get { return GetRowValue<System.String>("ResponseXML", false); }
            		set { SetRowValue<System.String>("ResponseXML", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the ResponseNCPDP field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String ResponseNCPDP
		        {
            		get { return GetRowValue<System.String>("ResponseNCPDP", false); }
            		set { SetRowValue<System.String>("ResponseNCPDP", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the ProcessStatus field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String ProcessStatus
		        {
            		get { return GetRowValue<System.String>("ProcessStatus", false); }
            		set { SetRowValue<System.String>("ProcessStatus", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the TransmissionConfigurationUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid TransmissionConfigurationUid
		        {
            		get { return GetRowValue<System.Guid>("TransmissionConfigurationUid", false); }
            		set { SetRowValue<System.Guid>("TransmissionConfigurationUid", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the OrderNumber field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String OrderNumber
		        {
            		get { return GetRowValue<System.String>("OrderNumber", false); }
            		set { SetRowValue<System.String>("OrderNumber", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the OrderDateTime field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.DateTime OrderDateTime
        		{
            		// OrderDateTime is stored in UTC and returned in local time. For example, with
            		// a local offset of +02:00, a stored 10:00 UTC reads back as 12:00 local.
            		// DateTime.MinValue is passed through unconverted in both directions, so it
            		// survives a round trip as the "no value" marker.
            		get { var dt = GetRowValue<DateTime>("OrderDateTime", false); return (DateTime.MinValue == dt ? dt : dt.ToLocalTime()); }
            		// Incoming values are converted to UTC before storing; a value whose Kind is
            		// already Utc is left unchanged by ToUniversalTime. MinValue is stored as is
            		// rather than shifted by the local offset.
            		set { var dt = Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("OrderDateTime", (DateTime.MinValue == (DateTime)dt ? dt : ((DateTime)dt).ToUniversalTime()), false); }
        		}

				
		
        /// <summary>
        /// Used to get and set a nullable OrderDateTime field in the eRxOutbound table.  The value will be null when the table value is set to DBNull.
        /// </summary>
        public virtual System.DateTime? OrderDateTimeNull
        {
            get
            {
                // Maps DBNull to null. Otherwise it returns OrderDateTime, which is already
                // converted to local time.
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate()
                {
                    var v = this.Row["OrderDateTime"];
                    if (v == DBNull.Value)
                        return null;
                    return OrderDateTime;
                });
            }
            set
            {
                // A null value clears the column to DBNull. A non-null value goes through
                // OrderDateTime, so it is stored in UTC.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if (value.HasValue == false)
                        this.Row["OrderDateTime"] = DBNull.Value;
                    else
                        OrderDateTime = value.Value;
                });
            }
        }
								        /// <summary>
						/// Used to get and set the DigitalSignatureDigestValue field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String DigitalSignatureDigestValue
		        {
            		get { return GetRowValue<System.String>("DigitalSignatureDigestValue", false); }
            		set { SetRowValue<System.String>("DigitalSignatureDigestValue", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the DigitalSignatureSignatureValue field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String DigitalSignatureSignatureValue
		        {
            		get { return GetRowValue<System.String>("DigitalSignatureSignatureValue", false); }
            		set { SetRowValue<System.String>("DigitalSignatureSignatureValue", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the DigitalSignatureX509Data field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.String DigitalSignatureX509Data
		        {
            		get { return GetRowValue<System.String>("DigitalSignatureX509Data", false); }
            		set { SetRowValue<System.String>("DigitalSignatureX509Data", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the LastModifiedDate field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.DateTime LastModifiedDate
        		{
            		// Stored in UTC and read back in local time, like OrderDateTime. The
            		// constructor seeds new rows with DateTime.UtcNow to match that storage
            		// convention.
            		get { var dt = GetRowValue<DateTime>("LastModifiedDate", true); return (DateTime.MinValue == dt ? dt : dt.ToLocalTime()); }
            		// Converts to UTC before storing. MinValue is kept unconverted so it is not
            		// shifted by the local offset.
            		set { var dt = Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (DateTime.MinValue == (DateTime)dt ? dt : ((DateTime)dt).ToUniversalTime()), true); }
        		}
								        /// <summary>
						/// Used to get and set the LastModifiedByUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid LastModifiedByUid
		        {
            		get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            		set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the PatientUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid PatientUid
		        {
            		get { return GetRowValue<System.Guid>("PatientUid", false); }
            		set { SetRowValue<System.Guid>("PatientUid", value, false); }
		        }
								        /// <summary>
						/// Used to get and set the ServiceSiteUid field in the eRxOutbound table.
        		/// </summary>
        		public virtual System.Guid ServiceSiteUid
		        {
            		get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
            		set { SetRowValue<System.Guid>("ServiceSiteUid", value, false); }
		        }
				

		/// <summary>
		/// Used to get and set the ListeRxMessageType associated with this record through the eRxOutbound.eRxMessageType table relationship. Setting this property automatically updates the eRxMessageTypeUid field.
		/// </summary>
        public virtual ListeRxMessageType eRxMessageType 
        { 
            get
            {
                // Only the key is read under the lock. The related object is resolved afterwards,
                // outside it, and a DBNull key yields null instead of a lookup.
                var v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return this.Row["eRxMessageTypeUid"];
                });
				if (v != DBNull.Value)
					return (ListeRxMessageType) GetRelatedObject("ListeRxMessageType", v);
				return null;
            }
            set
            {
                this.SetRelatedObject(value, "eRxMessageTypeUid", "eRxMessageTypeUid");
            }
        }






		/// <summary>
		/// Used to get and set the ListeRxMessageType associated with this record through the eRxOutbound.eRxMessageType table relationship, in the preferred load rules. Setting this property sets the ListeRxMessageType and automatically updates the eRxMessageTypeUid field.
		/// </summary>
        public virtual ListeRxMessageType eRxMessageTypePreferred
        {
            get
            {
                // Unlike eRxMessageType, this variant loads the related object with the Preferred
                // load rules, and it does so while the read lock is held.
                return this.Context.EntityObjectLock.PerformUsingReadLock<ListeRxMessageType>(emap.TableName, delegate()
                {
                    var v = this.Row["eRxMessageTypeUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<ListeRxMessageType>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "eRxMessageTypeUid", "eRxMessageTypeUid");
            }
        }





		/// <summary>
		/// Used to get and set the ListPharmacy associated with this record through the eRxOutbound.ListPharmacy table relationship. Setting this property automatically updates the PharmacyUid field.
		/// </summary>
        public virtual ListPharmacy Pharmacy 
        { 
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return this.Row["PharmacyUid"];
                });
				if (v != DBNull.Value)
					return (ListPharmacy) GetRelatedObject("ListPharmacy", v);
				return null;
            }
            set
            {
                this.SetRelatedObject(value, "PharmacyUid", "PharmacyUid");
            }
        }






		/// <summary>
		/// Used to get and set the ListPharmacy associated with this record through the eRxOutbound.ListPharmacy table relationship, in the preferred load rules. Setting this property sets the ListPharmacy and automatically updates the PharmacyUid field.
		/// </summary>
        public virtual ListPharmacy PharmacyPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<ListPharmacy>(emap.TableName, delegate()
                {
                    var v = this.Row["PharmacyUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<ListPharmacy>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "PharmacyUid", "PharmacyUid");
            }
        }





		/// <summary>
		/// Used to get and set the ListPharmacyClearinghouse associated with this record through the eRxOutbound.ListPharmacyClearinghouse table relationship. Setting this property automatically updates the PharmacyClearinghouseUid field.
		/// </summary>
        public virtual ListPharmacyClearinghouse PharmacyClearinghouse 
        { 
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return this.Row["PharmacyClearinghouseUid"];
                });
				if (v != DBNull.Value)
					return (ListPharmacyClearinghouse) GetRelatedObject("ListPharmacyClearinghouse", v);
				return null;
            }
            set
            {
                this.SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
            }
        }






		/// <summary>
		/// Used to get and set the ListPharmacyClearinghouse associated with this record through the eRxOutbound.ListPharmacyClearinghouse table relationship, in the preferred load rules. Setting this property sets the ListPharmacyClearinghouse and automatically updates the PharmacyClearinghouseUid field.
		/// </summary>
        public virtual ListPharmacyClearinghouse PharmacyClearinghousePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<ListPharmacyClearinghouse>(emap.TableName, delegate()
                {
                    var v = this.Row["PharmacyClearinghouseUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<ListPharmacyClearinghouse>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
            }
        }





		/// <summary>
		/// Used to get and set the Provider associated with this record through the eRxOutbound.Provider table relationship. Setting this property automatically updates the ProviderUid field.
		/// </summary>
        public virtual Provider Provider 
        { 
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return this.Row["ProviderUid"];
                });
				if (v != DBNull.Value)
					return (Provider) GetRelatedObject("Provider", v);
				return null;
            }
            set
            {
                // The related Provider is matched on its PersonUid, not on a column named
                // ProviderUid.
                this.SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }






		/// <summary>
		/// Used to get and set the Provider associated with this record through the eRxOutbound.Provider table relationship, in the preferred load rules. Setting this property sets the Provider and automatically updates the ProviderUid field.
		/// </summary>
        public virtual Provider ProviderPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Provider>(emap.TableName, delegate()
                {
                    var v = this.Row["ProviderUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<Provider>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                // The related Provider is matched on its PersonUid, the same as in the Provider
                // setter.
                this.SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }





		/// <summary>
		/// Used to get and set the RelVisitMedication associated with this record through the eRxOutbound.RelVisitMedication table relationship. Setting this property automatically updates the RelVisitMedicationUid field.
		/// </summary>
        public virtual RelVisitMedication RelVisitMedication 
        { 
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return this.Row["RelVisitMedicationUid"];
                });
				if (v != DBNull.Value)
					return (RelVisitMedication) GetRelatedObject("RelVisitMedication", v);
				return null;
            }
            set
            {
                this.SetRelatedObject(value, "RelVisitMedicationUid", "RelVisitMedicationUid");
            }
        }






		/// <summary>
		/// Used to get and set the RelVisitMedication associated with this record through the eRxOutbound.RelVisitMedication table relationship, in the preferred load rules. Setting this property sets the RelVisitMedication and automatically updates the RelVisitMedicationUid field.
		/// </summary>
        public virtual RelVisitMedication RelVisitMedicationPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<RelVisitMedication>(emap.TableName, delegate()
                {
                    var v = this.Row["RelVisitMedicationUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<RelVisitMedication>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "RelVisitMedicationUid", "RelVisitMedicationUid");
            }
        }





		/// <summary>
		/// Used to get and set the SIGDetail associated with this record through the eRxOutbound.SIGDetail table relationship. Setting this property automatically updates the SIGDetailUid field.
		/// </summary>
        public virtual SIGDetail SIGDetail 
        { 
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return this.Row["SIGDetailUid"];
                });
				if (v != DBNull.Value)
					return (SIGDetail) GetRelatedObject("SIGDetail", v);
				return null;
            }
            set
            {
                this.SetRelatedObject(value, "SIGDetailUid", "SIGDetailUid");
            }
        }






		/// <summary>
		/// Used to get and set the SIGDetail associated with this record through the eRxOutbound.SIGDetail table relationship, in the preferred load rules. Setting this property sets the SIGDetail and automatically updates the SIGDetailUid field.
		/// </summary>
        public virtual SIGDetail SIGDetailPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<SIGDetail>(emap.TableName, delegate()
                {
                    var v = this.Row["SIGDetailUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<SIGDetail>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "SIGDetailUid", "SIGDetailUid");
            }
        }





		/// <summary>
		/// Used to get and set the Person associated with this record through the eRxOutbound.Person table relationship. Setting this property automatically updates the SubmitByUid field.
		/// </summary>
        public virtual Person SubmitBy 
        { 
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return this.Row["SubmitByUid"];
                });
				// The related object is looked up under the name "Person", not "SubmitBy".
				if (v != DBNull.Value)
					return (Person) GetRelatedObject("Person", v);
				return null;
            }
            set
            {
                // SubmitByUid points at a Person's PersonUid.
                this.SetRelatedObject(value, "SubmitByUid", "PersonUid");
            }
        }






		/// <summary>
		/// Used to get and set the Person associated with this record through the eRxOutbound.Person table relationship, in the preferred load rules. Setting this property sets the Person and automatically updates the SubmitByUid field.
		/// </summary>
        public virtual Person SubmitByPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Person>(emap.TableName, delegate()
                {
                    var v = this.Row["SubmitByUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<Person>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                // SubmitByUid points at a Person's PersonUid, the same as in the SubmitBy setter.
                this.SetRelatedObject(value, "SubmitByUid", "PersonUid");
            }
        }





		/// <summary>
		/// Used to get and set the TransmissionConfiguration associated with this record through the eRxOutbound.TransmissionConfiguration table relationship. Setting this property automatically updates the TransmissionConfigurationUid field.
		/// </summary>
        public virtual TransmissionConfiguration TransmissionConfiguration 
        { 
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return this.Row["TransmissionConfigurationUid"];
                });
				if (v != DBNull.Value)
					return (TransmissionConfiguration) GetRelatedObject("TransmissionConfiguration", v);
				return null;
            }
            set
            {
                this.SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");
            }
        }






		/// <summary>
		/// Used to get and set the TransmissionConfiguration associated with this record through the eRxOutbound.TransmissionConfiguration table relationship, in the preferred load rules. Setting this property sets the TransmissionConfiguration and automatically updates the TransmissionConfigurationUid field.
		/// </summary>
        public virtual TransmissionConfiguration TransmissionConfigurationPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<TransmissionConfiguration>(emap.TableName, delegate()
                {
                    var v = this.Row["TransmissionConfigurationUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<TransmissionConfiguration>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");
            }
        }





		/// <summary>
		/// Used to get and set the Visit associated with this record through the eRxOutbound.Visit table relationship. Setting this property automatically updates the VisitUid field.
		/// </summary>
        public virtual Visit Visit 
        { 
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
                {
                    return this.Row["VisitUid"];
                });
				if (v != DBNull.Value)
					return (Visit) GetRelatedObject("Visit", v);
				return null;
            }
            set
            {
                this.SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }






		/// <summary>
		/// Used to get and set the Visit associated with this record through the eRxOutbound.Visit table relationship, in the preferred load rules. Setting this property sets the Visit and automatically updates the VisitUid field.
		/// </summary>
        public virtual Visit VisitPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, delegate()
                {
                    var v = this.Row["VisitUid"];
                    if (v != DBNull.Value)
                        return this.Context.GetObjectFromTable<Visit>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }


		/// <summary>
		/// Used to get the collection of MessageERxRefillRequests records through the MessageERxRefillRequest.eRxOutbound relation.
		/// </summary>
		public MessageERxRefillRequestRelation MessageERxRefillRequesteRxOutbound => _MessageERxRefillRequesteRxOutbound;

		/// <summary>
		/// Used to get the collection of MessageRxs records through the MessageRx.eRxOutbound relation.
		/// </summary>
		public MessageRxRelation MessageRxeRxOutbound => _MessageRxeRxOutbound;

		/// <summary>
		/// Used to get the collection of VieweRxOutboundModifiedUsers records through the VieweRxOutboundModifiedUser.eRxOutbound relation.
		/// </summary>
		public VieweRxOutboundModifiedUserRelation VieweRxOutboundModifiedUsereRxOutbound => _VieweRxOutboundModifiedUsereRxOutbound;
	
		

								
        /// <summary>
        /// Check to see if the given property is null.
        /// </summary>
        /// <param name="propName">The property name to check.</param>
        /// <returns>True if the property value is DBNull.Value, false otherwise.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // Only the listed column names are checked. Any other name, including a relation name
            // such as "Pharmacy", returns false rather than throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
                switch(propName)
                {
                    case "eRxOutboundUid":
						return this.Row["eRxOutboundUid"] == DBNull.Value;
                    case "ProviderUid":
						return this.Row["ProviderUid"] == DBNull.Value;
                    case "PharmacyClearinghouseUid":
						return this.Row["PharmacyClearinghouseUid"] == DBNull.Value;
                    case "PharmacyUid":
						return this.Row["PharmacyUid"] == DBNull.Value;
                    case "VisitUid":
						return this.Row["VisitUid"] == DBNull.Value;
                    case "RelVisitMedicationUid":
						return this.Row["RelVisitMedicationUid"] == DBNull.Value;
                    case "SIGDetailUid":
						return this.Row["SIGDetailUid"] == DBNull.Value;
                    case "eRxMessageTypeUid":
						return this.Row["eRxMessageTypeUid"] == DBNull.Value;
                    case "MessageXML":
						return this.Row["MessageXML"] == DBNull.Value;
                    case "MessageSent":
						return this.Row["MessageSent"] == DBNull.Value;
                    case "SendResponse":
						return this.Row["SendResponse"] == DBNull.Value;
                    case "Processed":
						return this.Row["Processed"] == DBNull.Value;
                    case "Successful":
						return this.Row["Successful"] == DBNull.Value;
                    case "RelatesToMessageID":
						return this.Row["RelatesToMessageID"] == DBNull.Value;
                    case "SubmitByUid":
						return this.Row["SubmitByUid"] == DBNull.Value;
                    case "RequestXML":
						return this.Row["RequestXML"] == DBNull.Value;
                    case "RequestNCPDP":
						return this.Row["RequestNCPDP"] == DBNull.Value;
                    case "ResponseXML":
						return this.Row["ResponseXML"] == DBNull.Value;
                    case "ResponseNCPDP":
						return this.Row["ResponseNCPDP"] == DBNull.Value;
                    case "ProcessStatus":
						return this.Row["ProcessStatus"] == DBNull.Value;
                    case "TransmissionConfigurationUid":
						return this.Row["TransmissionConfigurationUid"] == DBNull.Value;
                    case "OrderNumber":
						return this.Row["OrderNumber"] == DBNull.Value;
                    case "OrderDateTime":
						return this.Row["OrderDateTime"] == DBNull.Value;
                    case "DigitalSignatureDigestValue":
						return this.Row["DigitalSignatureDigestValue"] == DBNull.Value;
                    case "DigitalSignatureSignatureValue":
						return this.Row["DigitalSignatureSignatureValue"] == DBNull.Value;
                    case "DigitalSignatureX509Data":
						return this.Row["DigitalSignatureX509Data"] == DBNull.Value;
                    case "LastModifiedDate":
						return this.Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
						return this.Row["LastModifiedByUid"] == DBNull.Value;
                    case "PatientUid":
						return this.Row["PatientUid"] == DBNull.Value;
                    case "ServiceSiteUid":
						return this.Row["ServiceSiteUid"] == DBNull.Value;
                }

                // Unknown property names are reported as not null.
                return false;
            });
        }

        

        /// <summary>
        /// Used to check if this object has all non-nullable field data from the database.
        /// </summary>
        /// <value>Returns true if all non-nullable fields have data from the database, and false if any of the non-nullable fields have not been loaded.</value>
        public override bool IsComplete
        {
            // These seven columns are the ones treated as non-nullable. The check does not take
            // the table lock, unlike the other row reads in this class.
            get
            {
				// If all non-nullable fields have been loaded by context.Find or context.GetObjectFromTable, then return true,
				// otherwise the object will still try to load the non-nullable fields before saving.
                return this.Row["eRxOutboundUid"] != DBNull.Value && 
					this.Row["ProviderUid"] != DBNull.Value &&
					this.Row["PharmacyClearinghouseUid"] != DBNull.Value &&
					this.Row["PharmacyUid"] != DBNull.Value &&
					this.Row["eRxMessageTypeUid"] != DBNull.Value &&
					this.Row["MessageXML"] != DBNull.Value &&
					this.Row["Processed"] != DBNull.Value;
			}
        }

        /// <summary>
        /// Used to get the value of a given property.
        /// </summary>
        /// <param name="propName">The name of the property to get the value from.</param>
        /// <returns>The value of the property if it exists, null otherwise.</returns>
        public override object GetProperty(string propName)
        {
            // Guid columns are returned through their typed properties without a DBNull check.
            // String, bool and date columns return null when the column is DBNull.
            switch(propName)
            {
                case "eRxOutboundUid":
					return eRxOutboundUid;
                case "ProviderUid":
					return ProviderUid;
                case "PharmacyClearinghouseUid":
					return PharmacyClearinghouseUid;
                case "PharmacyUid":
					return PharmacyUid;
                case "VisitUid":
					return VisitUid;
                case "RelVisitMedicationUid":
					return RelVisitMedicationUid;
                case "SIGDetailUid":
					return SIGDetailUid;
                case "eRxMessageTypeUid":
					return eRxMessageTypeUid;
                case "MessageXML":
        			return Row["MessageXML"] == DBNull.Value ? (System.String)null : MessageXML;
                case "MessageSent":
        			return Row["MessageSent"] == DBNull.Value ? (System.String)null : MessageSent;
                case "SendResponse":
        			return Row["SendResponse"] == DBNull.Value ? (System.String)null : SendResponse;
                case "Processed":
        			return Row["Processed"] == DBNull.Value ? (System.Boolean?)null : Processed;
                case "Successful":
        			return Row["Successful"] == DBNull.Value ? (System.Boolean?)null : Successful;
                case "RelatesToMessageID":
        			return Row["RelatesToMessageID"] == DBNull.Value ? (System.String)null : RelatesToMessageID;
                case "SubmitByUid":
					return SubmitByUid;
                case "RequestXML":
        			return Row["RequestXML"] == DBNull.Value ? (System.String)null : RequestXML;
                case "RequestNCPDP":
        			return Row["RequestNCPDP"] == DBNull.Value ? (System.String)null : RequestNCPDP;
                case "ResponseXML":
        			return Row["ResponseXML"] == DBNull.Value ? (System.String)null : ResponseXML;
                case "ResponseNCPDP":
        			return Row["ResponseNCPDP"] == DBNull.Value ? (System.String)null : ResponseNCPDP;
                case "ProcessStatus":
        			return Row["ProcessStatus"] == DBNull.Value ? (System.String)null : ProcessStatus;
                case "TransmissionConfigurationUid":
					return TransmissionConfigurationUid;
                case "OrderNumber":
        			return Row["OrderNumber"] == DBNull.Value ? (System.String)null : OrderNumber;
                case "OrderDateTime":
        			// Returns the local-time value, or null when the column is DBNull.
        			return Row["OrderDateTime"] == DBNull.Value ? (DateTime?)null : OrderDateTime;
                case "DigitalSignatureDigestValue":
        			return Row["DigitalSignatureDigestValue"] == DBNull.Value ? (System.String)null : DigitalSignatureDigestValue;
                case "DigitalSignatureSignatureValue":
        			return Row["DigitalSignatureSignatureValue"] == DBNull.Value ? (System.String)null : DigitalSignatureSignatureValue;
                case "DigitalSignatureX509Data":
        			return Row["DigitalSignatureX509Data"] == DBNull.Value ? (System.String)null : DigitalSignatureX509Data;
                case "LastModifiedDate":
        			return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate;
                case "LastModifiedByUid":
					return LastModifiedByUid;
                case "PatientUid":
					return PatientUid;
                case "ServiceSiteUid":
					return ServiceSiteUid;
				// Relation names return the related object itself, or null when its key column is
				// DBNull.
				case "eRxMessageType":
					return this.eRxMessageType;
				case "Pharmacy":
					return this.Pharmacy;
				case "PharmacyClearinghouse":
					return this.PharmacyClearinghouse;
				case "Provider":
					return this.Provider;
				case "RelVisitMedication":
					return this.RelVisitMedication;
				case "SIGDetail":
					return this.SIGDetail;
				case "SubmitBy":
					return this.SubmitBy;
				case "TransmissionConfiguration":
					return this.TransmissionConfiguration;
				case "Visit":
					return this.Visit;
            }
            // Names not handled above are passed to the base class.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Used to set the value of a given property.
        /// </summary>
        /// <param name="propName">The name of the property to set the value to.</param>
        /// <param name="value">The value to set the property to.</param>
        public override void SetProperty(string propName, object value)
        {
            // Setting a Guid column to null stores Guid.Empty, not DBNull. Setting a string, bool
            // or date column to null stores DBNull. Conversions use Convert.ChangeType, so a value
            // that cannot convert to the target type throws.
            switch(propName)
            {
                case "eRxOutboundUid":
					// A null value becomes Guid.Empty before the conversion.
					eRxOutboundUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "ProviderUid":
					ProviderUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "PharmacyClearinghouseUid":
					PharmacyClearinghouseUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "PharmacyUid":
					PharmacyUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "VisitUid":
					VisitUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "RelVisitMedicationUid":
					RelVisitMedicationUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "SIGDetailUid":
					SIGDetailUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "eRxMessageTypeUid":
					eRxMessageTypeUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "MessageXML":
					// A null value clears the column to DBNull under the write lock, bypassing the
					// typed setter.
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["MessageXML"] = DBNull.Value;
		                });
					else
                    	MessageXML = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "MessageSent":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["MessageSent"] = DBNull.Value;
		                });
					else
                    	MessageSent = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "SendResponse":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["SendResponse"] = DBNull.Value;
		                });
					else
                    	SendResponse = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                // A null value sets Processed to DBNull, even though the constructor defaults it
                // to false and IsComplete requires it to be non-null.
                case "Processed":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["Processed"] = DBNull.Value;
		                });
					else
                    	Processed = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
                	break;
                case "Successful":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["Successful"] = DBNull.Value;
		                });
					else
                    	Successful = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
                	break;
                case "RelatesToMessageID":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["RelatesToMessageID"] = DBNull.Value;
		                });
					else
                    	RelatesToMessageID = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "SubmitByUid":
					SubmitByUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "RequestXML":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["RequestXML"] = DBNull.Value;
		                });
					else
                    	RequestXML = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "RequestNCPDP":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["RequestNCPDP"] = DBNull.Value;
		                });
					else
                    	RequestNCPDP = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "ResponseXML":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["ResponseXML"] = DBNull.Value;
		                });
					else
                    	ResponseXML = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "ResponseNCPDP":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["ResponseNCPDP"] = DBNull.Value;
		                });
					else
                    	ResponseNCPDP = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "ProcessStatus":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["ProcessStatus"] = DBNull.Value;
		                });
					else
                    	ProcessStatus = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "TransmissionConfigurationUid":
					TransmissionConfigurationUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "OrderNumber":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["OrderNumber"] = DBNull.Value;
		                });
					else
                    	OrderNumber = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "OrderDateTime":
					// A null value clears the column to DBNull. Otherwise the value is converted
					// to DateTime and then to UTC.
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["OrderDateTime"] = DBNull.Value;
		                });
					else
                    	OrderDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                	break;
                case "DigitalSignatureDigestValue":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["DigitalSignatureDigestValue"] = DBNull.Value;
		                });
					else
                    	DigitalSignatureDigestValue = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "DigitalSignatureSignatureValue":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["DigitalSignatureSignatureValue"] = DBNull.Value;
		                });
					else
                    	DigitalSignatureSignatureValue = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "DigitalSignatureX509Data":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["DigitalSignatureX509Data"] = DBNull.Value;
		                });
					else
                    	DigitalSignatureX509Data = (System.String) Convert.ChangeType(value, typeof(System.String));
                	break;
                case "LastModifiedDate":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
		                {
		                    return this.Row["LastModifiedDate"] = DBNull.Value;
		                });
					else
                    	LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                	break;
                case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "PatientUid":
					PatientUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                case "ServiceSiteUid":
					ServiceSiteUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;
                default:
                    // Names not handled here, including relation names, are passed to the base
                    // class.
                    base.SetProperty(propName, value);
                    break;
            }
        }

    }

}
