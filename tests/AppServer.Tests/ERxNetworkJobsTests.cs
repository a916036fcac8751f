/*
 * Drives the eRx jobs that queue or send requests for the shipped pharmacy clearinghouse, with its
 * gateway on a loopback port that nothing listens on. The activity report and directory tests each
 * schedule a queueing job and check the one outbound row it writes. They then call RunSend, which
 * schedules and runs the directory update job in a fresh context and expects a refused connection.
 * The send test builds a new-prescription outbound message as the desktop would and checks that
 * the send job records the failure on that row. SetUpClearinghouse runs in the same context as
 * each test's data, before anything is saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// The eRx jobs of 022 that queue a request for the shipped Surescripts clearinghouse (the ePrescribing activity
    /// report, GenerateeRxPARRequestXML; the pharmacy directory download, QueueeRxDirectoryDownloadRequest), the
    /// directory update job that sends it, and the send job on a prescription the desktop queued: the clearinghouse is
    /// an outside server, not reachable here.
    /// </summary>
    public class ERxNetworkJobsTests : IDisposable
    {
        /// <summary>
        /// This is an assembly-qualified type name, with the job class filled in by string.Format.
        /// </summary>
        private const string Jobs = "cyviRix.Framework.eRx.JobTask.{0}, cyviRix.Framework.eRx";
        private readonly JobEngineSession session = new JobEngineSession();

        public void Dispose() => session.Dispose();

        [Fact]
        public void The_activity_report_job_queues_the_weeks_prescriptions_and_the_send_says_the_clearinghouse_is_not_reachable()
        {
            Guid report;
            using (ObjectContext oc = session.Open())
            {
                SetUpClearinghouse(oc);
                Person doctor = new PersonFactory(oc).CreateObject(Guid.NewGuid());
                doctor.LastName = "Lee";
                new ProviderFactory(oc).CreateObject(doctor.PersonUid);
                Person patient = new PersonFactory(oc).CreateObject(Guid.NewGuid());
                patient.LastName = "Lopez";
                new PatientFactory(oc).CreateObject(patient.PersonUid);
                Visit visit = new VisitFactory(oc).CreateObject(Guid.NewGuid());
                visit.PatientUid = patient.PersonUid;
                visit.VisitDate = DateTime.Today;
                visit.ProviderUid = doctor.PersonUid;
                visit.FinancialCenterUid = Guid.NewGuid();
                MedicationSIG sig = new MedicationSIGFactory(oc).CreateObject(Guid.NewGuid());
                sig.ProviderUid = doctor.PersonUid;
                sig.VisitUid = visit.VisitUid;
                sig.FDB_MEDID = 1;
                sig.DispenseAsWritten = sig.IsSampleGiven = sig.IsMaintenanceDrug = sig.IsAdministered = sig.IsRefill = false;
                sig.IsRevised = sig.IsBRIRIREN = sig.IsHighRiskDrug = sig.BrandMedicallyNecessary = false;
                sig.UserDefined = 0;
                sig.Name = sig.DrugName = "Amoxicillin 500 mg";
                RelVisitMedication rx = new RelVisitMedicationFactory(oc).CreateObject(Guid.NewGuid());
                rx.VisitUid = visit.VisitUid;
                rx.MedicationSIGUid = sig.MedicationSIGUid;
                // ePrescribe fulfillment today with the sent-successful status is what makes this
                // the single prescription counted in the report, ElectronicPrescriptionCount 1.
                rx.FulfillmentMethod = RelVisitMedicationBase.FulfillmentMethods.ePrescribe;
                rx.FulfillmentDateTime = DateTime.Now;
                rx.eRxStatusUid = SystemGuid.eRxSentSuccessfulStatusUid;
                report = session.Schedule(oc, string.Format(Jobs, "ProcessePrescribingActivityReport"));
                oc.SaveChanges();
            }

            var run = session.RunDue(report);

            using (ObjectContext oc = session.Open())
            {
                // SingleOrDefault yields null when nothing was queued, which the next assertion
                // reports with the run's info; two rows of this type would throw.
                eRxPRVBRDOutbound queued = new eRxPRVBRDOutboundFactory(oc).Find("eRxMessageTypeUid = {0}", SystemGuid.eRxMessageType_rx_eprescribingactivityreportupdate).SingleOrDefault();
                Assert.True(queued != null, run.Info);
                Assert.Contains("ElectronicPrescriptionCount=\"1\"", queued.MessageXML);
            }
            // The send runs only after the report run, so the queued row is already saved when the
            // directory update job runs.
            Assert.Contains("ConnectFailure (Connection refused)", RunSend().Info);
        }

        [Fact]
        public void The_directory_queue_job_queues_the_pharmacy_download_and_the_send_says_the_clearinghouse_is_not_reachable()
        {
            Guid queue;
            using (ObjectContext oc = session.Open())
            {
                SetUpClearinghouse(oc);
                // The extra argument is a _findTextMessageType control holding a message type uid.
                queue = session.Schedule(oc, string.Format(Jobs, "QueueeRxDSMessages"), "<Control Name=\"_findTextMessageType\" Guid=\"6545BCBF-F85D-4F13-B480-10273968AB52\"/>");
                oc.SaveChanges();
            }

            var run = session.RunDue(queue);

            using (ObjectContext oc = session.Open())
            {
                eRxPRVBRDOutbound queued = new eRxPRVBRDOutboundFactory(oc).Find("eRxMessageTypeUid = {0}", SystemGuid.eRxMessageType_pharmacy_update).SingleOrDefault();
                Assert.True(queued != null, run.Info);
                // The queued directory request is XML that opens with a SearchBy element.
                Assert.StartsWith("<SearchBy", queued.MessageXML);
            }
            Assert.Contains("ConnectFailure (Connection refused)", RunSend().Info);
        }

        [Fact]
        public void The_send_job_sends_the_queued_prescription_and_records_that_the_clearinghouse_is_not_reachable()
        {
            Guid outboundUid, scheduleUid;
            using (ObjectContext oc = session.Open())
            {
                SetUpClearinghouse(oc);
                // Practice settings, provider, patient and pharmacy supply the nodes written into
                // the message below.
                new PracticeSettingsFactory(oc).CreateObject(Guid.NewGuid());
                Person doctor = new PersonFactory(oc).CreateObject(Guid.NewGuid());
                doctor.LastName = "Lee";
                Provider provider = new ProviderFactory(oc).CreateObject(doctor.PersonUid);
                Person person = new PersonFactory(oc).CreateObject(Guid.NewGuid());
                person.LastName = "Lopez";
                person.Birthdate = new DateTime(1970, 5, 6);
                Patient patient = new PatientFactory(oc).CreateObject(person.PersonUid);
                MasterPharmacy pharmacy = new MasterPharmacyFactory(oc).CreateObject(Guid.NewGuid());
                pharmacy.PharmacyID = "1234567";
                pharmacy.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;
                pharmacy.Name = "Main Street Pharmacy";
                // A new prescription as the desktop queues it, its message as the program writes it (provider, patient, pharmacy, med).
                eRxOutbound outbound = new eRxOutboundFactory(oc).CreateObject();
                outbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_new_rx;
                outbound.ProviderUid = doctor.PersonUid;
                // The outbound points at the uid that CreateListPharmacy returns, not at the
                // master pharmacy's own uid.
                outbound.PharmacyUid = pharmacy.CreateListPharmacy(oc).PharmacyUid;
                outbound.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;
                outbound.PatientUid = person.PersonUid;
                // Both flags set to false leave the row waiting for the send job.
                outbound.Processed = outbound.Successful = false;
                XmlDocument xml = new XmlDocument();
                // The root carries the outbound uid twice: once as it is, and once as dlgRef in
                // the N format, which is 32 hex digits with no hyphens.
                xml.LoadXml("<eRx uid=\"" + outbound.eRxOutboundUid + "\" dlgRef=\"" + outbound.eRxOutboundUid.ToString("N") + "\"/>");
                xml.DocumentElement.AppendChild(provider.CreateProviderERxNode(xml, null));
                xml.DocumentElement.AppendChild(patient.CreatePatientERxNode(xml));
                xml.DocumentElement.AppendChild(pharmacy.CreatePharmacyERxNode(xml));
                // ReadNode builds the med element within xml itself; AppendChild would throw for a
                // node created by another XmlDocument.
                xml.DocumentElement.AppendChild(xml.ReadNode(XmlReader.Create(new StringReader(
                    "<med name=\"Amoxicillin 500 mg capsule\" quantity=\"30\" quantityType=\"C48480\" direction=\"Take 1 capsule three times a day\" dns=\"0\" numRefills=\"0\" daysSupply=\"10\"/>"))));
                outbound.MessageXML = xml.OuterXml;
                outboundUid = outbound.eRxOutboundUid;
                scheduleUid = session.Schedule(oc, string.Format(Jobs, "SendERxMessages"));
                oc.SaveChanges();
            }

            var run = session.RunDue(scheduleUid);

            Assert.Contains("ConnectFailure (Connection refused)", run.Info);
            using (ObjectContext oc = session.Open())
            {
                eRxOutbound sent = new eRxOutboundFactory(oc).FindObject(outboundUid);
                // Processed true with Successful false means the send was attempted and failed.
                // MessageSent keeps the text built for sending, and SendResponse keeps the
                // refusal.
                Assert.True(sent.Processed && !sent.Successful);
                Assert.StartsWith("UNA", sent.MessageSent);
                Assert.Contains("ConnectFailure (Connection refused)", sent.SendResponse);
            }
        }

        /// <summary>The directory update job, due now: it sends the queued requests.</summary>
        private (JobHistory.JobStatus Status, string Info) RunSend()
        {
            // Each call schedules a new directory update job in its own context and saves it
            // before running.
            Guid send;
            using (ObjectContext oc = session.Open())
            {
                send = session.Schedule(oc, string.Format(Jobs, "ProcessPRVBRDUpdateMessages"));
                oc.SaveChanges();
            }
            return session.RunDue(send);
        }

        /// <summary>The administrator's set-up of the shipped clearinghouse: its gateway on this machine, where nothing answers.</summary>
        private static void SetUpClearinghouse(ObjectContext oc)
        {
            // Binding port 0 and stopping at once yields a loopback port with no listener, so the
            // gateway refuses connections.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string gateway = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/eRx";
            listener.Stop();
            ListPharmacyClearinghouse surescripts = new ListPharmacyClearinghouseFactory(oc).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
            // Chained assignments give gateway and mailbox one URL, and give the HTTP and mailbox
            // logins the same name and password.
            surescripts.ProductionGatewayUrl = surescripts.ProductionMailboxUrl = gateway;
            surescripts.ProductionHTTPUserName = surescripts.ProductionMailboxName = "clinic";
            surescripts.ProductionHTTPPassword = surescripts.ProductionMailboxPassword = "secret";
        }
    }
}
