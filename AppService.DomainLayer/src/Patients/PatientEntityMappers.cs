/*
 * Converts patient business objects for history, diagnoses, problems, vaccinations, refusals and
 * insurance into domain entities and value objects. A single class implements ITypeMapper for each
 * source and target pair, so the overload used is chosen by that pair. The vaccine mapper hands
 * its immunization list and refusal to the MapType and Map extensions rather than building them
 * inline. The vaccine, refusal and insurance mappers return null for a null source, while the
 * history, detail and diagnosis mappers read the source without a null check.
 */
using System.Linq;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using BusinessObject = cyviRix.Prm.BusinessObject;
using BusinessObjectInterfaces = cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Patients
{
    /// <summary>
    /// InsurancePlan is the source of two mappings, so the carrier mapping is an explicit interface
    /// implementation; calling Map with an InsurancePlan on the class itself returns an
    /// InsurancePlanValue.
    /// </summary>
    public class PatientEntityMappers : ITypeMapper<PatientHistory, PatientHistoryEntity>,
        ITypeMapper<PatientHistoryDetail, PatientHistoryDetailEntity>,
        ITypeMapper<PatientProblemDiagnosisHistory, PatientDiagnosisEntity>,
        ITypeMapper<BusinessObjectInterfaces.IPatientHistoryItem, PatientProblemEntity>,
        ITypeMapper<PatientVaccineDetail,VaccineValue>,
        ITypeMapper<ImmunizationHistory,VaccineTypeValue>,
        ITypeMapper<ListImmzRefusal,ImmzRefusalValue>,
        ITypeMapper<InsuranceCarrier,InsuranceCarrierValue>,
        ITypeMapper<InsurancePlan,InsurancePlanValue>,
        ITypeMapper<InsurancePlan, InsuranceCarrierValue>
    {
        /// <summary>
        /// Copies fields one to one, renaming the Uid properties to Id; HistoryGroupUid becomes
        /// GroupId.
        /// </summary>
        public PatientHistoryEntity Map(PatientHistory source) {
            return new PatientHistoryEntity
            {
                ActiveDate = source.ActiveDate,
                DisplayOrder = source.DisplayOrder,
                GroupId = source.HistoryGroupUid,
                InactiveDate = source.InactiveDate,
                IsPatientInput = source.IsPatientInput,
                Name = source.Name,
                Notes = source.Notes,
                VisitId = source.VisitUid,
                VisitProcedureId = source.VisitProcedureUid
            };            
        }

        public PatientHistoryDetailEntity Map(PatientHistoryDetail source) {
            var entity = new PatientHistoryDetailEntity
            {
                AnswerId = source.AnswerUid,
                AnswerName = source.AnswerName,
                Denies = source.Denies,
                QuestionName = source.QuestionName
            };
            // The question value is built only when the related question object is present;
            // otherwise Question keeps the entity's default. Its id comes from the detail's
            // QuestionUid and the remaining parts from the question object.
            if (source.Question != null) {
                entity.Question = new QuestionValue(source.QuestionUid
                                                  , source.Question.HistoryGroupUid
                                                  , source.Question.AnswerGroupUid
                                                  , source.Question.Name
                                                  , source.Question.UserDefined
                                                  , source.Question.FDB_HIC_SEQNNull
                                                  , source.Question.FDBIDType);
            }
            return entity;
        }

        public PatientDiagnosisEntity Map(PatientProblemDiagnosisHistory source) {
            // The entity's identity is the history record's uid, passed through the constructor
            // rather than set as a property.
            var entity = new PatientDiagnosisEntity(source.PatientProblemDiagnosisHistoryUid) {
                ActiveDate = source.ActiveDate,
                Code = source.Code9,
                Code10 = source.Code10,
                DsmAxis = source.DSMAxis,
                InactiveDate = source.InactiveDate,
                IsDelete = source.IsDelete,
                LastDiangosisDate = source.LastDiagnosisDate,
                Name = source.Name,
                Notes = source.Notes,
                ProviderId = source.ProviderUid,

                RecordDate = source.RecordDateTime,
                VisitId = source.VisitUid
            };
            // These two values are copied only when their nullable companion properties have a
            // value, so an unset source leaves the entity's own default in place.
            if (source.SnomedCTConceptIdNull.HasValue) { entity.SnomedCtConceptId = source.SnomedCTConceptId; }
            if (source.VisitDiagnosisTypeNull.HasValue) {entity.VisitDiagnosisType = source.VisitDiagnosisType;}
            // Only records that are not patient problems get a DiagnosisValue, built from the
            // ICD-9 and ICD-10 codes and descriptions; for patient problems Diagnosis stays unset.
            if (!source.IsPatientProblem) {
                //from a visit summary object, diseaseuid is always empty
                entity.Diagnosis = new DiagnosisValue(System.Guid.Empty, source.Code9, source.Code10, source.CodeDescription, source.FullDescription);
            }
            return entity;
        }

        public PatientProblemEntity Map(BusinessObjectInterfaces.IPatientHistoryItem iph) {
            // Only PatientProblemDiagnosisHistory carries the problem fields. Any other item type,
            // or a null item, yields an empty entity instead of null.
            var phdh = iph as PatientProblemDiagnosisHistory;
            if (phdh == null) {
                return new PatientProblemEntity();
            }
            return new PatientProblemEntity {
                ActiveDate = phdh.ActiveDate,
                AddendumNotes = phdh.AddendumNotes,
                DiseaseId = phdh.DiseaseUid,
                DisplayOrder = phdh.DisplayOrder,
                InactiveDate = phdh.InactiveDate,
                IsAddendum = phdh.IsAddendum,
                IsDelete = phdh.IsDelete,
                IsPatientInput = phdh.IsPatientInput,
                LastModifiedBy = phdh.LastModifiedByUid,
                LastModifiedDate = phdh.LastModifiedDate,                
                Name = phdh.Name,
                Notes = phdh.Notes,
                RecordDateTime = phdh.RecordDateTime,
                StatusId = phdh.ProblemStatusUid,
                VisitId = phdh.VisitUid
            };
        }

        public VaccineValue Map(PatientVaccineDetail source) {
            if (source == null) { return null; }
            // Immunizations is the mapped history list with null results removed, ordered by
            // AdministeredDate ascending; the list is materialized with ToList before filtering.
            return new VaccineValue {
                Name = source.VaccineName,
                Id = source.VaccineUid,
                RoutineDoses = source.RoutineDoses,
                Immunizations = source.HistoryList.MapType<VaccineTypeValue>().ToList().ExceptNulls().OrderBy(x => x.AdministeredDate),
            };
        }

        public VaccineTypeValue Map(ImmunizationHistory source) {
            // Inactive or deleted immunization records produce null, the same as a null source.
            if (source == null || source.InactiveDate.HasValue || source.IsDeleted) { return null; }
            // Visit is read only when VisitUid is not empty; with an empty VisitUid, VisitTypeId
            // is Guid.Empty and VisitIsCompleted is false.
            return new VaccineTypeValue
            {
                Name = source.TypeofVaccineName,
                Details = source.Notes,
                Id = source.TypeofVaccineUid,
                AdministeredDate = source.AdministeredDateTime,
                ImmunizationHistoryId = source.ImmunizationHistoryUid,
                VisitId = source.VisitUid,
                VisitTypeId = source.VisitUid == System.Guid.Empty ? System.Guid.Empty : source.Visit.VisitTypeUid,
                VisitIsCompleted = source.VisitUid != System.Guid.Empty && source.Visit.IsCompleted,
                ImmzRefusal = source.ImmzRefusal.Map<ImmzRefusalValue>()
            };
        }

        public ImmzRefusalValue Map(ListImmzRefusal source) {
            // A null refusal maps to null, so an immunization without a refusal gets a null
            // ImmzRefusal.
            if(source == null) { return null; }
            return new ImmzRefusalValue { 
                Id = source.ImmzRefusalUid,
                Name = source.Name
            };
        }

        /// <summary>
        /// Both Name and Id come from the carrier's Corporation, so Id here is the corporation uid.
        /// </summary>
        public InsuranceCarrierValue Map(InsuranceCarrier source) {
            if (source == null) { return null; }
            return new InsuranceCarrierValue {
                Name = source.Corporation.Name,
                Id = source.Corporation.CorporationUid
            };
        }

        /// <summary>
        /// Maps the plan itself, using its own name and InsurancePlanUid.
        /// </summary>
        public InsurancePlanValue Map(InsurancePlan source) {
            if (source == null) { return null; }
            return new InsurancePlanValue {
                Name = source.Name,
                Id = source.InsurancePlanUid
            };
        }

        /// <summary>
        /// Produces the same value type as the carrier mapper, but from a plan. Name is taken
        /// through InsuranceCarrier.Corporation, while Id is the plan's InsuranceCarrierUid rather
        /// than a corporation uid, so the two carrier mappers can give different Id values for the
        /// same carrier.
        /// </summary>
        InsuranceCarrierValue ITypeMapper<BusinessObject.InsurancePlan, InsuranceCarrierValue>.Map(InsurancePlan source) {
            if (source == null) { return null; }
            return new InsuranceCarrierValue {
                Name = source.InsuranceCarrier.Corporation.Name,
                Id = source.InsuranceCarrierUid
            };
        }
    }
}
