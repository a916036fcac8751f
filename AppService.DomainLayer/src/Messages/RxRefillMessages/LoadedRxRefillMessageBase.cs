/*
 * Shared data of both loaded refill message shapes: the message, its child messages, notes and
 * patient. Subclasses add only their medication list.
 */
using System.Collections.Generic;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.RxRefillMessages;

public abstract class LoadedRxRefillMessageBase
{
    public Message Message { get; set; }
    public IEnumerable<Message> ChildrenMessages { get; set; }
    public IEnumerable<MessageInkNote> MessageNotes { get; set; }
    public LoadedMessagePatient LoadedPatient { get; set; }
}
