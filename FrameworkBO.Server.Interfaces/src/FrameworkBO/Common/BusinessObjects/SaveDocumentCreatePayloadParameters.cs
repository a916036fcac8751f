/*
 * Carries the vendor document id used to build a save-document payload.
 */
using System;

namespace FrameworkBO.Common.BusinessObjects
{
    public class SaveDocumentCreatePayloadParameters
    {
        public Guid VendorDocumentId { get; set; }
    }
}
