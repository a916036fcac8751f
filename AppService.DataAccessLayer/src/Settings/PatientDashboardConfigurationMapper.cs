/*
 * Translates patient dashboard configurations between the stored ListPatientDashboard shape and
 * the V2 DTOs, in both directions. Reading runs each device configuration through
 * MapConfiguration, optionally dropping tiles whose descriptor id is not in a supplied set. It
 * also maps each tile's filter conditions, converting operators through OperatorEnumMapper.
 * Writing turns a list of tiles back into one stored device configuration. The two enum mappers at
 * the end pair each DTO enum value with its stored counterpart.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AppService.Core.Models.Widgets.V1;
using AppService.Core.Models.Widgets.V2;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Settings
{
    public static class PatientDashboardConfigurationMapper
    {
        /// <summary>
        /// Builds all three device layouts at once. A null supportedTileDescriptors keeps every
        /// tile, while an empty set drops them all.
        /// </summary>
        public static PatientDashboardConfigurationV2Dto Map(ListPatientDashboard config,
            IReadOnlyCollection<Guid> supportedTileDescriptors = null)
        {
            if (config == null)
            {
                return null;
            }

            return new PatientDashboardConfigurationV2Dto
            {
                Id = config.PatientDashboardUid,
                ExternalId = config.ExternalID,
                Name = config.Name,
                DisplayOrder = config.DisplayOrder,
                PhoneTiles = MapConfiguration(config.PhoneConfiguration, supportedTileDescriptors),
                TabletTiles = MapConfiguration(config.TabletConfiguration, supportedTileDescriptors),
                DesktopTiles = MapConfiguration(config.DesktopConfiguration, supportedTileDescriptors),
            };
        }

        /// <summary>
        /// Returns the layout for one device only, found through MapTiles; the filter set has no
        /// default here, but null still means no filtering.
        /// </summary>
        public static PatientDashboardDeviceConfigurationV2Dto Map(ListPatientDashboard config, DeviceType deviceType,
            IReadOnlyCollection<Guid> supportedTileDescriptors)
        {
            if (config == null)
            {
                return null;
            }

            return new PatientDashboardDeviceConfigurationV2Dto
            {
                Id = config.PatientDashboardUid,
                ExternalId = config.ExternalID,
                Name = config.Name,
                DisplayOrder = config.DisplayOrder,
                DeviceType = deviceType,
                Tiles = MapTiles(config, deviceType, supportedTileDescriptors)
            };
        }

        public static IEnumerable<TileV2Dto> MapTiles(ListPatientDashboard dashboardConfig,
            DeviceType deviceType, IReadOnlyCollection<Guid> supportedTileDescriptors)
        {
            if (dashboardConfig == null)
            {
                return null;
            }

            // The DTO DeviceType is converted first because GetConfigurationForDevice takes the
            // stored enum; if that call gives null, MapConfiguration turns it into an empty list.
            var deviceConfig =
                dashboardConfig.GetConfigurationForDevice(DeviceTypeEnumMapper.Mapper.Map(deviceType));
            return MapConfiguration(deviceConfig, supportedTileDescriptors);
        }

        public static IEnumerable<TileV2Dto> MapConfiguration(ListPatientDashboard.ConfigurationDto config, IReadOnlyCollection<Guid> supportedTileDescriptors)
        {
            // A missing configuration and a configuration without tiles are treated alike and give
            // an empty sequence, never null.
            IEnumerable<ListPatientDashboard.ConfigurationDto.TileDto> tiles = config?.Tiles;
            if (tiles == null)
            {
                return Enumerable.Empty<TileV2Dto>();
            }

            if (supportedTileDescriptors != null)
            {
                // Keeps only tiles whose TileDescriptorId is in the set. For example, tiles with
                // descriptors A, B and C filtered by a set holding A and C leave two tiles, in
                // their original order.
                tiles = tiles.Where(x => supportedTileDescriptors.Contains(x.TileDescriptorId));
            }

            // ToList runs the filter and the projection now, so later enumeration does not repeat
            // the Contains checks.
            return tiles.Select(x => new TileV2Dto
                {
                    Name = x.Name,
                    Id = x.Id,
                    ColumnSpan = x.ColumnSpan,
                    Heading = x.Heading,
                    TileDescriptorId = x.TileDescriptorId,
                    Filter = Map(x.Filter),
                    IsCollapsed = x.IsCollapsed
                })
                .ToList();
        }

        /// <summary>
        /// A null filter stays null; otherwise Conditions is enumerated directly, so a present
        /// filter is expected to carry a Conditions collection.
        /// </summary>
        private static DataFilterDto Map(ListPatientDashboard.ConfigurationDto.DataFilterDto filter)
        {
            if (filter == null)
            {
                return null;
            }

            return new DataFilterDto
            {
                Conditions = filter.Conditions.Select(x => new ConditionDto
                {
                    Field = x.Field,
                    Operator = OperatorEnumMapper.Mapper.Map(x.Operator),
                    Values = x.Values
                })
                .ToList()
            };
        }

        public static ListPatientDashboard.ConfigurationDto Map(IEnumerable<TileV2Dto> tiles)
        {
            // Materialised once so that the emptiness test and the projection below do not
            // enumerate the input twice.
            tiles = tiles?.ToList();
            // Null and empty input both give a null configuration rather than one with no tiles. A
            // null stored configuration is read as an empty list, and that list written back
            // becomes null again.
            if (tiles == null || !tiles.Any())
            {
                return null;
            }

            return new ListPatientDashboard.ConfigurationDto()
            {
                Tiles = new Collection<ListPatientDashboard.ConfigurationDto.TileDto>(
                    tiles.Select(x => new ListPatientDashboard.ConfigurationDto.TileDto
                    {
                        Id = x.Id,
                        Name = x.Name,
                        ColumnSpan = x.ColumnSpan,
                        Heading = x.Heading,
                        TileDescriptorId = x.TileDescriptorId,
                        Filter = Map(x.Filter),
                        IsCollapsed = x.IsCollapsed,
                    })
                    .ToList())
            };
        }

        /// <summary>
        /// Write-side counterpart of the filter mapping above, with the same null rule and the same
        /// expectation that Conditions is present.
        /// </summary>
        private static ListPatientDashboard.ConfigurationDto.DataFilterDto Map(DataFilterDto filter)
        {
            if (filter == null)
            {
                return null;
            }

            return new ListPatientDashboard.ConfigurationDto.DataFilterDto
            {
                Conditions = new Collection<ListPatientDashboard.ConfigurationDto.ConditionDto>(
                    filter.Conditions.Select(x => new ListPatientDashboard.ConfigurationDto.ConditionDto
                        {
                            Field = x.Field,
                            Operator = OperatorEnumMapper.Mapper.Map(x.Operator),
                            Values = x.Values,
                        })
                        .ToList())
            };
        }
    }

    /// <summary>
    /// Pairs each of the three DTO device types with the stored device type of the same name;
    /// MapTiles uses it to pick a configuration.
    /// </summary>
    public static class DeviceTypeEnumMapper
    {
        public static readonly EnumMapper<DeviceType, ListPatientDashboard.DeviceType> Mapper =
            new EnumMapper<DeviceType, ListPatientDashboard.DeviceType>(
                new List<Tuple<DeviceType, ListPatientDashboard.DeviceType>>
                {
                    Tuple.Create(DeviceType.Phone, ListPatientDashboard.DeviceType.Phone),
                    Tuple.Create(DeviceType.Desktop, ListPatientDashboard.DeviceType.Desktop),
                    Tuple.Create(DeviceType.Tablet, ListPatientDashboard.DeviceType.Tablet)
                });
    }

    /// <summary>
    /// Pairs the nine DTO comparison operators one to one with the stored operators of the same
    /// name, for filters in both directions.
    /// </summary>
    public static class OperatorEnumMapper
    {
        public static readonly EnumMapper<Operator, ListPatientDashboard.ConfigurationDto.Operator> Mapper =
            new EnumMapper<Operator, ListPatientDashboard.ConfigurationDto.Operator>(
                new List<Tuple<Operator, ListPatientDashboard.ConfigurationDto.Operator>>
                {
                    Tuple.Create(Operator.InRange, ListPatientDashboard.ConfigurationDto.Operator.InRange),
                    Tuple.Create(Operator.Equal, ListPatientDashboard.ConfigurationDto.Operator.Equal),
                    Tuple.Create(Operator.Greater, ListPatientDashboard.ConfigurationDto.Operator.Greater),
                    Tuple.Create(Operator.Less, ListPatientDashboard.ConfigurationDto.Operator.Less),
                    Tuple.Create(Operator.GreaterOrEqual, ListPatientDashboard.ConfigurationDto.Operator.GreaterOrEqual),
                    Tuple.Create(Operator.LessOrEqual, ListPatientDashboard.ConfigurationDto.Operator.LessOrEqual),
                    Tuple.Create(Operator.NotEqual, ListPatientDashboard.ConfigurationDto.Operator.NotEqual),
                    Tuple.Create(Operator.In, ListPatientDashboard.ConfigurationDto.Operator.In),
                    Tuple.Create(Operator.NotIn, ListPatientDashboard.ConfigurationDto.Operator.NotIn),
                });
    }
}
