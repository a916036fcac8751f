/*
 * Runs the app server's download job end to end against a seeded database. Seed stores the
 * practice's eRx set-up, a prescriber with an SPI, a patient, a pharmacy and an earlier
 * prescription, plus one unprocessed INBOUND TransmissionData holding the message as base64.
 * RunJob sets the static server context and starts eRxWSProcessDownloadMessage for the seeded
 * message type. Each test then checks, in a fresh context, what the processor named in the
 * configuration made, and MessageCenter shows how the result is listed. Dispose clears the static
 * context and deletes the database.
 */
using System;
using System.Linq;
using System.Text;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.Framework.Context;
using cyviRix.Framework.eRxWS.JobTask;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace FrameworkBO.Tests
{
    /// <summary>
    /// Incoming SCRIPT refill and renewal requests, downloaded from the interface engine as TransmissionData of the
    /// INBOUND type, handed by the app server's job eRxWSProcessDownloadMessage to the download processor of the
    /// INBOUND configuration.
    /// </summary>
    public class InboundScriptTests : IDisposable
    {
        /// <summary>
        /// The prescriber's SPI, the pharmacy's NCPDP ID and the earlier prescription's order
        /// number. Seed stores each value and the messages carry them, so the processor can match a
        /// message to prescriber, pharmacy and prescription.
        /// </summary>
        private const string Spi = "6543210001";
        private const string Ncpdp = "7654321";
        private const string OrderNumber = "RX-1001";
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own database and its own
        /// message type key.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Guid messageTypeUid = Guid.NewGuid();
        /// <summary>
        /// Filled by Seed; used by the asserts and by the message center query.
        /// </summary>
        private Guid providerUid, patientUid, pharmacyUid;

        public void Dispose()
        {
            // RunJob sets this static value; clearing it keeps one test's server context out of
            // the next test.
            PRMServerContext.Current = null;
            db.Dispose();
        }

        /// <summary>
        /// A 10.6 refill request whose To ID is a format slot, so the same text can name the seeded
        /// SPI or an unknown one.
        /// </summary>
        private const string Refill106 =
            "<RefillRequest.eRxService xmlns=\"http://www.ncpdp.org/schema/SCRIPT\" version=\"010\" release=\"006\" MessageID=\"M-10\" " +
            "PrescriberOrderNumber=\"" + OrderNumber + "\" RxReferenceNumber=\"PH-77\" SentTime=\"2024-03-05T14:30:00\">" +
            "<To Qualifier=\"D\">{0}</To><From Qualifier=\"P\">" + Ncpdp + "</From>" +
            "<Patient><Name><LastName>Doe</LastName><FirstName>Jane</FirstName></Name><Gender>F</Gender><DateOfBirth><Date>1960-01-02</Date></DateOfBirth></Patient>" +
            "<MedicationPrescribed><DrugDescription>Lisinopril 10 MG Tab</DrugDescription><Substitutions>0</Substitutions>" +
            "<Refills><Qualifier>R</Qualifier><Value>2</Value></Refills></MedicationPrescribed></RefillRequest.eRxService>";

        [Fact]
        public void A_10_6_refill_request_becomes_the_prescribers_refill_message_for_the_patient_and_prescription()
        {
            // The processor is named by its assembly-qualified type name. Its response puts the
            // base64 message under Content.
            Guid dataUid = Seed("cyviRix.Framework.eRxCorepoint.Transmission.eRxInboundMessageDownloadProcessor, cyviRix.Framework.eRxCorepoint",
                "<Response><Type>InboundMessage Response</Type><Content>{0}</Content></Response>", string.Format(Refill106, Spi));

            RunJob();

            using (ObjectContext oc = db.Open())
            {
                // MessageProcessed turning true shows the processor accepted the row.
                Assert.True(new TransmissionDataFactory(oc).FindObject(dataUid).MessageProcessed);
                // Exactly one refill request carries the order number. It is tied to the
                // prescriber found by SPI and the master pharmacy found by NCPDP ID, and it keeps
                // the pharmacy's RxReferenceNumber.
                MessageERxRefillRequest refill = new MessageERxRefillRequestFactory(oc).Find("PrescriberOrderNumber = {0}", OrderNumber).Single();
                Assert.Equal(providerUid, refill.ProviderUid);
                Assert.Equal(pharmacyUid, refill.MasterPharmacyUid);
                Assert.Equal("PH-77", refill.RxReferenceNumber);
                Assert.Equal(patientUid, refill.Message.PersonUid);
                // The prescriber is the only recipient of the refill message.
                Assert.Equal(providerUid, new MessageUserFactory(oc).Find("MessageUid = {0}", refill.MessageUid).Single().UserUid);
            }
            // For the patient, as the provider sees it, the message center lists just this one
            // message, with the eRx refill type.
            Assert.Equal(SystemGuid.ERxRefillMessageType, MessageCenter().Single()["MessageTypeUid"]);
        }

        /// <summary>
        /// A SCRIPT message in the newer layout. Its versions are attributes of Message, the IDs
        /// and order number sit in Header, and the pharmacy's business name is in the body, from
        /// where it reaches the message header text.
        /// </summary>
        private const string Renewal2017071 =
            "<Message DatatypesVersion=\"20170715\" TransportVersion=\"20170715\" TransactionDomain=\"SCRIPT\" TransactionVersion=\"20170715\" " +
            "StructuresVersion=\"20170715\" ECLVersion=\"20170715\"><Header><To Qualifier=\"D\">" + Spi + "</To><From Qualifier=\"P\">" + Ncpdp + "</From>" +
            "<MessageID>M-17</MessageID><SentTime>2024-03-05T14:30:00</SentTime><RxReferenceNumber>PH-78</RxReferenceNumber>" +
            "<PrescriberOrderNumber>" + OrderNumber + "</PrescriberOrderNumber></Header><Body><RxRenewalRequest>" +
            "<Patient><HumanPatient><Name><LastName>Doe</LastName><FirstName>Jane</FirstName></Name><Gender>F</Gender><DateOfBirth><Date>1960-01-02</Date></DateOfBirth></HumanPatient></Patient>" +
            "<Pharmacy><Identification><NCPDPID>" + Ncpdp + "</NCPDPID></Identification><BusinessName>Main Street Pharmacy</BusinessName></Pharmacy>" +
            "<MedicationPrescribed><DrugDescription>Lisinopril 10 MG Tab</DrugDescription><Substitutions>0</Substitutions></MedicationPrescribed>" +
            "</RxRenewalRequest></Body></Message>";

        [Fact]
        public void A_2017071_renewal_request_becomes_the_prescribers_renewal_message_for_the_patient_and_prescription()
        {
            // A different processor type; its response puts the base64 message under ParsedContent
            // rather than Content.
            Guid dataUid = Seed("cyviRix.Framework.eRxCorepoint.Transmission.eRxInboundMessageDownloadProcessor_V6R1, cyviRix.Framework.eRxCorepoint",
                "<Response><Type>InboundMessage Response</Type><ParsedContent>{0}</ParsedContent></Response>", Renewal2017071);

            RunJob();

            using (ObjectContext oc = db.Open())
            {
                Assert.True(new TransmissionDataFactory(oc).FindObject(dataUid).MessageProcessed);
                // The renewal is stored as a Message_Rx_Refill_Request for the patient, whose
                // MessageDataXML holds exactly one RxRefillItem carrying the parsed message.
                Message_Rx_Refill_Request message = new MessageFactory(oc).Find("PersonUid = {0}", patientUid).OfType<Message_Rx_Refill_Request>().Single();
                MessageRxRefillData.RxRefillItem item = message.MessageDataXML.RxRefillItems.Single();
                Assert.Equal(OrderNumber, item.PrescriberOrderNumber);
                Assert.Equal(providerUid, item.ProviderUid);
                Assert.Equal(pharmacyUid, item.MasterPharmacyUid);
                Assert.Equal("M-17", item.RxMessageFromRxRefillRequest.Header.MessageID);
                Assert.Equal("Lisinopril 10 MG Tab", item.RxMessageFromRxRefillRequest.Body.MedicationPrescribed.DrugDescription);
                // The header text joins the pharmacy's business name with the patient's last and
                // first names.
                Assert.Equal("Electronic Prescription Renewal Request from Main Street Pharmacy for Doe, Jane", message.Header);
                Assert.Equal(providerUid, new MessageUserFactory(oc).Find("MessageUid = {0}", message.MessageUid).Single().UserUid);
            }
            // Here the listed type is this fixed GUID, not SystemGuid.ERxRefillMessageType as in
            // the 10.6 test.
            Assert.Equal(new Guid("eb31df6b-3685-4639-81f6-026f6278e1dc"), MessageCenter().Single()["MessageTypeUid"]);
        }

        [Fact]
        public void A_refill_request_for_an_unknown_prescriber_stays_unprocessed_and_tells_of_the_mapping_error()
        {
            // The To ID matches no seeded SPI, so no prescriber can be found.
            Guid dataUid = Seed("cyviRix.Framework.eRxCorepoint.Transmission.eRxInboundMessageDownloadProcessor, cyviRix.Framework.eRxCorepoint",
                "<Response><Type>InboundMessage Response</Type><Content>{0}</Content></Response>", string.Format(Refill106, "9999999999001"));

            RunJob();

            using (ObjectContext oc = db.Open())
            {
                // The row stays unprocessed and no refill request is made; the only message is the
                // mapping-error message.
                Assert.False(new TransmissionDataFactory(oc).FindObject(dataUid).MessageProcessed);
                Assert.Empty(new MessageERxRefillRequestFactory(oc).FindAllObjects());
                Message error = new MessageFactory(oc).FindAllObjects().Single();
                Assert.Equal(ListMessageSubType.PhysicianMappingErrorSubTypeUid, error.MessageSubTypeUid);
                Assert.Equal("Physician Mapping Error: No matching provider found (SPI (): 9999999999001)", error.MessageRxMessage.Body);
                // The error goes to the Everyone user group rather than to a single user.
                Assert.Equal(SystemGuid.Everyone, new MessageUserFactory(oc).Find("MessageUid = {0}", error.MessageUid).Single().UserGroupUid);
            }
        }

        [Fact]
        public void A_response_handed_to_the_eRx_web_service_processor_is_marked_processed()
        {
            // A third processor type receives the same 10.6 response; only the processed flag is
            // checked for it.
            Guid dataUid = Seed("cyviRix.Framework.eRxWS.eRxWSInboundMessageDownloadProcessor, cyviRix.Framework.eRxWS",
                "<Response><Type>InboundMessage Response</Type><Content>{0}</Content></Response>", string.Format(Refill106, Spi));

            RunJob();

            using (ObjectContext oc = db.Open())
                Assert.True(new TransmissionDataFactory(oc).FindObject(dataUid).MessageProcessed);
        }

        /// <summary>The practice's eRx set-up, prescriber, patient, pharmacy and earlier prescription, and the downloaded message.</summary>
        private Guid Seed(string processorAqn, string response, string message)
        {
            using (ObjectContext oc = db.Open())
            {
                // The integration partner is looked up rather than created, so a new database
                // already holds it; here it is made active.
                new ListIntegrationPartnerFactory(oc).FindObject(SystemGuid.eRxWSSureScripts).Inactive = false;
                ListeRxWSPharmacyClearinghouse clearinghouse = new ListeRxWSPharmacyClearinghouseFactory(oc).CreateObject(Guid.NewGuid());
                clearinghouse.Name = "Surescripts";
                clearinghouse.Inactive = false;
                clearinghouse.InterfaceDetails = "<InterfaceDetails />";
                // The message type takes the instance's messageTypeUid, which RunJob passes in the
                // job parameters to select it.
                ListeRxWSMessageType type = new ListeRxWSMessageTypeFactory(oc).CreateObject(messageTypeUid);
                type.eRxWSPharmacyClearinghouseUid = clearinghouse.eRxWSPharmacyClearinghouseUid;
                // INBOUND serves as the type's external ID and tag, and also as the transmission
                // type of both the configuration and the data row.
                type.ExternalID = "INBOUND";
                type.Name = "Inbound messages";
                type.Tag = "INBOUND";
                type.TransactionType = "SCRIPT";
                TransmissionConfiguration configuration = new TransmissionConfigurationFactory(oc).CreateObject(Guid.NewGuid());
                configuration.TransmissionType = "INBOUND";
                // The job hands downloads to the processor named here, which is how each test
                // picks the processor it exercises.
                configuration.CorepointDownloadProcessorAQN = processorAqn;
                configuration.TestMode = false;
                configuration.AutoSend = true;
                configuration.AutoDownload = true;
                configuration.AutoQueue = false;
                configuration.AutoQueueIntervalSeconds = 60;
                configuration.UserDefined = 0;
                configuration.IdentityVerificationRequired = false;
                configuration.LastModifiedDate = DateTime.Now;
                configuration.AutoProcessDownloads = true;
                configuration.MaxSendAttempts = 3;
                configuration.AutoQueueLastRun = DateTime.Now;

                Person doctor = new PersonFactory(oc).CreateObject(Guid.NewGuid());
                doctor.LastName = "Welby";
                doctor.FirstName = "Marcus";
                // The provider row shares the doctor's person key.
                providerUid = new ProviderFactory(oc).CreateObject(doctor.PersonUid).PersonUid;
                ClaimFormatValue spi = new ClaimFormatValueFactory(oc).CreateObject(Guid.NewGuid());
                // The SPI is stored as a claim format value of the SPI type on the provider; the
                // unknown-prescriber test shows the inbound To ID is matched by SPI.
                spi.ClaimFormatValueTypeUid = SystemGuid.SPIClaimFormatValueTypeUid;
                spi.Value = Spi;
                spi.ProviderUid = providerUid;

                Person person = new PersonFactory(oc).CreateObject(Guid.NewGuid());
                person.LastName = "Doe";
                person.FirstName = "Jane";
                // The name and birth date are the same as in the Patient section of both messages.
                person.Birthdate = new DateTime(1960, 1, 2);
                patientUid = new PatientFactory(oc).CreateObject(person.PersonUid).PersonUid;

                MasterPharmacy pharmacy = new MasterPharmacyFactory(oc).CreateObject(Guid.NewGuid());
                pharmacy.PharmacyID = Ncpdp;
                pharmacy.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;
                pharmacy.Name = "Main Street Pharmacy";
                pharmacyUid = pharmacy.MasterPharmacyUid;
                // A list pharmacy is made from the master pharmacy. The earlier prescription
                // points at the list pharmacy, while the asserts expect the master pharmacy's key
                // on the result.
                ListPharmacy listed = pharmacy.CreateListPharmacy(oc);

                // An earlier, processed new prescription for this patient and provider, carrying
                // the order number the incoming messages cite.
                eRxOutbound prescription = new eRxOutboundFactory(oc).CreateObject(Guid.NewGuid());
                prescription.eRxMessageTypeUid = SystemGuid.eRxMessageType_new_rx;
                prescription.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;
                prescription.PharmacyUid = listed.PharmacyUid;
                prescription.MessageXML = "<NewRx />";
                prescription.Processed = true;
                prescription.OrderNumber = OrderNumber;
                prescription.PatientUid = patientUid;
                prescription.ProviderUid = providerUid;

                // As the interface engine's download (XmissionCorepoint) saves a message of its mailbox.
                string content = Convert.ToBase64String(Encoding.UTF8.GetBytes(message));
                TransmissionData data = new TransmissionDataFactory(oc).CreateObject(Guid.NewGuid());
                data.TransmissionType = "INBOUND";
                // RawMessage is the response with the base64 message put in its slot, and
                // DataContent holds the base64 alone.
                data.RawMessage = string.Format(response, content);
                data.DataContent = content;
                data.Description = "InboundMessage Response";
                data.MessageProcessed = false;
                data.TransmissionReceivedDate = DateTime.Now;
                // Everything is stored before the job runs, because the job reaches the database
                // through db.Context, not through this context.
                oc.SaveChanges();
                return data.TransmissionDataUid;
            }
        }

        /// <summary>The job as the app server runs it, on its own server (which its runtime context names there).</summary>
        private void RunJob()
        {
            // Sets the static server context the job runs under, with the database server and name
            // taken from db.Context; Dispose clears it again.
            PRMServerContext.Current = new PRMServerContext("PRM", 2520, db.Context.Server, db.Context.Database, true);
            // JobParams selects the seeded message type by its uid.
            new eRxWSProcessDownloadMessage(new AppServerJobDbContext(db.Context), null, null)
                .Start(new JobHost { JobParams = "<MessageType uid=\"" + messageTypeUid + "\" />" });
        }

        /// <summary>The messages the message center lists (as the server answers its filter) for the patient.</summary>
        private System.Data.DataRow[] MessageCenter()
        {
            // The filter XML asks for the patient's messages, and providerUid is the user they are
            // listed for.
            System.Data.DataSet listed = new MessageFilter().GetMessageViewWithCriteria(db.Context, "<Control Name=\"PatientUid\" Value=\"" + patientUid + "\" />", providerUid);
            // An answer without tables gives an empty array rather than an index error, so the
            // callers' Single() fails as a plain assertion.
            return listed.Tables.Count == 0 ? new System.Data.DataRow[0] : listed.Tables[0].Rows.Cast<System.Data.DataRow>().ToArray();
        }

        /// <summary>
        /// A minimal host: JobParams carries the job's input, the status properties only store what
        /// they are given, and JobHistory is null.
        /// </summary>
        private sealed class JobHost : IJobHost
        {
            public JobHistory JobHistory => null;

            public string JobParams { get; set; }

            public string StatusMessage { get; set; }

            public int StatusPercentComplete { get; set; }
        }
    }
}
