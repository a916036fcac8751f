/*
 * Holds the Request section of a change request: generic substitution, therapeutic interchange
 * substitution and whether prior authorization is required, each kept as a plain string code.
 */
using System.Xml.Serialization;
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// The class name differs from the Request class in this namespace, while XmlRoot still names
    /// the element Request when this type is the root.
    /// </summary>
    [XmlRootAttribute("Request")]
    public class RxChangeRequestType
    {
        /// <summary>
        /// Required
        /// </summary>
        public string GenericSubstitution { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public string TherapeuticInterchangeSubstitution { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public string PriorAuthorizationRequired { get; set; }
    }
}
