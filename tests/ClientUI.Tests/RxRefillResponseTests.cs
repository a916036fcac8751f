/*
 * Calls the prescribe client service directly, without forms. A seeded renewal request gets a
 * second item; the first item is accepted with a visit prescription built from its requested
 * medication, and the second is refused. CreateRxRefillMedications and then SendRxRefill run, and
 * the outbound transmissions are checked. SendRxRefill is called twice, and exactly two responses
 * are expected, one for each answered item.
 */
using System;
using System.Linq;
using AppService.Core.Models.Medication;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // The renewal request's answer as the refill request editor completes it (CompleteRxChange): the prescription
    // visit of the accepted items, then each item's response queued for the interface engine.
    public class RxRefillResponseTests
    {
        [Fact]
        public void AnAcceptedItemIsPrescribedAndEachAnsweredItemQueuesItsResponseOnce()
        {
            using (var session = new ClientSession())
            {
                Guid providerUid, patientUid, messageUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person doctor = new PersonFactory(ctx).CreateObject();
                    doctor.LastName = "Welby";
                    Provider provider = new ProviderFactory(ctx).CreateObject(doctor.PersonUid);
                    provider.FinancialCenterUid = Guid.NewGuid();
                    providerUid = provider.PersonUid;
                    patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    messageUid = session.SeedRenewalRequest(ctx, providerUid, patientUid, "Lisinopril 10 MG Tab");
                    // The message is cast to Message_Rx_Refill_Request to reach its MessageDataXML
                    // items.
                    var message = (Message_Rx_Refill_Request)new MessageFactory(ctx).FindObject(messageUid);
                    // The added item carries only a ProviderUid, which fits the null prescriber
                    // order number expected for the second response below.
                    message.MessageDataXML.RxRefillItems.Add(new MessageRxRefillData.RxRefillItem { ProviderUid = providerUid });
                    ctx.SaveChanges();
                }
                session.Start(providerUid, true);
                var service = ClientSession.Service<IPrescribeClientService>();

                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // The message is loaded again in a new context after Start, and all the
                    // service calls below work on it.
                    var message = (Message_Rx_Refill_Request)new MessageFactory(ctx).FindObject(messageUid);
                    var items = message.MessageDataXML.RxRefillItems;
                    // Item 0's requested medication becomes a sigwriter result, which is
                    // serialized into its VisitPrescription for CreateRxRefillMedications to
                    // prescribe.
                    SigwriterResultsDto requested = service.SelectRequestedRxRefill(ctx, items[0], 0, patientUid);
                    // 1 accepts the item and 0 refuses the other.
                    items[0].AcceptRefillRequest = 1;
                    items[0].VisitPrescription = new PrescribeService().SerializeVisitPrescriptionDto(requested);
                    items[1].AcceptRefillRequest = 0;

                    // Only the accepted item should give a visit medication; the refused item's
                    // RelVisitMedicationUid is expected to stay Guid.Empty.
                    Visit visit = service.CreateRxRefillMedications(message, patientUid, providerUid, null, null, new ConsentParameters());
                    service.SendRxRefill(message, patientUid, providerUid);
                    // The second call must not queue more: two REFRES responses are still
                    // expected.
                    service.SendRxRefill(message, patientUid, providerUid);
                    ctx.SaveChanges();

                    RelVisitMedication prescribed = visit.RelVisitMedicationVisit.Cast<RelVisitMedication>().Single();
                    Assert.Equal("Lisinopril 10 MG Tab", prescribed.MedicationSIG.Name);
                    Assert.Equal(new[] { prescribed.RelVisitMedicationUid, Guid.Empty }, items.Select(i => i.RelVisitMedicationUid));
                    // The responses are sorted by their control XML so the comparisons below see a
                    // fixed order.
                    var responses = new TransmissionOutboundFactory(ctx).Find("ForeignObjectUid = {0}", messageUid).Cast<TransmissionOutbound>()
                        .OrderBy(o => o.TransmissionControlXML).ToList();
                    Assert.Equal(new[] { "REFRES", "REFRES" }, responses.Select(o => o.TransmissionType));
                    // The export generator and the sender find each response's item as the control XML names it.
                    Assert.Equal(new[] { "RX-1001", null }, responses.Select(o => new PrescribeService().GetRxRefillItem(o).PrescriberOrderNumber));
                    // Each item's TransmissionInfo.OrderUid must hold the uid of its own queued
                    // response, in the same order.
                    Assert.Equal(responses.Select(o => o.TransmissionOutboundUid), items.Select(i => i.TransmissionInfo.OrderUid));
                }
            }
        }
    }
}
