/*
 * Serves drug screening and dosing orders to the REST API. Screening hands the parameters to the
 * NDD screening service and flattens its findings into per-category message lists. Dosing orders
 * are read from the knowledge base by the drug's MEDID and GCN sequence number, then grouped into
 * one entry per distinct indication and age range.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Medication;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.RxFDB
{
    /// <summary>
    /// The REST API's drug screening and dosing orders from the NDD drug knowledge base: the screening runs through
    /// the NDD screening the desktop uses (a knowledge base that cannot be reached is the result's Error), the
    /// dosing orders through NDD_LoadDosingOrderInformation, grouped by indication and age range.
    /// </summary>
    public class DrugScreeningService : IDrugScreeningService
    {
        /// <summary>
        /// Created with the service, so every screening goes through the same NDD screening
        /// instance.
        /// </summary>
        private readonly INddDrugScreeningService _nddDrugScreeningService = new NddDrugScreeningService();

        /// <summary>
        /// The drug's dosing orders for any age and indication; the treatment type, package size and refills do not
        /// narrow the knowledge base's orders.
        /// </summary>
        public IEnumerable<DosingOrderInformation> DosingOrderInformationList(IDBContext dBContext, DrugItem drugItem, string treatmentType, string packageSize, int allowedRefills)
        {
            // The context is disposed when the method returns, which is why the query is
            // materialized with ToList inside the block.
            using (ObjectContext oc = dBContext.GetObjectContext(GetType().ToString(), true))
            {
                // Only MEDID and GCNSeqNo come from the drug, and the other lookup arguments are
                // fixed. For example, two orders for one indication covering ages 0 to 365 days
                // form one group with two DosingOrders, while a third order for 366 to 6570 days
                // gets its own group.
                return NDD_DosingOrderInformation.GetDosingOrderInformation(oc, 0, string.Empty, drugItem.MEDID, drugItem.GCNSeqNo)
                    .GroupBy(o => new { o.IndicationDescription, o.AgeInDaysLow, o.AgeInDaysHigh })
                    .Select(g => new DosingOrderInformation
                    {
                        HitIndicationDescription = g.Key.IndicationDescription,
                        AgeInDaysLow = g.Key.AgeInDaysLow.ToString(),
                        AgeInDaysHigh = g.Key.AgeInDaysHigh.ToString(),
                        DosingOrders = g.Select(o => new DosingOrder
                        {
                            AdditionalInstructions = o.AdditionalInstructions,
                            DoseFormHighUnitDescription = o.DoseFormHighUnitDescription,
                            DoseFormLow = (double)o.DoseFormLow,
                            DoseFormLowUnitDescription = o.DoseFormLowUnitDescription,
                            DoseLow = (double)o.DoseLow,
                            DoseLowUnitDescription = o.DoseLowUnitDescription,
                            DurationHigh = (int)o.DurationHigh,
                            DurationLow = (int)o.DurationLow,
                            DurationLowUnitDescription = o.DurationLowUnitDescription,
                            FrequencyLow = (int)o.FrequencyLow,
                            FullOrderText = o.FullOrderText,
                            IntervalLow = (int)o.IntervalLow,
                            IntervalLowUnitDescription = o.IntervalLowUnitDescription
                        }).ToList()
                    }).ToList();
            }
        }

        public DrugScreeningResults PerformDrugScreening(ObjectContext objectContext, DrugScreeningParameters parameters)
        {
            // Exceptions thrown by the NDD service are not caught here.
            return ToDrugScreeningResults(_nddDrugScreeningService.PerformNddDrugScreening(objectContext, parameters));
        }

        /// <summary>An NDD screening's findings as the screening results' messages per category.</summary>
        public static DrugScreeningResults ToDrugScreeningResults(NddDrugScreeningResultDto ndd)
        {
            // Copies the status fields and turns each finding list into lines of the form "first /
            // second: detail", or "medication: allergen" and "medication: disease" for allergies
            // and conditions. Messages and ScreenMessages come from the same findings in the same
            // order, so index i of each describes one finding, and severity is null where a
            // finding has none. No proposed drug gives a null UserDefinedDrugWarning. Every result
            // section is read without a null check, so the NDD result must carry all of them, even
            // when empty.
            return new DrugScreeningResults
            {
                Error = ndd.Error,
                Status = ndd.Status,
                PlainTextResults = ndd.PlainText,
                DisclaimerText = ndd.DisclaimerText,
                UserDefinedDrugWarning = ndd.ProposedDrug == null ? null : new DrugScreeningResults.NewDrugWarning { DrugName = ndd.ProposedDrug.Name, IsUserDefined = ndd.ProposedDrug.IsUserDefined },
                Interactions = new DrugScreeningResults.InteractionWarning
                {
                    Messages = ndd.InteractionResult.Findings.Select(f => f.FirstMedicationName + " / " + f.SecondMedicationName + ": " + f.Description).ToList(),
                    ScreenMessages = ndd.InteractionResult.Findings.Select(f => new DrugScreeningResults.InteractionWarning.DdimScreenResult { ScreenMessage = f.Effects, Severity = f.Severity?.ShortDescription }).ToList()
                },
                DuplicateTherapy = new DrugScreeningResults.DuplicateTherapyWarning { Messages = ndd.DuplicateTherapyResult.Warnings.Select(w => w.FirstMedicationName + " / " + w.SecondMedicationName + ": " + w.ClassDescription).ToList() },
                DuplicateIngredients = new DrugScreeningResults.DuplicateIngredientWarning { Messages = ndd.DuplicateIngredientResult.Warnings.Select(w => w.FirstMedicationName + " / " + w.SecondMedicationName + ": " + w.IngredientList).ToList() },
                Allergies = new DrugScreeningResults.AllergyWarning { Messages = ndd.AllergyResult.Warnings.Select(w => w.MedicationName + ": " + w.AllergenName).ToList() },
                MedicalConditions = new DrugScreeningResults.MedicalConditionWarning
                {
                    Messages = ndd.MedicalConditionResult.Findings.Select(f => f.MedicationName + ": " + f.DiseaseDescription).ToList(),
                    ScreenMessages = ndd.MedicalConditionResult.Findings.Select(f => new DrugScreeningResults.MedicalConditionWarning.ScreenMessage { Message = f.FdbDescription, Severity = f.Severity?.ShortDescription }).ToList()
                }
            };
        }
    }
}
