/*
 * Names a portal page to open, with key-value parameters, an IP address, a timeout and free-form
 * metadata.
 */
using System.Xml.Serialization;
using Dralerex.ServiceContracts.ClusterAPI.Enums;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.DestinationPage"/>
    public class DestinationPage
    {
        [Required]
        public UpdoxDestinationPage Page { get; set; }

        public DestinationPageParameter[] Parameters { get; set; }

        public string IpAddress { get; set; }

        /// <summary>
        /// Starts at 600 seconds, ten minutes; the setter stores any value, zero or negative
        /// included.
        /// </summary>
        private int _timeoutInSeconds = 600;
        public int TimeoutInSeconds
        {
            get { return _timeoutInSeconds; }
            set { _timeoutInSeconds = value; }
        }

        public string MetaData { get; set; }
    }
}
