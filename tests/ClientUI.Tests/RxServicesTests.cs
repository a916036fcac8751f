/*
 * Seeds a visit and two history medications, one still going and one stopped thirty days ago, then
 * works in three contexts. The first reads the history as of the visit, the second writes a refill
 * of the active medication onto the visit, and the third reads the visit's prescriptions back. The
 * refill runs StartRefill, AddPrescription and FinishRefill in that order, and the saved
 * prescription must be a refill pointing back at the history medication.
 */
using System;
using System.Linq;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // The medication history and the visit's prescriptions as the Rx tab reads and writes them: the history as of
    // the visit, and a refill of a history medication written on the visit and listed with it.
    public class RxServicesTests
    {
        [Fact]
        public void HistoryListsTheSeededMedicationsAndARefillJoinsTheVisitsRx()
        {
            using (var session = new ClientSession())
            {
                Guid patientUid, visitUid, lisinoprilUid;
                using (var ctx = session.OpenDatabase())
                {
                    // The seeded visit supplies the patient the history belongs to.
                    Visit visit = session.SeedVisit(ctx);
                    patientUid = visit.PatientUid;
                    visitUid = visit.VisitUid;
                    lisinoprilUid = SeedHistoryMedication(ctx, patientUid, "Lisinopril", "Lisinopril 10 mg tablet", null);
                    // Stopped thirty days before today, so it is expected inactive, while
                    // Lisinopril has no stop date and is expected active.
                    SeedHistoryMedication(ctx, patientUid, "Amoxicillin", "Amoxicillin 500 mg capsule", DateTime.Today.AddDays(-30));
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), true);

                using (var ctx = session.OpenDatabase())
                {
                    Visit visit = new VisitFactory(ctx).FindObject(visitUid);
                    // Result blocks on the service's task.
                    RxHistoryDto history = ClientSession.Service<IHistoryRxService>().GetRxHistory(ctx, patientUid, visit, Guid.Empty, null).Result;
                    var medications = history.Groups.SelectMany(g => g.Medications).ToList();
                    // The total counts the medications across all groups: both seeded ones.
                    Assert.Equal(2, history.TotalHistoryMedications);
                    Assert.True(medications.Single(m => m.DrugName == "Lisinopril").IsActive);
                    Assert.False(medications.Single(m => m.DrugName == "Amoxicillin").IsActive);

                    var visitRx = ClientSession.Service<IVisitRxService>();
                    RelPatientMedication lisinopril = new RelPatientMedicationFactory(ctx).FindObject(lisinoprilUid);
                    // StartRefill turns the history medication into a sigwriter result, which
                    // AddPrescription then writes on the visit.
                    SigwriterResultsDto refill = visitRx.StartRefill(new ConsentParameters(), "WriteRx", Guid.Empty, lisinopril, visit);
                    RelVisitMedication prescription = visitRx.AddPrescription(ctx, Guid.Empty, new ConsentParameters(), null, null, null, visit, refill).Result;
                    // FinishRefill gets both the history medication and the new prescription; the
                    // last check shows the prescription then points back at the history
                    // medication.
                    visitRx.FinishRefill(lisinopril, prescription);
                    ctx.SaveChanges();
                }

                // A new context reads what was saved rather than the objects the writing context
                // held.
                using (var ctx = session.OpenDatabase())
                {
                    Visit visit = new VisitFactory(ctx).FindObject(visitUid);
                    var visitRx = ClientSession.Service<IVisitRxService>();
                    // Single requires exactly one visit medication, the refill.
                    VisitMedicationItem item = visitRx.ProcessRelVisitMedications(null, false, visitRx.GetRelVisitMedications(visit)).Single();
                    Assert.Equal("Lisinopril 10 mg tablet", item.Description);
                    Assert.True(item.CanEdit);
                    Assert.True(item.RelVisitMedication.MedicationSIG.IsRefill);
                    Assert.Equal(lisinoprilUid, item.RelVisitMedication.PreviousData.RelPatientMedicationUid);
                }
            }
        }

        /// <summary>
        /// Creates a sig that started a year ago and a patient medication on it, active from a year
        /// ago, and returns the medication's uid. A stopped date sets the sig's stop date; null
        /// leaves it without one. Nothing is saved until the caller's SaveChanges.
        /// </summary>
        private static Guid SeedHistoryMedication(ObjectContext ctx, Guid patientUid, string drug, string name, DateTime? stopped)
        {
            MedicationSIG sig = ClientSession.SeedSig(ctx, drug, name);
            sig.OverallStartDate = new NeoDate(DateTime.Today.AddYears(-1));
            if (stopped.HasValue)
                sig.OverallStopDate = new NeoDate(stopped.Value);
            RelPatientMedication medication = new RelPatientMedicationFactory(ctx).CreateObject(Guid.NewGuid());
            medication.MedicationSIGUid = sig.MedicationSIGUid;
            medication.PatientUid = patientUid;
            medication.ActiveDate = DateTime.Today.AddYears(-1);
            return medication.RelPatientMedicationUid;
        }
    }
}
