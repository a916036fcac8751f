/*
 * Maps Visit and VisitDiagnosis entities to patient DTOs. It has two Visit mappings, a visit DTO
 * that carries only the diagnosis names and a clinical-summary DTO that carries full diagnosis
 * entries, plus a per-diagnosis mapping. Both Visit mappings fill the same scalar fields in the
 * same way and sort diagnoses by DisplayOrder ascending.
 */
using AppService.Core.Models.Patients;
using AppService.Frameworks.Core.Mappers;
using System;
using System.Linq;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public class PatientVisitMapper : ITypeMapper<Visit, PatientClinicalSummaryDto>, ITypeMapper<Visit, PatientVisitDto>, ITypeMapper<VisitDiagnosis, PatientVisitDiagnosisDto>
    {
        /// <summary>
        /// The two Visit mappings take the same parameter type and differ only in their return
        /// type, so C# requires explicit interface implementations. They can be called only through
        /// the matching ITypeMapper interface.
        /// </summary>
        PatientVisitDto ITypeMapper<Visit, PatientVisitDto>.Map(Visit visit)
        {
            if (visit == null) return null;
            // The name of the visit type and of the service site is read only when its id is not
            // Guid.Empty, and an empty string is used otherwise. The provider's full name is
            // trimmed.
            return new PatientVisitDto
            {
                VisitId = visit.VisitUid,
                VisitTypeId = visit.VisitTypeUid,
                VisitTypeName = visit.VisitTypeUid != Guid.Empty ? visit.VisitType.Name : string.Empty,
                ClinicalNoteTypeId = visit.ClinicalNoteTypeUid,
                ClinicalNoteTypeName = visit.ClinicalNoteType.Name,
                ServiceSiteId = visit.ServiceSiteUid,
                ServiceSiteName = visit.ServiceSiteUid != Guid.Empty ? visit.ServiceSite.Name : string.Empty,
                Provider = visit.Provider.Person.FullName.Trim(),
                Date = (DateTime)visit.VisitDate,
                CompletedDate = visit.CompletedDateNull,
                IsCompleted = visit.IsCompleted,
                Diagnosis = visit.VisitDiagnosisVisit.GetSortedList("DisplayOrder", Neo.Core.SortDirection.Ascending).Cast<VisitDiagnosis>().Select(d => d.Name)
                                .ToList()
            };
        }

        PatientClinicalSummaryDto ITypeMapper<Visit, PatientClinicalSummaryDto>.Map(Visit visit)
        {
            if (visit == null) return null;
            // Unlike the visit DTO, Diagnoses holds PatientVisitDiagnosisDto entries produced by
            // the MapType extension, not just names. The class also implements that
            // VisitDiagnosis-to-DTO mapping below.
            return new PatientClinicalSummaryDto
            {
                VisitId = visit.VisitUid,
                VisitTypeId = visit.VisitTypeUid,
                VisitTypeName = visit.VisitTypeUid != Guid.Empty ? visit.VisitType.Name : string.Empty,
                ClinicalNoteTypeId = visit.ClinicalNoteTypeUid,
                ClinicalNoteTypeName = visit.ClinicalNoteType.Name,
                ServiceSiteId = visit.ServiceSiteUid,
                ServiceSiteName = visit.ServiceSiteUid != Guid.Empty ? visit.ServiceSite.Name : string.Empty,
                Provider = visit.Provider.Person.FullName.Trim(),
                Date = (DateTime)visit.VisitDate,
                CompletedDate = visit.CompletedDateNull,
                IsCompleted = visit.IsCompleted,
                Diagnoses = visit.VisitDiagnosisVisit.GetSortedList("DisplayOrder", Neo.Core.SortDirection.Ascending).MapType<PatientVisitDiagnosisDto>().ToList()
            };
        }

        /// <summary>
        /// Copies the id, name, delete flag and display order, and returns null for a null source.
        /// </summary>
        public PatientVisitDiagnosisDto Map(VisitDiagnosis source)
        {
            if (source == null)
            {
                return null;
            }

            return new PatientVisitDiagnosisDto()
            {
                Id = source.VisitDiagnosisUid,
                Name = source.Name,
                IsDelete = source.IsDelete,
                DisplayOrder = source.DisplayOrder
            };
        }
    }
}
