/*
 * Turns FHIR request bundles into condition query parameters, and patient problem and diagnosis
 * history rows into FHIR Condition resources. Reading the request works as in the allergy mapper:
 * the bundle's Parameters resource supplies the patient MRN, status and query operator. Each
 * history row becomes one Condition. Its clinical status comes from IsActive and its verification
 * status from the problem status, its code text from the history name, its subject from the
 * patient's external ID, and its stage points at an Observation with the history's ID. When no
 * rows are given, the overload that takes the request returns a single "No conditions listed"
 * placeholder, and the other returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Request;
using AppService.Core.Models.Fhir.Resources;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
    public class ConditionMapper : AppService.Frameworks.Core.Mappers.ITypeMapper<BundleRequest, ConditionRequest>,
                                   AppService.Frameworks.Core.Mappers.ITypeMapper<Resource, ConditionRequest>,
                                   AppService.Frameworks.Core.Mappers.ITypeMapper<IEntityObjectList<PatientProblemDiagnosisHistory>, ConditionRequest, IEnumerable<Condition>>,
                                   AppService.Frameworks.Core.Mappers.ITypeMapper<IEntityObjectList<PatientProblemDiagnosisHistory>, IEnumerable<Condition>>
    {
        public ConditionRequest Map(BundleRequest source)
        {
            ConditionRequest request = new ConditionRequest();
            // Each Parameters entry replaces the request built from an earlier one, so the last
            // one wins; without any, an empty request is returned.
            foreach (var entry in source.entry.Where(r => r.resource.resourceType.Equals("Parameters")))
            {
                request = entry.resource.Map<ConditionRequest>();
            }
            return request;
        }

        public ConditionRequest Map(Resource source)
        {
            ConditionRequest request = new ConditionRequest();
            // Unknown parameter names are skipped; PatientMrn fills PatientId, which later
            // supplies the placeholder's patient reference.
            foreach (var parameter in source.parameter)
            {
                switch (parameter.name)
                {
                    case "PatientMrn":
                        request.PatientId = parameter.valueString;
                        break;
                    case "Status":
                        request.Status = parameter.valueString;
                        break;
                    case "QueryOperator":
                        request.QueryOperator = parameter.valueString;
                        break;
                }
            }
            return request;
        }

        /// <summary>
        /// clinicalStatus follows IsActive alone, while verificationStatus follows
        /// ProblemStatusUid, so a row can be inactive yet confirmed.
        /// </summary>
        public IEnumerable<Condition> Map(IEntityObjectList<PatientProblemDiagnosisHistory> source, ConditionRequest request)
        {
            var conditions = source.Cast<PatientProblemDiagnosisHistory>().Select(history => new Condition
            {
                clinicalStatus = history.IsActive ? "active" : "inactive",
                verificationStatus = VerificationStatus(history),
                code = GetCode(history),
                subject = Patient(history.Patient),
                stage = GetStage(history)
            }).ToList();
            // Every projected element is a new object, so this only checks whether the source had
            // any rows.
            if (conditions.Any(x => x != null))
            {
                return conditions;
            }
            return new List<Condition> { EmptyCondition(request.PatientId) };
        }

        /// <summary>
        /// Only the Active and Chronic problem statuses count as confirmed; any other status, or a
        /// null history, gives "unknown".
        /// </summary>
        private static string VerificationStatus(PatientProblemDiagnosisHistory history)
        {
            if (history == null)
            {
                return "unknown";
            }
            if (history.ProblemStatusUid == SystemGuid.ProblemDiagnosisStatusActive)
            {
                return "confirmed";
            }
            if (history.ProblemStatusUid == SystemGuid.ProblemDiagnosisStatusChronic)
            {
                return "confirmed";
            }
            return "unknown";
        }

        private static Reference Patient(PatientBase patient)
        {
            return new Reference()
            {
                reference = "Patient/" + patient.ExternalID
            };
        }

        /// <summary>
        /// Carries the condition only as free text from the history name; its single coding has no
        /// code.
        /// </summary>
        private static CodeableConcept GetCode(PatientProblemDiagnosisHistoryBase history)
        {
            if (history == null)
            {
                return null;
            }
            return new CodeableConcept
            {
                coding = new List<Coding>
                {
                    new Coding()
                    {
                        system = "",
                        code = null
                    }
                },
                text = history.Name
            };
        }

        /// <summary>
        /// The assessment reference uses the history row's own ID, e.g. ID abc gives
        /// "Observation/abc"; the summary holds a fixed "not yet available" text under the SNOMED
        /// system.
        /// </summary>
        private static Condition.Stage GetStage(PatientProblemDiagnosisHistory history)
        {
            return new Condition.Stage
            {
                assessment = new Reference()
                {
                    reference = $"Observation/{history.PatientProblemDiagnosisHistoryUid}"
                },
                summary = new CodeableConcept
                {
                    coding = new List<Coding>
                    {
                        new Coding
                        {
                            system = "http://snomed.info/sct",
                            code = "not yet available"
                        }
                    },
                    text = "not yet available"
                }
            };
        }

        /// <summary>
        /// Unlike the request overload, this sets code to null rather than calling GetCode, and
        /// returns null instead of a placeholder when the source is empty.
        /// </summary>
        public IEnumerable<Condition> Map(IEntityObjectList<PatientProblemDiagnosisHistory> source)
        {
            var immunizations = source.Cast<PatientProblemDiagnosisHistory>().Select(history => new Condition
            {
                clinicalStatus = history.IsActive ? "active" : "inactive",
                verificationStatus = VerificationStatus(history),
                code = null,
                subject = Patient(history.Patient),
                stage = GetStage(history)
            }).ToList();
            if (immunizations.Any(x => x != null))
            {
                return immunizations;
            }
            return null;
        }

        /// <summary>
        /// The mrn argument is the PatientId read from the PatientMrn parameter, so the placeholder
        /// references the patient the request asked about.
        /// </summary>
        private static Condition EmptyCondition(string mrn)
        {
            return new Condition
            {
                clinicalStatus = "active",
                verificationStatus = "confirmed",
                code = new CodeableConcept
                {
                    coding = new List<Coding>
                    {
                        new Coding
                        {
                            code = "NA",
                            system = "NA",
                        }
                    },
                    text = "No conditions listed",
                },
                subject = new Reference()
                {
                    reference = "Patient/" + mrn
                }
            };
        }
    }
}
