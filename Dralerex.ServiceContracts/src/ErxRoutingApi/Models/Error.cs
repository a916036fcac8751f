using System.ComponentModel.DataAnnotations;


namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    public class Error
    {
      
        /// <summary>
        /// API result error code.
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// Describes the general class of the status. 
        /// </summary>
        public string ErrorTextCode { get; set; }

        /// <summary>
        /// API result error message. 
        /// </summary>
        public string ErrorText { get; set; }

    }
}
