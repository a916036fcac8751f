/*
 * Reports whether syncing one location, named by its internal medical facility ID, succeeded, with
 * a message.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.LocationSyncStatus"/>
    public class LocationSyncStatus
    {
        public string InternalMedicalFacilityID { get; set; }

        public bool Success { get; set; }

        public string Message { get; set; }
    }
}
