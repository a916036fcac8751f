/*
 * MakeReady takes one patient's file bytes, name, discloser and Attachment, and returns an
 * IDisclosableAttachmentOutput that exposes the bytes, extension and full name.
 */
using System;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IAttachmentOutputMakeReadyService
    {
        IDisclosableAttachmentOutput MakeReady(ObjectContext objectContext, Guid patientUid, string fileNameWithExtension, byte[] bytes, string disclosedBy, global::cyviRix.Prm.BusinessObject.Attachment attachment);
    }
}
