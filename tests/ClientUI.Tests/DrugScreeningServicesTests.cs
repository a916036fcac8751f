/*
 * Seeds a visit, a warfarin medication, a provider screening criterion for adding allergies and a
 * penicillin allergy answer, then starts the session. One screening proposes aspirin against the
 * patient's medications. Another, built by the screening parameters factory, screens the
 * medications against the allergy detail. In both, the result's Error names the knowledge base
 * procedure that could not run. The drug screen still returns the proposed drug and an empty
 * finding list.
 */
using System;
using AppService.Core.Models.Medication;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace ClientUI.Tests
{
    // A proposed drug is screened against the patient's seeded medications in the NDD drug knowledge base,
    // whose procedures need SQL Server: the screening reports that as its error instead of failing the screen;
    // so does the screening of the medications against an allergy being added.
    public class DrugScreeningServicesTests
    {
        [Fact]
        public void ScreeningOfSeededMedicationsReportsTheKnowledgeBasesError()
        {
            using (var session = new ClientSession())
            {
                // The allergy ID is chosen up front so that the later context can find the same
                // detail again.
                Guid visitUid, allergyUid = Guid.NewGuid();
                using (var ctx = session.OpenDatabase())
                {
                    Visit visit = session.SeedVisit(ctx);
                    visitUid = visit.VisitUid;
                    MedicationSIG sig = ClientSession.SeedSig(ctx, "Warfarin", "Warfarin 5 mg tablet");
                    RelPatientMedication medication = new RelPatientMedicationFactory(ctx).CreateObject(Guid.NewGuid());
                    medication.MedicationSIGUid = sig.MedicationSIGUid;
                    medication.PatientUid = visit.PatientUid;
                    // The medication's active date lies thirty days before the screening date
                    // passed below.
                    medication.ActiveDate = DateTime.Today.AddDays(-30);
                    // The provider's criteria are XML naming a checkbox control and its value.
                    // Setting it to true turns on the screening on adding an allergy that the
                    // second call depends on.
                    new ProviderFactory(ctx).FindObject(visit.ProviderUid).DrugScreeningCriteria = "<Control Name=\"chkBoxScreenAddingAllergy\">true</Control>";
                    ListQuestion question = new ListQuestionFactory(ctx).CreateObject(Guid.NewGuid());
                    question.Name = "Penicillins";
                    // The question carries the knowledge base sequence number and ID type that go
                    // with the Penicillins allergen.
                    question.FDB_HIC_SEQN = 5;
                    question.FDBIDType = "1";
                    PatientHistory history = new PatientHistoryFactory(ctx).CreateObject(Guid.NewGuid());
                    history.PatientUid = visit.PatientUid;
                    PatientHistoryDetail allergy = new PatientHistoryDetailFactory(ctx).CreateObject(allergyUid);
                    allergy.PatientHistoryUid = history.PatientHistoryUid;
                    allergy.QuestionUid = question.QuestionUid;
                    // Denies is set to false so that the detail records the allergy as present.
                    allergy.Denies = false;
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), true);

                using (var ctx = session.OpenDatabase())
                {
                    Visit visit = new VisitFactory(ctx).FindObject(visitUid);
                    // The proposed drug is passed with a med ID, a name and a description; the
                    // null and the two empty GUIDs are passed as they stand.
                    NddDrugScreeningResultDto result = ClientSession.Service<INddDrugScreeningService>().GetNddDrugScreeningResults(ctx,
                        new DrugDto { MedId = 4711, Name = "Aspirin", Description = "Aspirin 325 mg tablet" }, null, visit.Patient, visit, DateTime.Today, Guid.Empty, Guid.Empty);

                    // The proposed drug comes back named by the description passed in, not by its
                    // short name.
                    Assert.Equal("Aspirin 325 mg tablet", result.ProposedDrug.Name);
                    // The error names the drug-to-drug interaction procedure, and the result still
                    // arrives with no findings instead of an exception.
                    Assert.Contains("NDD_LoadDrugToDrugInteraction", result.Error);
                    Assert.Empty(result.InteractionResult.Findings);

                    // An allergy being added, the provider screening on adding: the medications are screened against it.
                    DrugScreeningParameters parameters = ClientSession.Service<IDrugScreeningParametersFactory>().CreateForAllergyScreening(Guid.Empty,
                        visit.Patient, visit, new PatientHistoryDetailFactory(ctx).FindObject(allergyUid), ctx);
                    // The allergy screening's error names the allergy alert procedure instead.
                    Assert.Contains("NDD_LoadAllergyAlert", ClientSession.Service<INddDrugScreeningService>().PerformNddDrugScreening(ctx, parameters).Error);
                }
            }
        }
    }
}
