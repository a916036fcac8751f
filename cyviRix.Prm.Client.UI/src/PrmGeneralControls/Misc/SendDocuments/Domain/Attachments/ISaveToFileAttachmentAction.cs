/*
 * Contract for writing several sendable attachments to a single file path, with a password
 * argument, returning an int.
 */
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal interface ISaveToFileAttachmentAction
    {
        int SaveToFile(ObjectContext context, string saveFilePath, string password,
                       IEnumerable<SendableAttachment> sendableAttachments);
    }
}
