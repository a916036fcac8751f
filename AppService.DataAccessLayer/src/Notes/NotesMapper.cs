/*
 * Converts two visit view records, ViewVisitNote and ViewVisitFilter, into NoteDto and
 * NotePatientDto by implementing ITypeMapper explicitly for each source and target pair, so each
 * map is reached only through its interface. Each NoteDto map fills its patient part through the
 * Map extension for NotePatientDto, trims the reason and record number text, and turns the visit's
 * cosign records into CosignDto entries ordered by forward date. The ViewVisitFilter maps read the
 * visit date and cosigns through its Visit object, while the ViewVisitNote maps read them from the
 * record itself. Every map returns null for a null source.
 */
using System;
using AppService.Core.Models;
using AppService.Core.Models.Notes;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Notes
{
    public class NotesMapper : ITypeMapper<ViewVisitNote, NoteDto>,
                               ITypeMapper<ViewVisitNote, NotePatientDto>,
                               ITypeMapper<ViewVisitFilter, NoteDto>,
                               ITypeMapper<ViewVisitFilter, NotePatientDto>
    {
        NoteDto ITypeMapper<ViewVisitNote, NoteDto>.Map(ViewVisitNote source)
        {
            if (source == null)
                return null;

            NoteDto note = new NoteDto
            {
                VisitId = source.VisitUid,
                Patient = source.Map<NotePatientDto>(),
                VisitDate = source.VisitDateTime,
                Reason = source.Reason?.Trim(),
                IsCompleted = source.IsCompleted,
                MedicalRecordNumber = source.MedicalRecordNumber?.Trim()
            };
            // Entries are only appended here, so NoteDto.Cosigns must already hold a list when the
            // DTO is created; when the record has no cosign collection, the list is left as it
            // was.
            if (source.VisitCoSignVisit != null)
            {
                // The sort key is given as a property name string, so renaming ForwardDate is not
                // caught at compile time; ascending order puts the earliest forward first.
                var visitCoSignVisits = source.VisitCoSignVisit.GetSortedList("ForwardDate", SortDirection.Ascending);
                foreach (var visitCoStatus in visitCoSignVisits)
                {
                    // Null items in the sorted list are skipped rather than mapped.
                    if (visitCoStatus == null)
                        continue;

                    // Names are null when the user or full name is missing. Only WaitingForApprove
                    // becomes Pending and WaitingForAttention becomes Refused; every other
                    // IsApproved value is reported as Approved.
                    note.Cosigns.Add(new NoteDto.CosignDto
                    {
                        ForwardedBy = visitCoStatus.Completed?.FullName?.Trim(),
                        CosignerName = visitCoStatus.Cosign?.FullName?.Trim(),
                        ForwardedDate = visitCoStatus.ForwardDate,
                        LastModifiedDate = visitCoStatus.LastModifiedDate,
                        Status = visitCoStatus.IsApproved == VisitCoSign.IsApproveds.WaitingForApprove
                            ? NoteDto.CosignDto.CosignStatus.Pending
                            : visitCoStatus.IsApproved == VisitCoSign.IsApproveds.WaitingForAttention
                                ? NoteDto.CosignDto.CosignStatus.Refused
                                : NoteDto.CosignDto.CosignStatus.Approved
                    });
                }
            }
            return note;
        }

        /// <summary>
        /// Same shape as the ViewVisitNote map, but the date and cosigns come from source.Visit, so
        /// Visit must be set, and the cast requires VisitDate to hold a date.
        /// </summary>
        NoteDto ITypeMapper<ViewVisitFilter, NoteDto>.Map(ViewVisitFilter source)
        {
            if (source == null)
                return null;

            NoteDto note = new NoteDto
            {
                VisitId = source.VisitUid,
                Patient = source.Map<NotePatientDto>(),
                VisitDate = (DateTime)source.Visit.VisitDate,
                Reason = source.Reason?.Trim(),
                IsCompleted = source.IsCompleted,
                MedicalRecordNumber = source.MedicalRecordNumber?.Trim()
            };
            if (source.Visit.VisitCoSignVisit != null)
            {
                foreach (var visitCoSignVisits in source.Visit.VisitCoSignVisit.GetSortedList("ForwardDate", SortDirection.Ascending))
                {
                    if(visitCoSignVisits == null)
                        continue;

                    note.Cosigns.Add(new NoteDto.CosignDto
                    {
                        ForwardedBy = visitCoSignVisits.Completed?.FullName?.Trim(),
                        CosignerName = visitCoSignVisits.Cosign?.FullName?.Trim(),
                        ForwardedDate = visitCoSignVisits.ForwardDate,
                        LastModifiedDate = visitCoSignVisits.LastModifiedDate,
                        Status = visitCoSignVisits.IsApproved == VisitCoSign.IsApproveds.WaitingForApprove
                            ? NoteDto.CosignDto.CosignStatus.Pending
                            : visitCoSignVisits.IsApproved == VisitCoSign.IsApproveds.WaitingForAttention
                                ? NoteDto.CosignDto.CosignStatus.Refused
                                : NoteDto.CosignDto.CosignStatus.Approved
                    });
                }
            }
            return note;
        }

        /// <summary>
        /// Name is the trimmed full name, or null unless Patient, Person and a non-empty FullName
        /// are all present; a whitespace-only name passes the check and trims to an empty string,
        /// so "  A B " gives "A B" and "   " gives "".
        /// </summary>
        NotePatientDto ITypeMapper<ViewVisitNote, NotePatientDto>.Map(ViewVisitNote source)
        {
            if (source == null)
                return null;

            NotePatientDto notePatient = new NotePatientDto
            {
                Id = source.PatientUid,
                Name = source.Patient != null && source.Patient.Person != null && !string.IsNullOrEmpty(source.Patient.Person.FullName) ? source.Patient.Person.FullName.Trim() : null
            };
            return notePatient;
        }
        
        /// <summary>
        /// Id comes from source.PatientUid, while Name is read from
        /// source.Visit.Patient.Person.FullName, trimmed, and stays null when source.Patient or
        /// that Person is null or the name is empty.
        /// </summary>
        NotePatientDto ITypeMapper<ViewVisitFilter, NotePatientDto>.Map(ViewVisitFilter source)
        {
            if (source == null)
                return null;

            NotePatientDto notePatient = new NotePatientDto
            {
                Id = source.PatientUid,
                Name = source.Patient != null && source.Visit.Patient.Person != null && !string.IsNullOrEmpty(source.Visit.Patient.Person.FullName) ? source.Visit.Patient.Person.FullName.Trim() : null
            };
            return notePatient;
        }
    }
}
