/*
 * Builds the Net2Net header for an outgoing DirectMailMessage, either for a normal message or for
 * an acknowledgment that points back to an earlier message. Both paths set one DIRECT recipient,
 * the sender's address, an id taken from the outbound transmission uid, the current UTC time, and
 * sender software names read from product resources. Building the software part also writes those
 * names back onto the message. Only the normal path adds patient information, taken from the first
 * attachment whose patient can be found, plus an id list whose issuer comes from the tenant's
 * registration customer number and an optional SSN entry. Each of those ids is also recorded as
 * trace data on the message.
 */
using System;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using FrameworkBO.Util.DirectMail;
using cyviRix.Framework.Util;
using Surescripts.Net2Net;
using cyviRix.Prm.BusinessObject;
using System.Text.RegularExpressions;

namespace cyviRix.Framework.DirectMail.Surescripts.Builder
{
    public class Net2NetMessageHeaderBuilder
    {
        /// <summary>
        /// The ObjectContext is used only for the patient lookup and the customer number query; the
        /// log line reads Recipients[0], which GetRecipients always fills with exactly one entry.
        /// </summary>
        public N2NHeaderType BuildHeader(ObjectContext objectContext, DirectMailMessage directMailMessage)
        {
            N2NHeaderType header = new N2NHeaderType
            {
                Recipients = GetRecipients(directMailMessage),
                From = GetFromAddress(directMailMessage),
                MessageID = CreateMessageId(directMailMessage),
                SentTime = DateTime.UtcNow,
                SenderSoftware = CreateSenderSoftwareType(directMailMessage),
                PatientInformation = CreatePatientInformation(objectContext, directMailMessage)
            };
            traceDirectMessage.TraceInformation("BuildHeader from {0} to {1}", header.From, header.Recipients[0].Value);
            return header;
        }

        /// <summary>
        /// Differs from BuildHeader by naming the answered message through RelatesToMessageID and
        /// by leaving PatientInformation unset, so no context is needed.
        /// </summary>
        public N2NHeaderType BuildHeaderForAcknowledgment(DirectMailMessage directMailMessage)
        {
            N2NHeaderType header = new N2NHeaderType
            {
                Recipients = GetRecipientForAcknowledgment(directMailMessage),
                From = GetFromAddress(directMailMessage),
                MessageID = CreateMessageId(directMailMessage),
                RelatesToMessageID = RelatesToMessageId(directMailMessage),
                SentTime = DateTime.UtcNow,
                SenderSoftware = CreateSenderSoftwareType(directMailMessage)
            };  
            traceDirectMessage.TraceInformation("BuildHeaderForAcknowledgment from {0} to {1}", header.From,  header.Recipients[0].Value);
            return header;
        }

        private N2NHeaderTypeTO[] GetRecipients(DirectMailMessage directMailMessage)
        {
            N2NHeaderTypeTO[] recipients = new[]
            {
                new N2NHeaderTypeTO
                {
                    Qualifier = "DIRECT",
                    Value = DirectMailMessage.GetRecipientForNitor(directMailMessage)
                }
            };
            return recipients;
        }

        /// <summary>
        /// Produces the same single DIRECT entry as GetRecipients.
        /// </summary>
        private N2NHeaderTypeTO[] GetRecipientForAcknowledgment(DirectMailMessage directMailMessage)
        {
            N2NHeaderTypeTO[] recipients = new[]
            {
                new N2NHeaderTypeTO
                {
                    Qualifier = "DIRECT",
                    Value = DirectMailMessage.GetRecipientForNitor(directMailMessage)
                }
            };
            return recipients;
        }


        private N2NAddressType GetFromAddress(DirectMailMessage directMailMessage)
        {
            N2NAddressType address = new N2NAddressType
            {
                Qualifier = "DIRECT",
                Value = directMailMessage.FromEmail
            };
            return address;
        }


        /// <summary>
        /// Every hyphen in the uid's string form is removed; a Guid such as
        /// 01234567-89ab-cdef-0123-456789abcdef becomes 0123456789abcdef0123456789abcdef.
        /// </summary>
        private string CreateMessageId(DirectMailMessage directMailMessage)
        {
            return directMailMessage.Identifier.TransmissionOutboundUid.ToString().Replace("-", "");
        }

        private string RelatesToMessageId(DirectMailMessage directMailMessage)
        {
            return directMailMessage.Transmission.RelatesToMessageId;
        }


