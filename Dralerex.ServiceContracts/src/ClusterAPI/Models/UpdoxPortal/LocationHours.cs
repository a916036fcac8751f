/*
 * Gives one location's open state, with open and close times stored as integers and keyed by an
 * ID.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.LocationHours"/>
    public class LocationHours
    {
        public int ID { get; set; }

        public bool IsOpen { get; set; }

        public int Open { get; set; }

        public int Close { get; set; }
    }
}
