/*
 * Define the FHIR Parameter and Participant types. Parameter carries a name with a string value or
 * a Patient resource, and Participant pairs an actor Reference with a status.
 */
using AppService.Core.Models.Fhir.Elements;

namespace AppService.Core.Models.Fhir.Request.Parameters
{
    public partial class Parameter
    {
        public string name { get; set; }
        public string valueString { get; set; }
        public global::AppService.Core.Models.Fhir.Resources.Patient resource { get; set; }
        public string value { get; set; }
    }

    public partial class Participant
    {
        public Reference actor { get; set; }
        public string status { get; set; }
    }
}
