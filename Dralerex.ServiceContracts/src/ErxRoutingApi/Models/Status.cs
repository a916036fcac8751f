using System.ComponentModel.DataAnnotations;


namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    public class Status
    {
        /// <summary>
        /// A numeric value that identifies a specific event or error-condition.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Describes the general class of the status. 
        /// </summary>
        public string DescriptionCode { get; set; }

        /// <summary>
        /// Descriptive text to give more details on the status described by the code and 
        /// descriptioncode elements.
        /// </summary>
        public string Description { get; set; }
    }
}
