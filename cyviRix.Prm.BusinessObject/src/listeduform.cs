/*
 * Education form list entry that can import file content, creating the Attachment and
 * RawAttachment records on demand and keeping the stored size in line with the content.
 */
using System;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
  public partial class ListEduForm : ListEduFormBase

  {
    #region Constructors

    public ListEduForm(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    #endregion
    public void ImportContent(string fileName, string fileExtension, byte[] content)
    {
      Attachment attachment = Attachment;
      // With no attachment yet, one is created and linked by storing its uid in AttachmentUid.
      if (attachment == null )
      {
        AttachmentFactory factory = new AttachmentFactory(Context);
        attachment = factory.CreateObject();
        AttachmentUid = attachment.AttachmentUid;
      }
      attachment.FileName = fileName;
      // Only an empty string keeps the existing extension and content type; any other value, null
      // included, replaces both, and the content type is set equal to the extension.
      if (fileExtension != String.Empty)
      {
        attachment.FileExtension = fileExtension;
        attachment.AttachmentContentType = attachment.FileExtension;
      }


      RawAttachment rawAttachment = attachment.RawAttachment;
      // A missing raw record is created under the attachment's uid.
      if (rawAttachment == null)
      {
        RawAttachmentFactory factory = new RawAttachmentFactory(attachment.Context);
        rawAttachment = factory.CreateObject(attachment.AttachmentUid);
      }
      rawAttachment.AttachmentContent = content;
      // The size is taken from the stored content, so it always matches the last import; null
      // content would fail here.
      attachment.AttachmentContentSize = rawAttachment.AttachmentContent.Length;

    }

  }
}
