using System;
using System.Collections.Generic;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.DemographicsMessage.Values;

namespace AppService.DomainLayer.Messages.DemographicsMessage.Entities
{
    /// <summary>
    /// Message raised when a patient submits demographic changes; the survey value holds the
    /// submitted data.
    /// </summary>
    public class DemographicsMessageEntity : MessageEntityBase
    {
        /// <summary>
        /// A new message gets this fixed header; the metadata requires Header to be non-empty.
        /// </summary>
        public DemographicsMessageEntity()
        {
            Header = "Patient Demographic Changes";
        }

        /// <summary>
        /// Rebuilds an existing message. The third base argument is passed as null for this message
        /// type.
        /// </summary>
        public DemographicsMessageEntity(Guid messageId,  IEnumerable<MessageNoteValue> notes, IEnumerable<AssignedUserValue> assignedUsers, PersonValue completedBy, DateTime? completedDate) 
            : base(messageId, notes, null, assignedUsers, completedBy, completedDate)
        {
        }

        public DemographicsMessageSurveyValue DemographicsMessageSurvey { get; set; }

        public Guid LastModifiedById { get; set; }

        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// Stays Guid.Empty unless the condition in the trailing comment applies.
        /// </summary>
        public Guid ProviderId { get; set; }// this field is populated if message complete action is initiated by user that is not a provider while message assigned to is a provider
    }
}