        /// <summary>
        /// Each of these three properties reads a product resource string on every access and trims
        /// surrounding whitespace; ProductVersion is read from the ProductNameShort entry.
        /// </summary>
        public string VendorName
        {
            get
            {
                return ResourceLoader.GetProductString("CompanyNameShort").Trim();
            }
        }

        public string ApplicationName
        {
            get
            {
                return ResourceLoader.GetProductString("ProductNameSimple").Trim();
            }
        }

        public string ProductVersion
        {
            get
            {
                return ResourceLoader.GetProductString("ProductNameShort").Trim();
            }
        }

        /// <summary>
        /// Besides returning the header part, this overwrites the three SenderSoftware fields on
        /// the message itself, so the message records what was sent; each property is read twice,
        /// so the resource strings are looked up six times.
        /// </summary>
        private SenderSoftwareType CreateSenderSoftwareType(DirectMailMessage directMailMessage)
        {
            directMailMessage.SenderSoftware.SenderSoftwareDeveloper = VendorName;
            directMailMessage.SenderSoftware.SenderSoftwareProduct = ApplicationName;
            directMailMessage.SenderSoftware.SenderSoftwareVersionRelease = ProductVersion;

            SenderSoftwareType sender = new SenderSoftwareType
            {
                SenderSoftwareDeveloper = VendorName,
                SenderSoftwareProduct = ApplicationName,
                SenderSoftwareVersionRelease = ProductVersion
            };
            return sender;
        }


        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

        /// <summary>
        /// Returns null when no attachment leads to a patient, which leaves the header without
        /// patient information.
        /// </summary>
        private PatientInformationType CreatePatientInformation(ObjectContext objectContext, DirectMailMessage directMailMessage)
        {
            Patient patient = GetPatientFromAttachments(objectContext, directMailMessage);
            if (patient == null)
                return null;

            // Gender falls back to "U" when the person has no gender uid; otherwise the ANSI code
            // of the linked gender is used. Zip passes through ScrubZipCodeForSending and may end
            // up null.
            PatientInformationType patientInformation = new PatientInformationType
            {
                Given = patient.Person.FirstName,
                Middle = patient.Person.MiddleName,
                Family = patient.Person.LastName,
                Suffix = patient.Person.Suffix,
                Gender = patient.Person.GenderUid != Guid.Empty ? patient.Person.Gender.ANSICode : "U",
                Zip = ScrubZipCodeForSending(patient.Person.Address1.Zip),
                Identification = GetPatientIdentification(objectContext, directMailMessage, patient)
            };
            // DOB and its Specified flag are set only for a non-empty birth date; otherwise
            // DOBSpecified keeps its default.
            if (!Neo.Core.NeoDate.IsNullOrEmpty(patient.Person.Birthdate))
            {
                patientInformation.DOB = (DateTime)patient.Person.Birthdate;
                patientInformation.DOBSpecified = true;
            }

            return patientInformation;
        }

        /// <summary>
        /// Keeps digits only and accepts exactly 5 or 9 of them: "12345-6789" becomes "123456789",
        /// while "1234", "12345-67", null, empty or digit-free input all give null.
        /// </summary>
        private string ScrubZipCodeForSending(string zipcode)
        {
            if (string.IsNullOrEmpty(zipcode))
                return null;

            string scrubbed = Regex.Replace(zipcode, @"[^0-9]", "");
            if (string.IsNullOrEmpty(scrubbed))
                return null;

            int length = scrubbed.Length;
            if (length == 5 || length == 9)
                return scrubbed;
            return null;
        }

        /// <summary>
        /// Attachments with an empty PatientUid are skipped. Because the query is lazy, lookups run
        /// in attachment order and stop at the first uid that resolves to a patient, so later
        /// attachments are never queried.
        /// </summary>
        private Patient GetPatientFromAttachments(ObjectContext objectContext, DirectMailMessage directMailMessage)
        {
            Patient patient = directMailMessage.Attachments.Where(attachmentData => attachmentData.PatientUid != Guid.Empty).Select(attachmentData => FindPatient(objectContext, attachmentData.PatientUid)).FirstOrDefault(patientRef => patientRef != null);
            return patient;
        }

        /// <summary>
        /// A new factory is made for each lookup; FindObject's result is passed through, and the
        /// caller treats null as no match.
        /// </summary>
        private Patient FindPatient(ObjectContext objectContext, Guid patientUid)
        {
            PatientFactory patientFactory = new PatientFactory(objectContext);
            return patientFactory.FindObject(patientUid);
        }

