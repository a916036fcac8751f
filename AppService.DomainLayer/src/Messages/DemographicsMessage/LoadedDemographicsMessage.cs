/*
 * Carries a loaded message together with its ink notes and the loaded patient, as one plain
 * settable data holder.
 */
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Messages;

namespace AppService.DomainLayer.Messages.DemographicsMessage
{
    public class LoadedDemographicsMessage
    {
        public Message Message { get; set; }

        public IEnumerable<MessageInkNote> MessageNotes { get; set; }

        public Common.LoadedMessagePatient LoadedPatient { get; set; }
    }
}
