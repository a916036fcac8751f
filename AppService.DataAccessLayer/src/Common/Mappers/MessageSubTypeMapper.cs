/*
 * Maps a ListMessageSubType to a MessageSubTypeDto and returns null for null input.
 */
using AppService.Core.Models.Common;
using FrameworkBO.Util.PatientPortal;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public static class MessageSubTypeMapper
    {
        public static MessageSubTypeDto Map(ListMessageSubType messageSubType)
        {
            if (messageSubType == null)
                return null;

            // Besides copying the ids and name, the DTO gets a Reason text that
            // PatientPortalUtilities computes from the subtype's uid and name together.
            return new MessageSubTypeDto
            {
                Id = messageSubType.MessageSubTypeUid,
                MessageTypeId = messageSubType.MessageTypeUid,
                Name = messageSubType.Name,
                Reason = PatientPortalUtilities.GeneratePatientReasonText(messageSubType.MessageSubTypeUid, messageSubType.Name)
            };
        }
    }
}
