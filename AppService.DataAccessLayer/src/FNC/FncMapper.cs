/*
 * Converts clinical note types, their tab and slider layout links, visits and patients into DTOs
 * for the FNC screens. One class implements several ITypeMapper interfaces, so each Map overload
 * serves a different source type. The visit-context overload builds its note type and patient
 * parts by calling the other overloads. Only the patient overload uses the thumbnail generator, to
 * build a photo.
 */
using System;
using System.Linq;
using AppService.Core.Models.FNC;
using AppService.Core.Models.Images;
using AppService.Core.Services.Thumbnails;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FNC
{
    /// <summary>
    /// Each implemented interface matches one Map overload below, so callers can resolve this class
    /// by source and target type.
    /// </summary>
    public class FncMapper : ITypeMapper<ListClinicalNoteType.ClinicalNoteTypeAndDisplayOrder, ClinicalNoteTypeDto>,
        ITypeMapper<ListClinicalNoteType, ClinicalNoteTypeDto>,
        ITypeMapper<RelFormLayoutClinicalNoteType, ClinicalNoteTabSliderDto>,
        ITypeMapper<Visit, ViewFindPatientHeaderDetails, FncContextDto>,
        ITypeMapper<Visit, FncSimpleDto>
    {
        private IThumbnailGenerator _thumbnailGenerator;


        public FncMapper(IThumbnailGenerator thumbnailGenerator)
        {
            _thumbnailGenerator = thumbnailGenerator;
        }

        /// <summary>
        /// Reads every note-type field from the wrapped Lcnt object and takes DisplayOrder from the
        /// wrapper. A null wrapper gives null. Tabs and Sliders are each converted with MapType and
        /// made into concrete lists.
        /// </summary>
        public ClinicalNoteTypeDto Map(ListClinicalNoteType.ClinicalNoteTypeAndDisplayOrder list)
        {
            return list == null
                ? null
                : new ClinicalNoteTypeDto
                {
                    Id = list.Lcnt.ClinicalNoteTypeUid,
                    Name = list.Lcnt.Name,
                    ExternalId = list.Lcnt.ExternalID,
                    Tabs = list.Lcnt.Tabs.MapType<ClinicalNoteTabSliderDto>().ToList(),
                    Sliders = list.Lcnt.Sliders.MapType<ClinicalNoteTabSliderDto>().ToList(),
                    DisplayOrder = list.DisplayOrder
                };
        }

        /// <summary>
        /// Works like the wrapper overload but leaves DisplayOrder at its default, because a bare
        /// note type carries no order.
        /// </summary>
        public ClinicalNoteTypeDto Map(ListClinicalNoteType list)
        {
            return list == null
                ? null
                : new ClinicalNoteTypeDto
                {
                    Id = list.ClinicalNoteTypeUid,
                    Name = list.Name,
                    ExternalId = list.ExternalID,
                    Tabs = list.Tabs.MapType<ClinicalNoteTabSliderDto>().ToList(),
                    Sliders = list.Sliders.MapType<ClinicalNoteTabSliderDto>().ToList()
                };
        }

        /// <summary>
        /// Copies one layout-to-note-type link. Caption becomes Name and FormLayoutUid becomes
        /// TabSliderUid. A null link gives null.
        /// </summary>
        public ClinicalNoteTabSliderDto Map(RelFormLayoutClinicalNoteType rflcnt)
        {
            return rflcnt == null
                ? null
                : new ClinicalNoteTabSliderDto
                {
                    Uid = rflcnt.RelFormLayoutClinicalNoteTypeUid,
                    TabSliderUid = rflcnt.FormLayoutUid,
                    ClinicalNoteTypeUid = rflcnt.ClinicalNoteTypeUid,
                    Abbreviation = rflcnt.Abbreviation,
                    Name = rflcnt.Caption,
                    DisplayOrder = rflcnt.DisplayOrder,
                    IsSlider = rflcnt.IsSlider
                };
        }

        /// <summary>
        /// Builds the context from the visit's note type, its completion flag and the patient. The
        /// patient part combines the visit's patient with the header details that were passed in.
        /// </summary>
        public FncContextDto Map(Visit source, ViewFindPatientHeaderDetails patientDetails)
        {
            return new FncContextDto
            {
                ClinicalNoteType = Map(source.ClinicalNoteType),
                IsCompleted = source.IsCompleted,
                Patient = Map(source.Patient, patientDetails)
            };
        }

        public FncContextDto.PatientDto Map(Patient patient, ViewFindPatientHeaderDetails patientDetails)
        {
            // The gender counts as female when its name is not blank and starts with "f" in any
            // case. For example, "Female" gives true and "Male" or a missing gender gives false.
            // This flag is passed to the thumbnail generator together with the photo attachment
            // id.
            var isFemale = !string.IsNullOrWhiteSpace(patient.Person.Gender?.Name) && patient.Person.Gender.Name
                .StartsWith("f", StringComparison.InvariantCultureIgnoreCase);
            ImageDataDto thumbnail = _thumbnailGenerator.GetThumbnail(patient.Person.PhotoAttachmentUid, isFemale);

            // Dates are formatted as month/day/four-digit year. The insurance carrier and plan
            // come from the header details rather than the patient. PhotoBase64 stays null when
            // there is no thumbnail or it has no data.
            return new FncContextDto.PatientDto
            {
                Id = patient.PersonUid,
                FirstName = patient.Person.FirstName,
                LastName = patient.Person.LastName,
                ExternalId = patient.ExternalID,
                MedicalRecordNumber = patient.MedicalRecordNumber,
                BirthDate = patient.Person.Birthdate.ToString("MM/dd/yyyy"),
                DeathDate = patient.Person.Deathdate.ToString("MM/dd/yyyy"),
                Gender = patient.Person.Gender?.Name,
                GenderAnsi = patient.Person.Gender?.ANSICode,
                SocialSecurityNumber = patient.Person.SocialSecurityNumber,
                InsuranceCarrier = patientDetails.InsuranceCarrier,
                InsurancePlan = patientDetails.InsurancePlan,
                PhotoBase64 = thumbnail?.Data == null ? null : Convert.ToBase64String(thumbnail.Data)
            };
        }

        /// <summary>
        /// A null visit gives null. The patient, visit and appointment ids go through AsNullable.
        /// The note type id is copied unchanged.
        /// </summary>
        public FncSimpleDto Map(Visit source)
        {
            if (source == null)
            {
                return null;
            }

            return new FncSimpleDto
            {
                PatientId = source.PatientUid.AsNullable(),
                VisitId = source.VisitUid.AsNullable(),
                AppointmentId = source.AppointmentUid.AsNullable(),
                ClinicalNoteTypeId = source.ClinicalNoteTypeUid
            };
        }
    }
}
