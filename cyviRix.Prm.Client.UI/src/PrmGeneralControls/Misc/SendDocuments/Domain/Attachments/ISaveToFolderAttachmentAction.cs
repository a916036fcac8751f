/*
 * Contract for writing sendable attachments into a folder path, with a flag for overwriting
 * existing files, returning an int.
 */
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal interface ISaveToFolderAttachmentAction
    {
        int SaveToFolder(ObjectContext context, string saveFilePath,
                         IEnumerable<SendableAttachment> sendableAttachments, bool overwriteIfExist);
    }
}
