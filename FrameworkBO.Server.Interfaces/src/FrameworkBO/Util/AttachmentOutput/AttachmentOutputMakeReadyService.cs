using System;
using System.IO;
using Neo.Core;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Util.AttachmentOutput
{
    /// <summary>
    /// Readies an attachment's contents for disclosure (send, save, direct message): the file goes out as stored,
    /// under the name the caller chose.
    /// </summary>
    public class AttachmentOutputMakeReadyService : IAttachmentOutputMakeReadyService
    {
        public IDisclosableAttachmentOutput MakeReady(ObjectContext objectContext, Guid patientUid, string fileNameWithExtension, byte[] bytes, string disclosedBy, Attachment attachment)
        {
            return new DisclosableAttachmentOutput(bytes, fileNameWithExtension);
        }

        private class DisclosableAttachmentOutput : IDisclosableAttachmentOutput
        {
            public DisclosableAttachmentOutput(byte[] bytes, string fileNameWithExtension)
            {
                AttachmentBytes = bytes;
                FileNameWithExtension = fileNameWithExtension;
                FileExtension = Path.GetExtension(fileNameWithExtension ?? string.Empty);
            }

            public byte[] AttachmentBytes { get; }
            public string FileExtension { get; }
            public string FileNameWithExtension { get; }
        }
    }
}
