using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>The request the client sends for opening a patient in the Callarex HIE portal.</summary>
    [Serializable]
    public class CallarexObject : AppService.Core.Models.IntegrationPartners.CallarexObject
    {
    }

    /// <summary>
    /// The Callarex HIE portal: set up when its product parameter is active and holds the portal settings
    /// (XML with clientApplicationId, assigningAuth and URL). As a server task it has the portal's signing service
    /// sign the request into the SAML address of the portal.
    /// </summary>
    public class CallarexHIE
    {
        private static readonly Guid ProductParameterUid = new Guid("3C26B527-F509-44BE-980A-9FE5CAC553A1");

        /// <summary>Whether the HIE button is offered: the Callarex product parameter is active and has its XML.</summary>
        public static bool hIEButtonEnable(ObjectContext oc)
        {
            ListProductParameter parameter = new ListProductParameterFactory(oc).FindObject(ProductParameterUid);
            return parameter != null && !parameter.Inactive && !string.IsNullOrEmpty(parameter.XMLValue);
        }

        /// <summary>The address that opens the patient in the portal.</summary>
        public string GenerateSAMLResponse(CallarexObject request)
        {
            return CallarexSamlService.GenerateSAMLResponse(request);
        }
    }
}
