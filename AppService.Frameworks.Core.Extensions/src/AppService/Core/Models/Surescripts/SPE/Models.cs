/*
 * Result of an RLE document request: a partner attachment, or an error flag and message.
 */
using AppService.Core.Models.IntegrationPartners;

namespace AppService.Core.Models.Surescripts.SPE
{
    public partial class SurescriptsRLEDocumentDto
    {
        public PartnerAttachmentDto document { get; set; }
        public bool error { get; set; }
        public string errorMessage { get; set; }
    }
}
