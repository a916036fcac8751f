/*
 * Phone message entity: the shared message state from MessageEntityBase plus a phone type id, a
 * phone type name and a number.
 */
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Core.Extensions;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.PhoneMessages.Entities
{
    public class PhoneMessageEntity : MessageEntityBase
    {
        public PhoneMessageEntity()
        {
        }

        /// <summary>
        /// Every argument goes unchanged to the base constructor; the three phone properties are
        /// not set here and keep their defaults until assigned.
        /// </summary>
        public PhoneMessageEntity(Guid messageId, IEnumerable<MessageNoteValue> notes,
            IEnumerable<SubMessageValue> tasks, IEnumerable<AssignedUserValue> assignedUsers,
            PersonValue completedBy, DateTime? completedDate) : 
            base(messageId, notes, tasks, assignedUsers, completedBy, completedDate)
        {
        }

        public Guid PhoneTypeId { get; set; }

        public string PhoneTypeName { get; set; }

        public string PhoneNumber { get; set; }
    }
}
