/*
 * Serves static files with extra MIME mappings for .json, .wasm and .brotli added to the default
 * extension-based content type table.
 */
using Microsoft.Owin.StaticFiles.ContentTypes;

namespace PrmWebServiceInterface.MobileHttp.CustomContentTypeProviders
{
    public class PrmWebContentTypeProvider : FileExtensionContentTypeProvider
    {
        public PrmWebContentTypeProvider()
        {
            Mappings.Add(".json", "application/json");
            Mappings.Add(".wasm", "application/wasm");
            Mappings.Add(".brotli", "application/x-brotli");
        }
    }
}
