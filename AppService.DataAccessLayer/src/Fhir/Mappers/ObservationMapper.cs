/*
 * Turns FHIR request bundles into observation query criteria, and turns lab observation values and
 * patient-history details into FHIR Observation resources. A bundle's "Parameters" entries go
 * through the Map<ObservationRequest> extension; the Resource overload reads named parameters such
 * as patient, LOINC code and name, status and operator. Both ObservationValue overloads build each
 * observation with the same helpers for status, code, subject, value, interpretation and reference
 * range. The request supplies fallback code text when an item has no LOINC. The patient-history
 * overload emits one fixed tobacco-smoking-status observation per detail, with the answer as a
 * string value.
 */
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Request;
using AppService.Core.Models.Fhir.Resources;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
   public class ObservationMapper : ITypeMapper<BundleRequest, ObservationRequest>,
      ITypeMapper<Resource, ObservationRequest>,
      ITypeMapper<IEntityObjectList<ObservationValue>, ObservationRequest, IEnumerable<Observation>>,
      ITypeMapper<IEntityObjectList<ObservationValue>, IEnumerable<Observation>>,
      ITypeMapper<IEntityObjectList<PatientHistoryDetail>, IEnumerable<Observation>>
   {
      public ObservationRequest Map(BundleRequest source)
      {
         var resource = new ObservationRequest();
         // With several "Parameters" entries, the last one overwrites the others; with none, an
         // empty request is returned.
         source.entry.Where(r => r.resource.resourceType.Equals("Parameters")).ToList().ForEach(entry =>
         {
            resource = entry.resource.Map<ObservationRequest>();
         });

         return resource;
      }

      public ObservationRequest Map(Resource source)
      {
         var resource = new ObservationRequest();
         source.parameter.ForEach(parameterResource =>
         {
            // Unrecognised parameter names are skipped, and a repeated name overwrites the earlier
            // value.
            switch (parameterResource.name)
            {
               case "PatientMrn":
                  resource.PatientId = parameterResource.valueString;
                  break;
               case "LoincCode":
                  resource.LoincCode = parameterResource.valueString;
                  break;
               case "LoincName":
                  resource.LoincName = parameterResource.valueString;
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

      public IEnumerable<Observation> Map(IEntityObjectList<ObservationValue> source, ObservationRequest request)
      {
         // The perform date is formatted through FhirDateTime and parsed back, and the cast needs
         // PerformDate set on every row.
         return source.Cast<ObservationValue>().Select(value => new Observation
         {
            status = GetStatus(value.ObservationOrder.ResultStatusCode),
            code = GetCode(value.ObservationItem?.LOINC, request),
            subject = GetSubject(value.ObservationOrder.Patient),
            effectiveDateTime = DateTime.Parse(new FhirDateTime((DateTime)value.ObservationOrder.PerformDate).DateTime),
            valueQuantity = GetValueQuantity(value),
            interpretation = GetInterpretation(value.AbnormalFlagCode),
            referenceRange = GetReferenceRange(value),
         }).ToList();
      }

      private static string GetStatus(string resultStatusCode)
      {
         // A missing status code counts as "final". Matching ignores case, so "p" gives
         // "preliminary", and any other letter gives "unknown".
         if (string.IsNullOrEmpty(resultStatusCode))
            return "final";
         switch (resultStatusCode.ToUpper())
         {
            case "R":
               return "registered";
            case "P":
               return "preliminary";
            case "F":
               return "final";
            case "A":
               return "amended";
            case "C":
               return "corrected";
            default:
               return "unknown";
         }
      }

      private static CodeableConcept GetCode(ListLOINCBase loinc, ObservationRequest request)
      {
         // The coding code comes from the LOINC Name and the text from COMPONENT. With no LOINC,
         // the request's LoincCode and LoincName are used, and if those are null too, both become
         // "UNK".
         return new CodeableConcept
         {
            coding = new List<Coding>
            {
               new Coding { system = "http://loinc.org", code = loinc?.Name ?? request.LoincCode ?? "UNK" }
            },
            text = loinc?.COMPONENT ?? request.LoincName ?? "UNK"
         };
      }

      private static Reference GetSubject(PatientBase patient)
      {
         // The reference uses the patient's external ID, so the order's Patient must be loaded.
         return new Reference { reference = $"Patient/{patient.ExternalID}" };
      }

      private static Quantity GetValueQuantity(ObservationValueBase value)
      {
         // The first non-null typed field wins, in the order listed. For example, with both metric
         // values null and IntegerValueNull 7, the value is "7". StringValue is reached only when
         // every nullable field is null, and DateValue comes last. Unit and code both come from
         // MapUnits.
         return new Quantity
         {
            value = (value.MetricValue1Null?.ToString()
                     ?? value.MetricValue2Null?.ToString()
                     ?? value.IntegerValueNull?.ToString()
                     ?? value.FloatValueNull?.ToString()
                     ?? value.DateTimeValueNull?.ToString()
                     ?? value.StringValue
                     ?? value.DateValue.ToString()),
            unit = MapUnits(value),
            system = "http://unitsofmeasure.org",
            code = MapUnits(value)
         };
      }

      private static CodeableConcept GetInterpretation(string abnormalFlagCode)
      {
         // Without an abnormal flag, the observation has no interpretation.
         if (string.IsNullOrEmpty(abnormalFlagCode)) { return null; }

         return new CodeableConcept
         {
            coding = new List<Coding>
            {
               new Coding { system = "http://hl7.org/fhir/v2/0078", code = abnormalFlagCode }
            }
         };
      }

      /// <summary>
      /// Each limit's unit comes from MapUnits, but its code is the raw MeasurementUnits, so a
      /// "Height (cm)" item has unit "cm" and code equal to whatever units are stored. The range
      /// type is built only when units are present and carries the raw ReferenceRange text.
      /// </summary>
      private static Observation.ReferenceRange GetReferenceRange(ObservationValueBase value)
      {
         // decimal.TryParse uses the current culture, so the decimal separator it accepts depends
         // on the machine's settings.
         var lowerLimit = decimal.TryParse(value.StringMin, out var lowerValue);
         var upperLimit = decimal.TryParse(value.StringMax, out var upperValue);

         // we haven't parsed any readings and have nothing to return
         if (lowerLimit == false && upperLimit == false) { return null; }

         // If only one limit parses, the other is left out; for example min
         // "3.5" and max "" give low 3.5 and no high.
         return new Observation.ReferenceRange
         {
            low = lowerLimit ? new SimpleQuantity
            {
               value = lowerValue.ToString(),
               unit = MapUnits(value),
               system = "http://unitsofmeasure.org",
               code = value.MeasurementUnits
            } : null,
            high = upperLimit ? new SimpleQuantity
            {
               value = upperValue.ToString(),
               unit = MapUnits(value),
               system = "http://unitsofmeasure.org",
               code = value.MeasurementUnits
            } : null,
            type = string.IsNullOrEmpty(value.MeasurementUnits)
               ? null
               : new CodeableConcept
               {
                  coding = new List<Coding>
                  {
                     new Coding { system = "http://unitsofmeasure.org", code = value.MeasurementUnits ?? "UNK" }
                  },
                  text = value.ReferenceRange
               }
         };
      }

      /// <summary>
      /// Maps Height and Weight from vitals to their units; otherwise uses the value's measurement units.
      /// </summary>
      /// <param name="value"></param>
      /// <returns></returns>
      private static string MapUnits(ObservationValueBase value)
      {
         // Item names must match exactly, including case; a null value yields null.
         switch (value?.ObservationItem?.Name)
         {
            case "Height (cm)":
               return "cm";
            case "Weight (kg)":
               return "kg";
            default:
               return value?.MeasurementUnits;
         }
      }

      /// <summary>
      /// This builds the same fields as the request overload, but passes an empty request, so an
      /// item without LOINC gets "UNK" for both code and text.
      /// </summary>
      public IEnumerable<Observation> Map(IEntityObjectList<ObservationValue> source)
      {
         var observations = new List<Observation>();
         foreach (ObservationValue value in source)
         {
            string status = GetStatus(value.ObservationOrder.ResultStatusCode);
            CodeableConcept code = GetCode(value.ObservationItem?.LOINC, new ObservationRequest());
            Reference subject = GetSubject(value.ObservationOrder.Patient);
            // The date is formatted as a FHIR date-time string here and parsed back into a
            // DateTime below.
            string effectiveDateTime = new FhirDateTime((DateTime)value.ObservationOrder.PerformDate).DateTime;
            Quantity valueQuantity = GetValueQuantity(value);
            CodeableConcept interpretation = GetInterpretation(value.AbnormalFlagCode);
            Observation.ReferenceRange referenceRange = GetReferenceRange(value);

            observations.Add(new Observation
            {
               code = code,
               status = status,
               subject = subject,
               effectiveDateTime = DateTime.Parse(effectiveDateTime),
               valueQuantity = valueQuantity,
               interpretation = interpretation,
               referenceRange = referenceRange
            });
         }
         return observations;
      }

      /// <summary>
      /// Every detail becomes a smoking-status observation whatever question it answers. A missing
      /// patient gives the subject "Patient/", and RecordDateTime is converted to UTC.
      /// </summary>
      public IEnumerable<Observation> Map(IEntityObjectList<PatientHistoryDetail> source)
      {
         var observations = new List<Observation>();
         foreach (PatientHistoryDetail value in source)
         {
            observations.Add(new Observation
            {
               status = "final",
               code = new CodeableConcept
               {
                  coding = new List<Coding>
                  {
                     new Coding { code = "72166-2", system = "http://loinc.org", display = "Tobacco smoking status NHIS" }
                  }
               },
               category = new CodeableConcept
               {
                  coding = new List<Coding>
                  {
                     new Coding { code = "social-history", system = "http://hl7.org/fhir/observation-category", display = "Social History" }
                  }
               },
               subject = new Reference { reference = $"Patient/{value.PatientHistory?.Patient?.ExternalID}" },
               effectiveDateTime = (value.PatientHistory?.RecordDateTime.ToUniversalTime()).Value,
               valueString = value.AnswerName,
            });
         }

         return observations;
      }
   }
}
