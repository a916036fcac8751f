/*
 * Holds the text value of one search parameter, unescaped from the query by
 * ResourceSearchParameter.
 */
namespace AppService.Core.Models.Fhir.UriHandling
{
    public partial class SearchParameterDefinition
    {
        public string value { get; set; }
    }
}
