/*
 * Turns FHIR request bundles into allergy query parameters, and patient history detail rows into
 * FHIR AllergyIntolerance resources. A bundle is reduced to its Parameters resource, and that
 * resource's named parameters fill an AllergyIntoleranceRequest. Each history detail becomes one
 * resource; its category comes from the history group, its SNOMED code and text from the question
 * or the answer, its patient reference from the patient's external ID, and its reaction from the
 * question and answer names. When no rows are given, one overload returns a single "No allergies
 * listed" placeholder for the requested patient, and the other returns null.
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
    /// <summary>
    /// Registers four mappings under one type: two that read the incoming request and two that
    /// build results, with and without the request that supplies the fallback patient ID.
    /// </summary>
    public class AllergyIntoleranceMapper : AppService.Frameworks.Core.Mappers.ITypeMapper<BundleRequest, AllergyIntoleranceRequest>,
                                            AppService.Frameworks.Core.Mappers.ITypeMapper<Resource, AllergyIntoleranceRequest>,
                                            AppService.Frameworks.Core.Mappers.ITypeMapper<IEntityObjectList<PatientHistoryDetail>, AllergyIntoleranceRequest, IEnumerable<AllergyIntolerance>>,
                                            AppService.Frameworks.Core.Mappers.ITypeMapper<IEntityObjectList<PatientHistoryDetail>, IEnumerable<AllergyIntolerance>>
    {
        /// <summary>
        /// Starts from an empty request, so a bundle with no Parameters entry still gives a
        /// non-null request with every field unset.
        /// </summary>
        public AllergyIntoleranceRequest Map(BundleRequest source)
        {
            AllergyIntoleranceRequest request = new AllergyIntoleranceRequest();
            // Each matching entry overwrites the last, so if the bundle holds several Parameters
            // resources only the last one is kept.
            foreach (var entry in source.entry.Where(r => r.resource.resourceType.Equals("Parameters")))
            {
                // Relies on the generic Map extension to turn the Parameters resource into a
                // request.
                request = entry.resource.Map<AllergyIntoleranceRequest>();
            }
            return request;
        }

        /// <summary>
        /// Reads only the parameters named PatientMrn, Status and QueryOperator, and ignores any
        /// other name; for a repeated name the last value wins. PatientMrn is stored as PatientId,
        /// which the placeholder below later uses for its patient reference.
        /// </summary>
        public AllergyIntoleranceRequest Map(Resource source)
        {
            AllergyIntoleranceRequest request = new AllergyIntoleranceRequest();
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
        /// clinicalStatus is "active" only while the history has no InactiveDate;
        /// verificationStatus is "confirmed" for every row.
        /// </summary>
        public IEnumerable<AllergyIntolerance> Map(IEntityObjectList<PatientHistoryDetail> source, AllergyIntoleranceRequest request)
        {
            var intolerances = source.Cast<PatientHistoryDetail>().Select(detail => new AllergyIntolerance
            {
                clinicalStatus = detail.PatientHistory.InactiveDate == null ? "active" : "inactive",
                verificationStatus = "confirmed",
                category = Category(detail.PatientHistory),
                code = Code(detail),
                patient = Patient(detail.PatientHistory?.Patient),
                reaction = Reaction(detail)
            }).ToList();
            // Select builds a new object for each row, so this is true exactly when the source has
            // at least one row; for an empty source the single placeholder is returned.
            if (intolerances.Any(x => x != null))
            {
                return intolerances;
            }
            return new List<AllergyIntolerance> { EmptyAllergyIntolerance(request.PatientId) };
        }
        
        /// <summary>
        /// Same row mapping as the overload above, but with no request there is no patient ID for a
        /// placeholder, so an empty source gives null instead of a one-item list.
        /// </summary>
        public IEnumerable<AllergyIntolerance> Map(IEntityObjectList<PatientHistoryDetail> source)
        {
            var intolerances = source.Cast<PatientHistoryDetail>().Select(detail => new AllergyIntolerance
            {
                clinicalStatus = detail.PatientHistory.InactiveDate == null ? "active" : "inactive",
                verificationStatus = "confirmed",
                category = Category(detail.PatientHistory),
                code = Code(detail),
                patient = Patient(detail.PatientHistory?.Patient),
                reaction = Reaction(detail)
            }).ToList();
            if (intolerances.Any(x => x != null))
            {
                return intolerances;
            }
            return null;
        }

        /// <summary>
        /// Maps the three allergy history groups to the FHIR categories food, medication and
        /// environment; any other group, or a missing history, leaves the category null.
        /// </summary>
        private static string Category(PatientHistoryBase history)
        {
            if (history == null)
            {
                return null;
            }
            if (history.HistoryGroupUid == SystemGuid.HistoryGroupFoodAllergy)
            {
                return "food";
            }
            if (history.HistoryGroupUid == SystemGuid.HistoryGroupDrugAllergy)
            {
                return "medication";
            }
            if (history.HistoryGroupUid == SystemGuid.HistoryGroupEnvironmentAllergy)
            {
                return "environment";
            }
            return null;
        }

        /// <summary>
        /// The code always uses the SNOMED system URI, even when no concept ID is found and the
        /// code stays null.
        /// </summary>
        private static CodeableConcept Code(PatientHistoryDetailBase patientHistoryDetail)
        {
            if (patientHistoryDetail == null)
            {
                return null;
            }
            string code = "";
            string text = "";
            // With no answer, the question itself names the allergen, so its SNOMED concept and
            // name are used.
            if (patientHistoryDetail.Answer == null)
            {
                code = patientHistoryDetail.Question?.SnomedConceptID;
                text = patientHistoryDetail.QuestionName;
            }
            else
            {
                // Looks up the first question/answer SNOMED link that matches this detail's
                // question and answer and has a concept ID; if none matches, the code is null. The
                // text joins both names, e.g. question "Penicillin" and answer "Rash" give
                // "Penicillin - Rash".
                code = patientHistoryDetail.Answer?.RelQuestionAnswerSnomedAnswer.FindFirst("QuestionUid = {0} and AnswerUid = {1} and AnswerSnomedConceptID != null", patientHistoryDetail.QuestionUid, patientHistoryDetail.AnswerUid)?.AnswerSnomedConceptID;
                text = patientHistoryDetail.QuestionName + " - " + patientHistoryDetail.AnswerName;
            }
            return new CodeableConcept
            {
                coding = new List<Coding>
                {
                    new Coding
                    {
                        system = "http://snomed.info/sct",
                        code = code
                    }
                },
                text = text
            };
        }

        /// <summary>
        /// Builds a relative FHIR reference from the patient's external ID, e.g. ExternalID "12345"
        /// gives "Patient/12345".
        /// </summary>
        private static Reference Patient(PatientBase patient)
        {
            return new Reference()
            {
                reference = "Patient/" + patient.ExternalID
            };
        }

        /// <summary>
        /// The question name is taken as the substance and the answer name as the manifestation,
        /// which falls back to an empty text when there is no answer; the history notes become the
        /// description.
        /// </summary>
        private static Reaction Reaction(PatientHistoryDetailBase patientHistoryDetail)
        {
            if (patientHistoryDetail == null)
            {
                return null;
            }
            var reason = new Reaction
            {
                substance = new CodeableConcept
                {
                    text = patientHistoryDetail.QuestionName
                },
                manifestation = new CodeableConcept
                {
                    text = patientHistoryDetail.AnswerName ?? ""
                },
                description = patientHistoryDetail.PatientHistory.Notes
            };
            return reason;
        }

        /// <summary>
        /// A stand-alone entry marked with "NA" code and system, with no category or reaction, so
        /// the caller still gets one resource that points at the patient.
        /// </summary>
        private static AllergyIntolerance EmptyAllergyIntolerance(string id)
        {
            return new AllergyIntolerance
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
                    text = "No allergies listed",
                },
                patient = new Reference()
                {
                    reference = "Patient/" + id
                }
            };
        }
    }
}
