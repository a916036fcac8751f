/*
 * Extends the sendable with its attachment list, its send model, a settable patient Guid and Add
 * for appending one attachment.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    public interface ISendableAttachmentDocument : ISendDocumentsSendable
    {
        IList<SendableAttachment> SendableAttachments { get; }

        ISendDocumentsModel SendDocumentsModel { get; }

        void Add(SendableAttachment sendableAttachment);

        Guid PatientUid { get; set; }
    }
}
