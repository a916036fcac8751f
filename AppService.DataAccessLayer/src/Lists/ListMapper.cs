/*
 * Static conversions from list business objects into DTOs. MapSPGroup builds a charge-ticket
 * services group by flattening each category procedure through MapSPGroupProcedure and sorting the
 * combined services by display order. The other methods copy fields across one-to-one. Only
 * MapListProcedureToProcedureDto and MapFilteredAttachmentType return null for a null argument;
 * the rest dereference their argument directly.
 */
using AppService.Core.Models.Lists;
using AppService.Core.Utilities;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Lists
{
    public static class ListMapper
    {
        /// <summary>
        /// The group's DisplayOrder comes from the caller, not from the category. Services are
        /// sorted across all procedures together. For example, if one procedure yields services
        /// ordered 3 and 1 and another yields 2, the list comes out 1, 2, 3.
        /// </summary>
        public static ChargeTicketServicesProvidedGroupDto MapSPGroup(
            ListProcedureCategory category,
            short displayOrder,
            IEnumerable<RelChargeTicketCategorySP> procedures)
        {
            return new ChargeTicketServicesProvidedGroupDto
                   {
                       ProcedureCategoryName = category.Name,
                       ProcedureCategoryId = category.ProcedureCategoryUid,
                       DisplayOrder = displayOrder,
                       Procedures = procedures.SelectMany(e => MapSPGroupProcedure(e)).OrderBy(e=>e.DisplayOrder).ToList()
                   };
        }

        /// <summary>
        /// OfType keeps only RelChargeTicketSP elements of the relation. Every service carries the
        /// parent procedure's ChargeTicketSPUid, while name, procedure id and display order come
        /// from each element. ToList materializes the result before it is returned.
        /// </summary>
        public static IEnumerable<ChargeTicketServicesProvidedGroupDto.ChargeTicketService> MapSPGroupProcedure(RelChargeTicketCategorySP procedure)
        {
            return procedure
                .RelChargeTicketSPRelChargeTicketCategorySP.OfType<RelChargeTicketSP>()
                .Select(e=>new ChargeTicketServicesProvidedGroupDto.ChargeTicketService
                           {
                               ChargeTicketSPId = procedure.ChargeTicketSPUid,
                               ProcedureName = e.Name,
                               ProcedureNameWithModifiers = e.NameWithModifiers,
                               ProcedureId = e.ProcedureUid,
                               DisplayOrder = e.DisplayOrder,
                           })
                .ToList();
        }

        /// <summary>
        /// The stored integer colour becomes an RGBA string through CustomColorConverter; the other
        /// fields are copied unchanged.
        /// </summary>
        public static UrgencyDto UrgencyMapper(ListMessageUrgency item)
        {
            return new UrgencyDto
                   {
                       Id = item.MessageUrgencyUid,
                       Name = item.Name,
                       Color = CustomColorConverter.ConvertFromIntegerToRGBAString(item.Color),
                       IsDefault = item.IsDefault,
                   };
        }

        public static DiagnosisDto MapListDiagnosisToDiagnosisDto(ListDiagnosis diagnosis)
        {
            return new DiagnosisDto
                   {
                       DiagnosisId = diagnosis.DiagnosisUid,
                       DiagnosisCode10 = diagnosis.Code10,
                       DiagnosisCode9 = diagnosis.Code9,
                       DiagnosisDescription = diagnosis.ShortDescription,
                   };
        }

        public static ProcedureDto MapListProcedureToProcedureDto(ListProcedure procedure)
        {
            // A missing procedure maps to null instead of throwing, so callers can pass optional
            // procedures through.
            if (procedure == null)
            {
                return null;
            }

            return new ProcedureDto
                   {
                       ProcedureId = procedure.ProcedureUid,
                       Code = procedure.Code,
                       DescriptionAndCode = procedure.IDDescription,
                       DescriptionAndEldeNorhModifiers = procedure.IDDescriptionWithModifiers,
                       ProcedureCodeTypeName = procedure.ProcedureCodeTypeName,
                       ShortDescription = procedure.ShortDescription,
                   };
        }

        public static Core.Models.Common.ObservationItemDto ObservationItemMapper(ListObservationItem item)
        {
            return new Core.Models.Common.ObservationItemDto
                   {
                       Id = item.ObservationItemUid,
                       Name = item.Name,
                       Measurement = item.Measurement,
                   };
        }

        public static AttachmentTypeDto MapAttachmentType(ListAttachmentType attachmentType)
        {
            return new AttachmentTypeDto
                   {
                       Name = attachmentType.Name,
                       Id = attachmentType.AttachmentTypeUid
                   };
        }

        /// <summary>
        /// Same output as MapAttachmentType, but null input yields null instead of a
        /// NullReferenceException.
        /// </summary>
        public static AttachmentTypeDto MapFilteredAttachmentType(ListAttachmentType source)
        {
            return source == null ? null : new AttachmentTypeDto
                   {
                       Id = source.AttachmentTypeUid,
                       Name = source.Name,
                   };
        }
    }
}
