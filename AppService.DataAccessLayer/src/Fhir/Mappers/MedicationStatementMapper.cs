/*
 * Turns FHIR request bundles into medication-statement query criteria, and turns patient
 * medication entities into FHIR MedicationStatement resources. The bundle overload picks out
 * "Parameters" entries and passes each to the Map<MedicationStatementRequest> extension. The
 * Resource overload fills the request from named parameters. Both entity overloads build each
 * statement from the same private helpers for status, coding, subject, taken flag and dosage. They
 * differ only when the list comes out empty: one returns a placeholder statement for the requested
 * patient, the other returns null.
 */
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Request;
using AppService.Core.Models.Fhir.Resources;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Dosage = AppService.Core.Models.Fhir.Elements.Dosage;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
   public class MedicationStatementMapper : ITypeMapper<BundleRequest, MedicationStatementRequest>,
      ITypeMapper<Resource, MedicationStatementRequest>,
      ITypeMapper<IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientMedication>, MedicationStatementRequest, IEnumerable<MedicationStatement>>,
      ITypeMapper<IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientMedication>, IEnumerable<MedicationStatement>>
   {
      public MedicationStatementRequest Map(BundleRequest source)
      {
         var resource = new MedicationStatementRequest();
         // Each matching entry overwrites the result, so with several "Parameters" entries the
         // last one wins; with none, an empty request is returned.
         source.entry.Where(r => r.resource.resourceType.Equals("Parameters")).ToList().ForEach(entry=>
         {
            resource = entry.resource.Map<MedicationStatementRequest>();
         });

         return resource;
      }

      public MedicationStatementRequest Map(Resource source)
      {
         var resource = new MedicationStatementRequest();
         source.parameter.ForEach(parameterResource =>
         {
            // Names not listed here are ignored, and a repeated name overwrites the earlier value.
            switch (parameterResource.name)
            {
               case "PatientMrn":
                  resource.PatientId = parameterResource.valueString;
                  break;
               case "Status":
                  resource.Status = parameterResource.valueString;
                  break;
               case "QueryOperator":
                  resource.QueryOperator = parameterResource.valueString;
                  break;
            }
         });

         return resource;
      }

      public IEnumerable<MedicationStatement> Map(IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientMedication> source, MedicationStatementRequest request)
      {
         // The DateTime cast needs OverallStartDate set on every row, and the start date is
         // converted to UTC.
         var medicationList = source.Cast<cyviRix.Prm.BusinessObject.RelPatientMedication>().
            Select(medication => new MedicationStatement
            {
               status = ClinicalStatus(medication),
               medicationCodeableConcept = GetMedicationCodeableConcept(medication),
               effectiveDateTime = ((DateTime)medication.OverallStartDate).ToUniversalTime(),
               subject = GetSubject(medication),
               taken = GetTaken(medication.MedicationSIG),
               dosage = GetDosage(medication.MedicationSIG)
            }).ToList();
         // Select produces one non-null statement per row, so this holds whenever the source has
         // rows; an empty source falls through to the placeholder.
         if (medicationList.Any(x => x != null))
            return medicationList;

         // The placeholder's subject comes from the request's PatientId rather than from any
         // entity.
         return new List<MedicationStatement> { EmptyMedicationStatement(request.PatientId) };
      }

      private static string ClinicalStatus(cyviRix.Prm.BusinessObject.RelPatientMedication medication)
      {
         // Any inactive date, whatever its value, marks the statement "completed".
         return (medication.InactiveDate != null) ? "completed" : "active";
      }

      private static CodeableConcept GetMedicationCodeableConcept(cyviRix.Prm.BusinessObject.RelPatientMedication medication)
      {
         // Two codings are always produced, RxNorm and NDC, both showing the SIG name; with no
         // SIG, both have null display and code.
         if (medication == null) { return null; }
         return new CodeableConcept
         {
            coding = new List<Coding>
                {
                    new Coding
                    {
                        system = "https://www.nlm.nih.gov/research/umls/rxnorm/",
                        display = medication.MedicationSIG?.Name,
                        code = medication.MedicationSIG?.RXNORMCode
                    },
                    new Coding
                    {
                        system = "https://www.fda.gov/drugs/informationondrugs/ucm142438.htm",
                        display = medication.MedicationSIG?.Name,
                        code = medication.MedicationSIG?.NDC
                    }
                }
         };
      }

      private static Reference GetSubject(cyviRix.Prm.BusinessObject.RelPatientMedicationBase medication)
      {
         // The reference is built from the patient's external ID, e.g. "Patient/12345", so Patient
         // must be loaded on the entity.
         return new Reference { reference = $"Patient/{medication.Patient.ExternalID}" };
      }

      private static string GetTaken(cyviRix.Prm.BusinessObject.MedicationSIGBase sig)
      {
         // This gives three possible values: "y" or "n" from IsAdministered, and "unk" when there
         // is no SIG.
         if (sig != null)
            return sig.IsAdministered ? "y" : "n";
         return "unk";
      }

      private static List<Dosage> GetDosage(cyviRix.Prm.BusinessObject.MedicationSIG sig)
      {
         // With no SIG, the statement carries no dosage list at all.
         if (sig == null) { return null; }

         return new List<Dosage>
         {
            new Dosage
            {
               text = sig.Name,
               site = sig.MedicationSite?.Name == null ? null : new CodeableConcept { text = sig.MedicationSite?.Name },
               route = sig.Route == null ? null : new CodeableConcept { text = sig.Route },
               asNeededBoolean = sig.IsBRIRIREN,
               doseQuantity = int.TryParse(sig.Strength, out var ddv) ? new SimpleQuantity
               {
                  unit = sig.StrengthUnits,
                  code = sig.NDC,
                  system = "http://hl7.org/fhir/sid/ndc",
                  value = ddv.ToString()
               } : null,
               rateQuantity = int.TryParse(sig.DetailDosageQuantity, out var dv) ? new SimpleQuantity
               {
                  unit = sig.DetailFrequency,
                  code = sig.NDC,
                  system = "http://hl7.org/fhir/sid/ndc",
                  value = dv.ToString()
               } : null
            }
         };
      }

      /// <summary>
      /// The placeholder uses local DateTime.Now, unlike the UTC start dates of real rows, and has
      /// no dosage.
      /// </summary>
      private static MedicationStatement EmptyMedicationStatement(string id)
      {
         return new MedicationStatement
         {
            status = "active",
            medicationCodeableConcept = new CodeableConcept
            {
               coding = new List<Coding>
               {
                    new Coding { code = "NA", system = "NA" }
               },
               text = "No medications listed"
            },
            effectiveDateTime = DateTime.Now,
            subject = new Reference { reference = $"Patient/{id}" },
            taken = "unk"
         };
      }

      /// <summary>
      /// This builds exactly the same statements as the request overload, but returns null instead
      /// of a placeholder when the source is empty.
      /// </summary>
      public IEnumerable<MedicationStatement> Map(IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientMedication> source)
      {
         var medicationList = source.Cast<cyviRix.Prm.BusinessObject.RelPatientMedication>().
               Select(medication => new MedicationStatement
               {
                  status = ClinicalStatus(medication),
                  medicationCodeableConcept = GetMedicationCodeableConcept(medication),
                  effectiveDateTime = ((DateTime)medication.OverallStartDate).ToUniversalTime(),
                  subject = GetSubject(medication),
                  taken = GetTaken(medication.MedicationSIG),
                  dosage = GetDosage(medication.MedicationSIG)
               }).ToList();
         if (medicationList.Any(x => x != null))
            return medicationList;

         return null;
      }
   }
}
