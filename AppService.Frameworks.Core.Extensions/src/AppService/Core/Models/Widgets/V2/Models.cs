/*
 * Describes V2 patient dashboards, where one configuration keeps a separate tile list for each of
 * desktop, phone and tablet. The create and update commands share one base command. The update
 * command adds the Id of the configuration to change, while the create command adds nothing. The
 * per-device DTO instead holds a single Tiles list tagged with a DeviceType. Tiles reuse the V1
 * DataFilterDto for filtering and point at a tile descriptor.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Widgets.V2
{
    public partial class CreatePatientDashboardConfigurationV2Command : global::AppService.Core.Models.Widgets.V2.PatientDashboardConfigurationV2Command
    {
    }

    public partial class PatientDashboardConfigurationV2Command
    {
        public IEnumerable<TileV2Dto> DesktopTiles { get; set; }
        /// <summary>
        /// DisplayOrder is nullable in the command but a plain short in both DTOs, so a command may
        /// leave it unset.
        /// </summary>
        public short? DisplayOrder { get; set; }
        public string ExternalId { get; set; }
        public string Name { get; set; }
        public IEnumerable<TileV2Dto> PhoneTiles { get; set; }
        public IEnumerable<TileV2Dto> TabletTiles { get; set; }
    }

    public partial class PatientDashboardConfigurationV2Dto
    {
        public IEnumerable<TileV2Dto> DesktopTiles { get; set; }
        public short DisplayOrder { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public IEnumerable<TileV2Dto> PhoneTiles { get; set; }
        public IEnumerable<TileV2Dto> TabletTiles { get; set; }
    }

    public partial class PatientDashboardDeviceConfigurationV2Dto
    {
        public DeviceType DeviceType { get; set; }
        public short DisplayOrder { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public IEnumerable<TileV2Dto> Tiles { get; set; }
    }

    public static class PatientDashboardType
    {
        public const string Custom = "Custom";
        public const string PreventiveHealth = "PreventiveHealth";
        public const string Resident = "Resident";
    }

    public partial class TileDescriptorV2Dto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string RequiredFeature { get; set; }
    }

    public partial class TileV2Dto
    {
        public int ColumnSpan { get; set; }
        public global::AppService.Core.Models.Widgets.V1.DataFilterDto Filter { get; set; }
        public string Heading { get; set; }
        public Guid Id { get; set; }
        public bool IsCollapsed { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// This refers to a tile descriptor by its Guid. The tile's own Id identifies the placed
        /// tile.
        /// </summary>
        public Guid TileDescriptorId { get; set; }
    }

    public partial class UpdatePatientDashboardConfigurationV2Command : global::AppService.Core.Models.Widgets.V2.PatientDashboardConfigurationV2Command
    {
        public Guid Id { get; set; }
    }
}
