/*
 * Holds a clinic's portal switches: portal on or off, and whether messages may be created or
 * answered, forms filled, records viewed and contact information shown.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.ClinicSetup"/>
    public class ClinicSetup
    {
        public bool EnableAsPortal { get; set; }

        public bool CreateNewMessages { get; set; }

        public bool ReplyToMessages { get; set; }

        public bool FillOutForms { get; set; }

        public bool ViewRecords { get; set; }

        public bool ShowContactInfo { get; set; }
    }
}
