/*
 * Wraps one partner document, or a list of them, with an error flag and message. Here errorMessage
 * is a public field, not a property.
 */
using System.Collections.Generic;

namespace AppService.Core.Models.IntegrationPartners.CommonWell
{
    public partial class CommonWellDocumentDto
    {
        public PartnerAttachmentDto document { get; set; }
        public bool error { get; set; }
        public string errorMessage;
    }

    public partial class CommonWellDocumentListDto
    {
        public List<PartnerAttachmentDto> documentList { get; set; }
        public bool error { get; set; }
        public string errorMessage;
    }
}