        /// <summary>
        /// Every id placed in the list is also written to the message's trace data.
        /// </summary>
        private AdministrativePatientIDListType GetPatientIdentification(ObjectContext objectContext, DirectMailMessage directMailMessage, Patient patient)
        {
            var patientIds = CreatePatientIds(objectContext, patient);
            var patientIdType = new AdministrativePatientIDListType
            {
                ID = patientIds.ToArray()
            };

            AddpatientIdAsTraceData(directMailMessage, patientIdType);

            return patientIdType;
        }

        /// <summary>
        /// The list holds one or two entries: the external-id entry first, then an SSN entry only
        /// when the person has a non-empty SSN.
        /// </summary>
        private System.Collections.Generic.List<AdministrativePatientIDType> CreatePatientIds(ObjectContext objectContext, Patient patient)
        {
            var patientIds = new System.Collections.Generic.List<AdministrativePatientIDType>();

            //required so always fill in as first item
            var patientIdType = CreatePatientIdUsingExternalId(objectContext, patient);
            patientIds.Add(patientIdType);

            //optional
            patientIdType = CreatePatientIdUsingSsn(patient);
            if (patientIdType != null)
                patientIds.Add(patientIdType);

            return patientIds;
        }

        /// <summary>
        /// Returns null when the patient has no person or an empty SSN; otherwise the SSN is sent
        /// under a fixed issuer string.
        /// </summary>
        private AdministrativePatientIDType CreatePatientIdUsingSsn(Patient patient)
        {
            if (patient.Person == null || string.IsNullOrEmpty(patient.Person.SocialSecurityNumber))
                return null;

            AdministrativePatientIDType patientIdType = new AdministrativePatientIDType
            {
                Issuer = "2.16.840.1.113883.4.1",
                Value = patient.Person.SocialSecurityNumber
            };
            return patientIdType;

        }

        /// <summary>
        /// The value is the patient's ExternalID as stored, paired with an issuer built from the
        /// customer number.
        /// </summary>
        private AdministrativePatientIDType CreatePatientIdUsingExternalId(ObjectContext objectContext, Patient patient)
        {
            string issuerOid = CreateIssuerOidFromCustomerNumber(objectContext);
            AdministrativePatientIDType patientIdType = new AdministrativePatientIDType
            {
                Issuer = issuerOid,
                Value = patient.ExternalID
            };
            return patientIdType;
        }


        /// <summary>
        /// Appends the customer number as the final segment of the fixed prefix: customer number
        /// 4711 yields 2.16.840.1.113883.3.638.4711, and the default 99999 yields
        /// 2.16.840.1.113883.3.638.99999.
        /// </summary>
        private string CreateIssuerOidFromCustomerNumber(ObjectContext objectContext)
        {
            string customerNumber = GetCustomerNumber(objectContext);
            if (!string.IsNullOrEmpty(customerNumber))
                return "2.16.840.1.113883.3.638." + customerNumber;

            return "2.16.840.1.113883.3.638";
        }

        /// <summary>
        /// Reads the StringValue of the first ListProductParameter named
        /// RegistrationCustomerNumber, inside an ObjectContextUnloadType scope for that type. A
        /// missing parameter, an empty value or the value "test" all become "99999", so the result
        /// is never empty.
        /// </summary>
        private string GetCustomerNumber(ObjectContext objectContext)
        {
            string customerNumber = "";
            using (new ObjectContextUnloadType(objectContext, typeof(ListProductParameter)))
            {
                ListProductParameter productParameter = new ListProductParameterFactory(objectContext).FindFirst("ParameterName = 'RegistrationCustomerNumber'");
                if (productParameter != null)
                    customerNumber = productParameter.StringValue;
            }
            //StructToSend can't be Void or empty - so previous tenant data may have resulted in this
            if (string.IsNullOrEmpty(customerNumber) || customerNumber == "test")
                customerNumber = "99999";

            return customerNumber;
        }

        /// <summary>
        /// Adds one trace entry per id under the same key, each holding its Issuer and Value.
        /// </summary>
        private static void AddpatientIdAsTraceData(DirectMailMessage directMailMessage,
            AdministrativePatientIDListType patientIdList)
        {
            foreach (AdministrativePatientIDType patientIdType in patientIdList.ID)
            {
                directMailMessage.AddTraceData("PatientId Sent", $"Issuer: {patientIdType.Issuer} Value: {patientIdType.Value}");
            }
        }
    }
}
