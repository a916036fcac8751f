using System.Linq;

namespace Dralerex.ServiceContracts.PortalAdmin
{
    //this is what gets sent and recieved from the Portal API
    //neither the FacilityID, nor the CompanyName is passed in
    //it can be accessed through the license key
    public class AuthWrapper<T>
    {
        /// <summary>
        /// Identifies the caller. The facility is looked up from this key rather than passed in
        /// Data.
        /// </summary>
        public string LicenseKey { get; set; }
        public T Data { get; set; }
    }
}
