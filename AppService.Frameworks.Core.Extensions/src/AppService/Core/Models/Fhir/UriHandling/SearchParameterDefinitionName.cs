/*
 * Holds a search parameter's name, which may repeat within one query.
 */
namespace AppService.Core.Models.Fhir.UriHandling
{
    public partial class SearchParameterDefinition
    {
        public string name { get; set; }
    }
}
