/*
 * Applies a pharmacy directory update to the master pharmacy table and records the outcome on the
 * inbound message. ProcessInboundMessage walks every Pharmacy element in the request XML. It reads
 * each pharmacy's fields from attributes, or from child elements when the NCPDPID is itself a
 * child element, then derives fixed-pattern Guids and an active flag and calls the
 * UpdateMasterPharmacy stored procedure once for that pharmacy. A failure for one pharmacy is
 * caught and appended to m_sErrorMessage so the remaining pharmacies still run. After the loop,
 * the error text or a success note goes into the inbound record's MessageXML, the record is marked
 * processed, and its context is saved.
 */
using System;
using System.Xml;
using Neo.Core;
using Neo.Database;
using ApplicationServer.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRx.SureScripts
{
	public class ProcessPharmacyUpdate : IeRxProcessInbound
	{
		/// <summary>
		/// Inbound message being handled; its Context runs the stored procedure and the final save,
		/// and it receives the result text and the processed flag.
		/// </summary>
		protected eRxInbound			    m_erxInbound;
		/// <summary>
		/// Set to null by the constructor and changed only through the eRxOutbound setter;
		/// ProcessInboundMessage never builds an outbound message.
		/// </summary>
		protected IEntityObject			    m_erxOutbound;
        /// <summary>
        /// Request XML searched for Pharmacy elements; it is read but never modified.
        /// </summary>
        protected XmlDocument               m_oXmlInboundRequest;
		/// <summary>
		/// Collects one error element per failed pharmacy; an empty value after the loop means no
		/// attempted pharmacy threw.
		/// </summary>
		protected String				    m_sErrorMessage;
		/// <summary>
		/// Becomes Application when any pharmacy fails and is not reset later in the same run, so
		/// one failure marks the whole message.
		/// </summary>
		protected ProcessingErrorType	    m_ErrorType;
        /// <summary>
        /// Supplies the zero padding that fits each NCPDPID into the last Guid group.
        /// </summary>
        protected cyviRix.FrameworkBO.Util.formatting m_oFormat = new cyviRix.FrameworkBO.Util.formatting();
        /// <summary>
        /// Supplies the clearinghouse Uid sent with every pharmacy row; it is dereferenced for each
        /// valid pharmacy, so a null here makes each of them fail.
        /// </summary>
        protected ListPharmacyClearinghouse  _pharmacyClearinghouse = null;
        
		/// <summary>
		/// Only stores the inputs and clears the error state; no XML is read until
		/// ProcessInboundMessage runs.
		/// </summary>
		public ProcessPharmacyUpdate( ListPharmacyClearinghouse pharmacyClearinghouse, eRxInbound inboundMessage, XmlDocument oXmlNCPDPMessage)
		{
            _pharmacyClearinghouse = pharmacyClearinghouse;
			m_erxInbound = inboundMessage;
			m_erxOutbound = null;
			m_oXmlInboundRequest = oXmlNCPDPMessage;
			m_sErrorMessage = "";
			m_ErrorType = ProcessingErrorType.None;
		}
		/// <summary>
		/// Reports None until a pharmacy fails, then Application; read it after
		/// ProcessInboundMessage, because the method's return value does not reflect failures.
		/// </summary>
		public ProcessingErrorType ErrorType 
		{
			get
			{
				return m_ErrorType;
			}
		}
		/// <summary>
		/// Returns true even when some or all pharmacies failed; callers learn about failures only
		/// through ErrorType and getErrorMessage.
		/// </summary>
		public bool ProcessInboundMessage()
		{
            // The factory is bound to the inbound message's context and is used below to fetch the
            // work and fax phone types for each pharmacy.
            ListPhoneTypeFactory phoneTypeFactory = new ListPhoneTypeFactory( this.m_erxInbound.Context );
            IEntityObjectList<ListPhoneType> phoneTypes = phoneTypeFactory.FindAllObjects();

			// Need to find out which pharmacy was updated
            XmlNodeList xmlChangeNodeList = this.m_oXmlInboundRequest.SelectNodes("//Pharmacy");
            // Each Pharmacy element found anywhere in the document is handled independently, with
            // its own try block.
            foreach (XmlNode xmlChangeNode in xmlChangeNodeList)
            {
                // Newer messages carry NCPDPID as an attribute; when the attribute is missing or
                // empty, a child element is tried instead.
                bool oldFormat = false;
                string NCPDPID = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "NCPDPID", string.Empty);
                if ( string.IsNullOrEmpty(NCPDPID) == true )
                {
                    NCPDPID = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "NCPDPID", string.Empty);
                    // oldFormat becomes true only when the child element yields a value, and that
                    // switches every later field read to child elements.
                    oldFormat = string.IsNullOrEmpty(NCPDPID) == false;
                }
                try
                {
                    // A pharmacy with a missing or non-numeric NCPDPID is skipped silently;
                    // nothing is added to the error text for it.
                    if( string.IsNullOrEmpty(NCPDPID) == false && eRxUtil.IsNumeric(NCPDPID) == true)
                    {
                        // Trimming happens before the length is used for Guid padding, so
                        // surrounding spaces cannot change the padding count.
                        NCPDPID = NCPDPID.Trim();
                        string storeName = string.Empty;
                        string addressLine1 = string.Empty;
                        string addressLine2 = string.Empty;
                        string city = string.Empty;
                        string state = string.Empty;
                        string zip = string.Empty;

                        string phonePrimary = string.Empty;
                        string fax = string.Empty;
                        int serviceLevel = 0;
                        string partnerAccount = string.Empty;
                        string NPI = string.Empty;
                        string email = string.Empty;
                        string crossStreet = string.Empty;
                        string recordChange = string.Empty;
                        // The MinValue start and MaxValue end defaults mean a missing active
                        // window never makes a pharmacy inactive by itself.
                        DateTime activeStartTime = DateTime.MinValue;
                        DateTime activeEndTime = DateTime.MaxValue;
                        string lastModifiedDate = string.Empty;

                        int specialtyID = 0;
                        String FileID = string.Empty;
                        string stateLicenseNumber = string.Empty;
                        string medicareNumber = string.Empty;
                        string medicaidNumber = string.Empty;
                        string PPONumber = string.Empty;
                        string payerID = string.Empty;
                        string BINLocationNumber = string.Empty;
                        string DEANumber = string.Empty;
                        string HIN = string.Empty;
                        string secondaryCoverage = string.Empty;
                        string NAICCode = string.Empty;
                        string promotionNumber = string.Empty;
                        string socialSecurity = string.Empty;
                        string priorAuthorization = string.Empty;
                        string mutuallyDefined = string.Empty;
                        string mailOrder = string.Empty;
                        string faxPharmacy = string.Empty;
                        
                        // New format: every field, including the identifier numbers and
                        // SpecialtyID, is read from attributes of the Pharmacy element.
                        if (oldFormat == false)
                        {
                            storeName = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "StoreName", string.Empty);
                            addressLine1 = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "AddressLine1", string.Empty);
                            addressLine2 = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "AddressLine2", string.Empty);
                            city = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "City", string.Empty);
                            state = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "State", string.Empty);
                            zip = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "Zip", string.Empty);
                            phonePrimary = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "PhonePrimary", string.Empty);
                            fax = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "Fax", string.Empty);
                            serviceLevel = XmlUtil.GetAttributeValue<int>((System.Xml.XmlElement)xmlChangeNode, "ServiceLevel", 0);
                            partnerAccount = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "PartnerAccount", string.Empty);
                            NPI = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "NPI", string.Empty);
                            email = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "Email", string.Empty);
                            crossStreet = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "CrossStreet", string.Empty);
                            recordChange = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "RecordChange", string.Empty);
                            activeStartTime = XmlUtil.GetAttributeValue<DateTime>((System.Xml.XmlElement)xmlChangeNode, "ActiveStartTime", DateTime.MinValue);
                            activeEndTime = XmlUtil.GetAttributeValue<DateTime>((System.Xml.XmlElement)xmlChangeNode, "ActiveEndTime", DateTime.MaxValue);
                            lastModifiedDate = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "LastModifiedDate", string.Empty);

                            specialtyID = XmlUtil.GetAttributeValue<int>((System.Xml.XmlElement)xmlChangeNode, "SpecialtyID", 0);
                            FileID = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "FileID", string.Empty);
                            stateLicenseNumber = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "StateLicenseNumber", string.Empty);
                            medicareNumber = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "MedicareNumber", string.Empty);
                            medicaidNumber = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "MedicaidNumber", string.Empty);
                            PPONumber = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "PPONumber", string.Empty);
                            payerID = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "PayerID", string.Empty);
                            BINLocationNumber = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "BINLocationNumber", string.Empty);
                            DEANumber = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "DEANumber", string.Empty);
                            HIN = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "HIN", string.Empty);
                            secondaryCoverage = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "SecondaryCoverage", string.Empty);
                            NAICCode = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "NAICCode", string.Empty);
                            promotionNumber = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "PromotionNumber", string.Empty);
                            socialSecurity = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "SocialSecurity", string.Empty);
                            priorAuthorization = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "PriorAuthorization", string.Empty);
                            mutuallyDefined = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "MutuallyDefined", string.Empty);
                            mailOrder = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "MailOrder", string.Empty);
                            faxPharmacy = XmlUtil.GetAttributeValue<string>((System.Xml.XmlElement)xmlChangeNode, "FaxPharmacy", string.Empty);
                        }
                        else
                        {
                            // Old format reads only the contact fields, service level, active
                            // window, change code, date and the two flag fields; specialty, FileID
                            // and all identifier numbers keep their defaults, so they reach the
                            // procedure as 0 or DBNull.
                            storeName = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "StoreName", string.Empty);
                            addressLine1 = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "AddressLine1", string.Empty);
                            addressLine2 = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "AddressLine2", string.Empty);
                            city = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "City", string.Empty);
                            state = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "State", string.Empty);
                            zip = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "Zip", string.Empty);
                            phonePrimary = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "PhonePrimary", string.Empty);
                            fax = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "Fax", string.Empty);
                            serviceLevel = XmlUtil.GetElementValue<int>((System.Xml.XmlElement)xmlChangeNode, "ServiceLevel", 0);
                            partnerAccount = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "PartnerAccount", string.Empty);
                            NPI = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "NPI", string.Empty);
                            email = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "Email", string.Empty);
                            crossStreet = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "CrossStreet", string.Empty);
                            recordChange = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "RecordChange", string.Empty);
                            activeStartTime = XmlUtil.GetElementValue<DateTime>((System.Xml.XmlElement)xmlChangeNode, "ActiveStartTime", DateTime.MinValue);
                            activeEndTime = XmlUtil.GetElementValue<DateTime>((System.Xml.XmlElement)xmlChangeNode, "ActiveEndTime", DateTime.MaxValue);
                            lastModifiedDate = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "LastModifiedDate", string.Empty);

                            mailOrder = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "MailOrder", string.Empty);
                            faxPharmacy = XmlUtil.GetElementValue<string>((System.Xml.XmlElement)xmlChangeNode, "FaxPharmacy", string.Empty);
                        }
                        
                        // The Guid's last group must be exactly 12 hex digits, so the NCPDPID is
                        // left-padded to fill it; for example, a 7-character ID gives a count of
                        // 5. The same NCPDPID always produces the same Guids, so repeated updates
                        // address the same rows.
                        int zeroPadCount = 12 - NCPDPID.Length;
                        // The four Guids share the padded NCPDPID tail and differ only in their
                        // first group, which keeps the pharmacy, address, phone and fax keys
                        // distinct.
                        Guid masterPharmacyGuid = new Guid("00000000-0000-0000-0001-" + m_oFormat.GetZeroPad(zeroPadCount) + NCPDPID );
                        // The address, phone and fax Guids exist only when the matching source
                        // value is non-empty; a null Guid later skips building that XML, and
                        // DBNull is sent instead.
                        Guid? pharmacyAddressUid = string.IsNullOrEmpty(addressLine1) == true ? null : (Guid?)new Guid("10000000-0000-0000-0001-" + m_oFormat.GetZeroPad(zeroPadCount) + NCPDPID);
                        Guid? pharmacyPhoneUid = string.IsNullOrEmpty(phonePrimary) == true ? null : (Guid?)new Guid("20000000-0000-0000-0001-" + m_oFormat.GetZeroPad(zeroPadCount) + NCPDPID);
                        Guid? pharmacyFaxUid = string.IsNullOrEmpty(fax) == true ? null : (Guid?)new Guid("30000000-0000-0000-0001-" + m_oFormat.GetZeroPad(zeroPadCount) + NCPDPID);

                        // A pharmacy is active only when bit 0 of ServiceLevel is set, the current
                        // UTC time lies within the start and end times, and RecordChange is not
                        // "D" in any letter case. For example, ServiceLevel 3 inside the window is
                        // active, while ServiceLevel 2 is inactive whatever its dates.
                        bool inactive = true;
                        if ((serviceLevel & 0x01) == 0x01 && activeStartTime.Ticks <= DateTime.Now.ToUniversalTime().Ticks && activeEndTime.Ticks >= DateTime.Now.ToUniversalTime().Ticks && recordChange.Equals("D", StringComparison.OrdinalIgnoreCase) == false)
                        {
                            inactive = false;
                        }

                        // A missing LastModifiedDate is replaced by the current UTC time,
                        // formatted as a string with the current culture's default format.
                        if(string.IsNullOrEmpty(lastModifiedDate) == true)  lastModifiedDate = DateTime.UtcNow.ToString();

                        //Format the address xml
                        string xmlAddress = string.Empty;
                        // Address XML is built only when an address Guid was derived, which means
                        // AddressLine1 was present; the other address parts may be empty.
                        if (pharmacyAddressUid.HasValue == true)
                        {
                            xmlAddress = eRxMessageXML.AddressToXml(addressLine1, addressLine2, city, state, zip);
                        }
                        //format the phone xml
                        string xmlPhone = string.Empty;
                        if (pharmacyPhoneUid.HasValue == true)
                        {
                            // The work phone type is looked up again for each pharmacy that has a
                            // primary phone, and its name and Uid are embedded in the phone XML.
                            ListPhoneType phoneType = phoneTypeFactory.FindObject(SystemGuid.PhoneType_Work);
                            xmlPhone = eRxMessageXML.PhoneToXml(phonePrimary, phoneType.Name, phoneType.PhoneTypeUid);
                        }
                        //format the fax xml
                        string xmlFax = string.Empty;
                        if (pharmacyFaxUid.HasValue == true)
                        {
                            // The fax uses the fax phone type, so a fax number and a primary phone
                            // produce XML fragments with different type names and Uids.
                            ListPhoneType phoneType = phoneTypeFactory.FindObject(SystemGuid.PhoneType_Fax);
                            xmlFax = eRxMessageXML.PhoneToXml(fax, phoneType.Name, phoneType.PhoneTypeUid);
                        }


                        // Every value for this pharmacy goes to a single stored procedure call, so
                        // insert or update behaviour is decided by UpdateMasterPharmacy, not here.
                        DbObjectContextCommand cmd = new DbObjectContextCommand("UpdateMasterPharmacy");
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.AddParameter("@masterPharmacyUid", masterPharmacyGuid);
                        // Empty strings become DBNull throughout, so the procedure sees a missing
                        // value rather than an empty text.
                        cmd.AddParameter("@pharmacyName", string.IsNullOrEmpty(storeName) == true ? (object)System.DBNull.Value : (object)storeName);
                        cmd.AddParameter("@address", string.IsNullOrEmpty(xmlAddress) == true ? (object)System.DBNull.Value : (object)xmlAddress);
                        cmd.AddParameter("@phone", string.IsNullOrEmpty(xmlPhone) == true ? (object)System.DBNull.Value : (object)xmlPhone);
                        cmd.AddParameter("@fax", string.IsNullOrEmpty(xmlFax) == true ? (object)System.DBNull.Value : (object)xmlFax);
                        // No secondary phone is ever supplied by this message type.
                        cmd.AddParameter("@phoneOther", (object)System.DBNull.Value);
                        cmd.AddParameter("@pharmacyClearinghouseUid", (object)_pharmacyClearinghouse.PharmacyClearinghouseUid);
                        cmd.AddParameter("@NCPDPID", NCPDPID);
                        cmd.AddParameter("@inactive", inactive);
                        cmd.AddParameter("@serviceLevelCode", serviceLevel);
                        // Unlike most text fields, PartnerAccount and the NCPDPID are passed as
                        // they are, even when empty.
                        cmd.AddParameter("@partnerAccount", partnerAccount);
                        cmd.AddParameter("@NPI", string.IsNullOrEmpty(NPI) == true ? (object)System.DBNull.Value : (object)NPI);
                        cmd.AddParameter("@Email", string.IsNullOrEmpty(email) == true ? (object)System.DBNull.Value : (object)email);
                        cmd.AddParameter("@CrossStreet", string.IsNullOrEmpty(crossStreet) == true ? (object)System.DBNull.Value : (object)crossStreet);
                        cmd.AddParameter("@LastChangedDate", lastModifiedDate);
                        // Each flag field counts as true only when it parses as an integer greater
                        // than zero; for example "1" gives true, while "0", "Y" or empty gives
                        // false.
                        bool blnParameter = false;
                        if (string.IsNullOrEmpty(mailOrder) == false)
                        {
                            int i = 0;
                            if (int.TryParse(mailOrder, out i) == true && i > 0) blnParameter = true;
                        }
                        cmd.AddParameter("@MailOrderEnabled", blnParameter);
                        // The flag is reset before the fax flag is evaluated, so the mail order
                        // result cannot carry over.
                        blnParameter = false;
                        if (string.IsNullOrEmpty(faxPharmacy) == false)
                        {
                            int i = 0;
                            if (int.TryParse(faxPharmacy, out i) == true && i > 0) blnParameter = true;
                        }
                        cmd.AddParameter("@IsFaxOnly", blnParameter);
                        // Always true for this message type.
                        cmd.AddParameter("@updateToLocalPharmacyList", true);
                        // SpecialtyID stays 0 for old-format messages and for attributes that are
                        // missing.
                        cmd.AddParameter("@SpecialtyID", specialtyID);
                        cmd.AddParameter("@FileID", string.IsNullOrEmpty(FileID) == true ? (object)System.DBNull.Value : (object)FileID);
                        cmd.AddParameter("@StateLicenseNumber", string.IsNullOrEmpty(stateLicenseNumber) == true ? (object)System.DBNull.Value : (object)stateLicenseNumber);
                        cmd.AddParameter("@MedicareNumber", string.IsNullOrEmpty(medicareNumber) == true ? (object)System.DBNull.Value : (object)medicareNumber);
                        cmd.AddParameter("@MedicaidNumber", string.IsNullOrEmpty(medicaidNumber) == true ? (object)System.DBNull.Value : (object)medicaidNumber);
                        cmd.AddParameter("@PPONumber", string.IsNullOrEmpty(PPONumber) == true ? (object)System.DBNull.Value : (object)PPONumber);
                        cmd.AddParameter("@PayerID", string.IsNullOrEmpty(payerID) == true ? (object)System.DBNull.Value : (object)payerID);
                        cmd.AddParameter("@BINLocationNumber", string.IsNullOrEmpty(BINLocationNumber) == true ? (object)System.DBNull.Value : (object)BINLocationNumber);
                        cmd.AddParameter("@DEANumber", string.IsNullOrEmpty(DEANumber) == true ? (object)System.DBNull.Value : (object)DEANumber);
                        cmd.AddParameter("@HIN", string.IsNullOrEmpty(HIN) == true ? (object)System.DBNull.Value : (object)HIN);
                        cmd.AddParameter("@SecondaryCoverage", string.IsNullOrEmpty(secondaryCoverage) == true ? (object)System.DBNull.Value : (object)secondaryCoverage);
                        cmd.AddParameter("@NAICCode", string.IsNullOrEmpty(NAICCode) == true ? (object)System.DBNull.Value : (object)NAICCode);
                        cmd.AddParameter("@PromotionNumber", string.IsNullOrEmpty(promotionNumber) == true ? (object)System.DBNull.Value : (object)promotionNumber);
                        cmd.AddParameter("@SocialSecurity", string.IsNullOrEmpty(socialSecurity) == true ? (object)System.DBNull.Value : (object)socialSecurity);
                        cmd.AddParameter("@PriorAuthorization", string.IsNullOrEmpty(priorAuthorization) == true ? (object)System.DBNull.Value : (object)priorAuthorization);
                        cmd.AddParameter("@MutuallyDefined", string.IsNullOrEmpty(mutuallyDefined) == true ? (object)System.DBNull.Value : (object)mutuallyDefined);
                        // A long timeout is set because each pharmacy is written by one
                        // potentially heavy stored procedure call.
                        cmd.Timeout = 600;
                        // Runs once per pharmacy inside the loop; an exception here is caught
                        // below and affects only this pharmacy's outcome.
                        this.m_erxInbound.Context.ExecuteNonQuery( cmd );
                    }
                }
                catch ( Exception exp )
                {
                    // Each failure appends an element such as <error
                    // NCPDPID='1234567'>message</error>. The exception message is inserted without
                    // escaping, and the fragments are simply concatenated without a root element.
                    m_sErrorMessage += "<error NCPDPID='" + NCPDPID + "'>" + exp.Message + "</error>";
                    m_ErrorType = ProcessingErrorType.Application;
                }
            }
            // The result text replaces MessageXML whether the pharmacies succeeded or failed, so
            // any earlier content is lost.
            if ( string.IsNullOrEmpty(m_sErrorMessage) ) 
			{
				m_erxInbound.MessageXML = "All records processed successfully";
            }
			else
			{
				m_erxInbound.MessageXML = m_sErrorMessage;
			}

			// Whatever its earlier state, the message ends up marked as processed, even when some
			// pharmacies failed, so it is not picked up again.
			if ( m_erxInbound.Processed == false ) 
			{
				m_erxInbound.Processed = true;
			}
			// The save persists the MessageXML and Processed changes made above through the same
			// context that ran the stored procedures.
			this.m_erxInbound.Context.SaveChanges(true, 30, null, null);

			return true;
		}

		/// <summary>
		/// Returns the concatenated error elements, or an empty string when no pharmacy threw
		/// during the last run.
		/// </summary>
		public string getErrorMessage()
		{
			return this.m_sErrorMessage;
		}

		public String getRequestType()
		{
            // Identifies which kind of inbound transaction this processor handles.
            return "PRVBRD"; //SureScripts ElementID for Pharmacy Update Transactions
		}

		/// <summary>
		/// Passes the outbound entity through unchanged; this class only stores what callers
		/// assign.
		/// </summary>
		public IEntityObject eRxOutbound
		{
			get
			{
				return m_erxOutbound;
			}
			set
			{
				this.m_erxOutbound = value;
			}
		}
	}
}
