/*
 * Bundles a loaded phone message with its child messages, ink notes and patient, as settable
 * properties with no logic of their own, so callers receive them together.
 */
using System.Collections.Generic;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.PhoneMessages
{
    public class LoadedPhoneMessage
    {
        public MessageTC Message { get; set; }
        public IEnumerable<Message> ChildrenMessages { get; set; }
        public IEnumerable<MessageInkNote> MessageNotes { get; set; }
        public LoadedMessagePatient LoadedPatient { get; set; }
    }
}
