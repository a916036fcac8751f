using System;
using System.Linq;

namespace AppService.WebApi.Models.Attachments
{
    /// <summary>
    /// One page request for an attachment; height and width are cut to whole numbers when the page
    /// is rendered.
    /// </summary>
    public class AttachmentRequestSettings
    {
        public Guid AttachmentUid { get; set; }
        public float AttachmentHeight { get; set; }
        public float AttachmentWidth { get; set; }
        public int AttachmentPageNumber { get; set; }
        public bool RetainOriginalFormat { get; set; }

        //if we want to always retrieve the document from DB instead of cached document, use ForceDatabaseRead
        public bool ForceDatabaseRead { get; set; }

        // Flag for in-line PDF display.
        public bool InlinePdf { get; set; }

        public AttachmentRequestSettings()
        {
            // Pages are numbered from 1.
            AttachmentPageNumber = 1;
            RetainOriginalFormat = false;
            ForceDatabaseRead = false;
        }

        public override string ToString()
        {
            return $"{AttachmentUid}-{AttachmentHeight}-{AttachmentWidth}x{AttachmentPageNumber}-{RetainOriginalFormat}-{ForceDatabaseRead}";
        }
    }
}
