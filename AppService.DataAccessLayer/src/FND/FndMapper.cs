/*
 * Converts visit, medication, lab, attachment and message business objects into flat DTOs, with
 * one Map overload per source type. Each overload copies fields straight across and follows
 * navigation properties for names such as prescriber, attachment type, message type and urgency.
 */
using AppService.Core.Models.FND;
using AppService.Core.Models.FND.ActivitySinceLastVisit;
using AppService.Frameworks.Core.Mappers;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.FND
{
    public class FndMapper :
        ITypeMapper<Visit, DefaultVisitDto>,
        ITypeMapper<RelVisitMedication, PrescriptionDto>,
        ITypeMapper<FNDAslvLab, AslvLabDto>,
        ITypeMapper<AttachmentGroup, PatientDocumentDto>,
        ITypeMapper<Message, AslvMessageDto>
    {
        /// <summary>
        /// Only this mapping tolerates a null source, producing a DTO whose VisitId and VisitDate
        /// are both null.
        /// </summary>
        public DefaultVisitDto Map(Visit source)
        {
            return new DefaultVisitDto()
            {
                VisitId = source?.VisitUid,
                VisitDate = source?.VisitDate
            };
        }

        public PrescriptionDto Map(RelVisitMedication source)
        { 
            return new PrescriptionDto
            {
                PrescriptionDate = (DateTime)source.MedicationSIG.DetailStartDate,
                EndDate = (DateTime)source.MedicationSIG.DetailStopDate,
                Medication = source.MedicationSIG.Name,
                Prescriber = source.MedicationSIG.Provider.Person.Name
            };
        }

        public AslvLabDto Map(FNDAslvLab source)
        {
            return new AslvLabDto
            {
                Code = source.Code,
                Description = source.Description,
                AbnormalFlag = source.AbnormalFlag,
                IsAbnormal = source.AbnormalFlag != null && source.AbnormalFlag.Length > 0 && source.AbnormalFlag.StartsWith("A"),
                IsCritical = source.AbnormalFlag != null && source.AbnormalFlag.Length > 0 && source.AbnormalFlag == "C",
                OrderDate = (DateTime)source.OrderDate,
                OrderStatus = source.OrderStatus,
                Qty = source.Qty,
                ResultDate = (DateTime)source.ResultDate,
                ResultStatusID = source.ResultStatusID
            };
        }

        public PatientDocumentDto Map(AttachmentGroup source)
        {
            return new PatientDocumentDto
            {
                AttachmentGroupId = source.AttachmentGroupUid,
                Date = source.LastModifiedDate,
                Type = source.AttachmentType.Name,
                Name = source.Name,
                Notes = source.Notes
            };
        }

        public AslvMessageDto Map(Message source)
        {
            return new AslvMessageDto
            {
                Description = source.Header,
                CreatedDate = source.CreatedDate,
                MessageType = source.MessageType.Name,
                Urgency = source.MessageUrgency.Name
            };
        }
    }
}
