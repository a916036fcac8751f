using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Resources;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.IntegrationPartners.SureScripts.JsonObjects
{
    public partial class DocumentReference
    {
        public partial class Content
        {
        }
    }
}
