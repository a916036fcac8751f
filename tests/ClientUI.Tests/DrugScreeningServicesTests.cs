using System;
using AppService.Core.Models.Medication;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace ClientUI.Tests
{
    // A proposed drug is screened against the patient's seeded medications in the NDD drug knowledge base,
    // whose procedures need SQL Server: the screening reports that as its error instead of failing the screen.
    public class DrugScreeningServicesTests
    {
        [Fact]
        public void ScreeningOfSeededMedicationsReportsTheKnowledgeBasesError()
        {
            using (var session = new ClientSession())
            {
                Guid visitUid;
                using (var ctx = session.OpenDatabase())
                {
                    Visit visit = session.SeedVisit(ctx);
                    visitUid = visit.VisitUid;
                    MedicationSIG sig = ClientSession.SeedSig(ctx, "Warfarin", "Warfarin 5 mg tablet");
                    RelPatientMedication medication = new RelPatientMedicationFactory(ctx).CreateObject(Guid.NewGuid());
                    medication.MedicationSIGUid = sig.MedicationSIGUid;
                    medication.PatientUid = visit.PatientUid;
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), true);

                using (var ctx = session.OpenDatabase())
                {
                    Visit visit = new VisitFactory(ctx).FindObject(visitUid);
                    NddDrugScreeningResultDto result = ClientSession.Service<INddDrugScreeningService>().GetNddDrugScreeningResults(ctx,
                        new DrugDto { MedId = 4711, Name = "Aspirin", Description = "Aspirin 325 mg tablet" }, null, visit.Patient, visit, DateTime.Today, Guid.Empty, Guid.Empty);

                    Assert.Equal("Aspirin 325 mg tablet", result.ProposedDrug.Name);
                    Assert.Contains("NDD_LoadDrugToDrugInteraction", result.Error);
                    Assert.Empty(result.InteractionResult.Findings);
                }
            }
        }
    }
}
