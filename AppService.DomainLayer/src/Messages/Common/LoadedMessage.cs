/*
 * Groups one message with its ink notes, its child messages and its loaded patient data in a
 * single settable carrier.
 */
using System.Collections.Generic;
using AppService.Core.Models.Messages;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.Common
{
    public class LoadedMessage
    {
        public Message Message { get; set; }

        public IEnumerable<MessageInkNote> MessageNotes { get; set; }

        public IEnumerable<Message> ChildrenMessages { get; set; }

        public LoadedMessagePatient LoadedPatient { get; set; }
    }
}
