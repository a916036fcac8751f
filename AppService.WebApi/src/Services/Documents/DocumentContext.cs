/*
 * Holds the request settings every document context shares, such as the DocumentUid that statement
 * history lookups use.
 */
using AppService.WebApi.Models.Documents;

namespace AppService.WebApi.Services.Documents
{
    public class DocumentContext
    {
        public DocumentContext(DocumentRequestSettings documentRequestSettings)
        {
            DocumentRequestSettings = documentRequestSettings;
        }

        public DocumentRequestSettings DocumentRequestSettings { get; set; }
    }
}
