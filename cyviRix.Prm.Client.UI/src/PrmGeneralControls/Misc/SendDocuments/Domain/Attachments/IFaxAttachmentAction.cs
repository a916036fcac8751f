/*
 * Contract for faxing attachments. BuildListOfAttachmentIdsToFax takes sendable attachments
 * together with FaxArguments. Fax then takes a recipient, a patient Guid, FaxArguments and message
 * arguments, and FaxSupported tests a file extension.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal interface IFaxAttachmentAction
    {
        bool BuildListOfAttachmentIdsToFax(IEnumerable<SendableAttachment> sendableAttachments,
                                           FaxArguments faxArguments);

        void Fax(ObjectContext context, string recipient, Guid patientUid, FaxArguments faxArguments,
                 MessageArguments messageArguments);

        bool FaxSupported(string fileExtension);
    }
}
