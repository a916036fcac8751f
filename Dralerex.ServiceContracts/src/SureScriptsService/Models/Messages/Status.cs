/*
 * Holds a message status code, a description code and an optional description text, all as
 * strings.
 */
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// This class has no XML attributes, so the serializer uses the property names as element
    /// names.
    /// </summary>
    public class Status
    {

        #region Properties

        /// <summary>
        /// Required
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public string DescriptionCode { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        public string Description { get; set; }

        #endregion
    }
}
