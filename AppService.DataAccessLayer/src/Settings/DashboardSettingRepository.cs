/*
 * Serves patient dashboard layouts. It reads stored dashboards through an object context and, when
 * none are stored, builds default layouts from the widget descriptor constants, filtered by the
 * tile repository's supported and unsupported tile lists. Stored dashboards are mapped with the
 * set of supported tile IDs and sorted by DisplayOrder, either with all three device tile lists or
 * for one device only. Create and update share one field-copying method that sets display order,
 * clears empty device configurations and stamps the current user and time before SaveChanges. Each
 * public write opens its own object context, which is disposed when the method returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Widgets.V1;
using AppService.Core.Models.Widgets.V2;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;
using AppService.Core.Utilities;
using AppService.Frameworks.Validation;
using FluentValidation;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Settings
{
    public class DashboardSettingRepository : IDashboardSettingRepository
    {
        /// <summary>
        /// Each database read and each write asks this provider for an object context and disposes
        /// it through a using declaration.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IValidator<CreatePatientDashboardConfigurationV2Command> _createValidator;
        private readonly IValidator<UpdatePatientDashboardConfigurationV2Command> _updateValidator;
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Nullable by its type, but PatientDashboards, the default builder and both database reads
        /// dereference it, so every read path needs a real instance.
        /// </summary>
        private readonly IDashboardTileRepository? _dashboardTileRepository;
        /// <summary>
        /// Taken from MobileLogger.Current once, when the repository is constructed.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        public DashboardSettingRepository(IAppServerDbContext dbContextProvider,
            IValidator<CreatePatientDashboardConfigurationV2Command> createValidator,
            IValidator<UpdatePatientDashboardConfigurationV2Command> updateValidator,
            ICurrentUserContext currentUserContext,
            IDashboardTileRepository? dashboardTileRepository)
        {
            _dbContextProvider = dbContextProvider;
            _createValidator = createValidator;
            _updateValidator = updateValidator;
            _currentUserContext = currentUserContext;
            _dashboardTileRepository = dashboardTileRepository;
        }

        /// <summary>
        /// Builds three in-memory default dashboards (Resident, PreventiveHealth, Custom) from the
        /// descriptor constants and asks the tile repository for tile details on every call;
        /// nothing is read from or written to the database.
        /// </summary>
        private IEnumerable<PatientDashboardConfigurationV1> PatientDashboards()
        {
            var (supportedTiles, unsupportedTiles) = _dashboardTileRepository!.GetTileDetails();
            var supportedTileNames = supportedTiles.Select(x => x.Name).ToHashSet();
            var unsupportedTileNames = unsupportedTiles.Select(x => x.Name).ToHashSet();
            return new List<PatientDashboardConfigurationV1>
            {
                new()
                {
                    Type = PatientDashboardType.Resident,
                    WidgetDescriptors = WidgetConstants.AllWidgetDescriptors
                        .Where(descriptorV1 =>
                        {
                            var name = descriptorV1.Name;
                            // A descriptor is dropped only when its name is in the unsupported set
                            // and not in the supported set. A name found in neither set is kept,
                            // and a name found in both is kept.
                            return supportedTileNames.Contains(name) || !unsupportedTileNames.Contains(name);
                        })
                },
                new()
                {
                    Type = PatientDashboardType.PreventiveHealth,
                    WidgetDescriptors = WidgetConstants.PreventiveHealthWidgetDescriptors
                        .Where(descriptorV1 =>
                        {
                            var name = descriptorV1.Name;
                            return supportedTileNames.Contains(name) || !unsupportedTileNames.Contains(name);
                        })
                },
                new()
                {
                    Type = PatientDashboardType.Custom,
                    WidgetDescriptors = WidgetConstants.AllWidgetDescriptors
                        .Where(descriptorV1 =>
                        {
                            var name = descriptorV1.Name;
                            return supportedTileNames.Contains(name) || !unsupportedTileNames.Contains(name);
                        })
                }
            };
        }

        public IEnumerable<PatientDashboardConfigurationV1> GetPatientDashboardConfiguations(Guid userid)
        {
            _logger.Info(this.ToString());
            return PatientDashboards();
        }

        public IEnumerable<PatientDashboardConfigurationV2Dto> GetPatientDashboardConfigurationsV2()
        {
            // Stored dashboards take priority; only an empty result falls back to the generated
            // defaults.
            var dashboards = GetPatientDashboardConfigurationsFromDb().ToList();

            if (dashboards.Any())
                return dashboards;
            
            // Defaults are rebuilt on every call with fresh tile GUIDs and are never saved, so
            // their IDs differ between calls.
            return GetDefaultPatientDashboardConfigurations();
        }

        public IEnumerable<PatientDashboardDeviceConfigurationV2Dto> GetPatientDashboardConfigurationsV2(DeviceType deviceType)
        {
            // Only stored dashboards that have a configuration for this device count. If
            // dashboards are stored but none covers the device, the defaults for that device are
            // returned instead.
            var dashboards = GetPatientDashboardConfigurationsFromDb(deviceType).ToList();

            if (dashboards.Any())
                return dashboards;
            
            return GetDefaultPatientDashboardDeviceConfigurations(deviceType);
        }

        public CommandResult<PatientDashboardConfigurationV2Dto> CreatePatientDashboardConfigurationsV2(
            CreatePatientDashboardConfigurationV2Command command)
        {
            // The context lives until this method returns, so the validation, the private create
            // overload and its SaveChanges all share it.
            using var oc = _dbContextProvider.GetDefaultObjectContext("Dashboard Settings Repository");

            // The private overload with the same name is passed as the callback, and it receives
            // this same context.
            return RepositoryHelper.ValidateAndSave(oc, command, _createValidator, CreatePatientDashboardConfigurationsV2);
        }

        public CommandResult<PatientDashboardConfigurationV2Dto> UpdatePatientDashboardConfigurationsV2(
            UpdatePatientDashboardConfigurationV2Command command)
        {
            using var oc = _dbContextProvider.GetDefaultObjectContext("Dashboard Settings Repository");

            // Routes to the private update overload, which looks the dashboard up by the command's
            // Id within this context.
            return RepositoryHelper.ValidateAndSave(oc, command, _updateValidator, UpdatePatientDashboardConfigurationsV2);
        }

        public CommandResult DeletePatientDashboardConfigurationsV2(Guid configId)
        {
            using var oc = _dbContextProvider.GetDefaultObjectContext("Dashboard Settings Repository");

            // Delegates to the overload that takes the context, so the lookup, the delete and the
            // save share one context.
            return DeletePatientDashboardConfigurationsV2(configId, oc);
        }

        [Obsolete("This was made obsolete with the GetPatientDashboardConfigurations() and is no longer used on the client")]
        public IEnumerable<WidgetDescriptorV1Dto> GetPatientDashboardSettings(Guid userId)
        {
            _logger.Info(this.ToString());
            // Returns the full descriptor list without the supported and unsupported tile
            // filtering that PatientDashboards applies.
            return WidgetConstants.AllWidgetDescriptors;
        }

        private IEnumerable<PatientDashboardDeviceConfigurationV2Dto> GetDefaultPatientDashboardDeviceConfigurations(
            DeviceType deviceType)
        {
            // Entries named "header" in any letter case are dropped. ColumnSpan comes from Column:
            // "dblCol" or "header" gives 3 on Desktop, 2 on Tablet and 1 on any other device type,
            // while "col1" or any other value gives 1. IsCollapsed is false only when Column is
            // "header".
            return PatientDashboards().Select(x => 
                new PatientDashboardDeviceConfigurationV2Dto
                {
                    Name = x.Type.ToString(),
                    Tiles = x.WidgetDescriptors
                        .Where(wd => !wd.Name.Equals("header", StringComparison.OrdinalIgnoreCase))
                        .Select(y => new TileV2Dto
                        {
                            Id = Guid.NewGuid(),
                            Filter = y.Filter,
                            Name = y.Name,
                            ColumnSpan = y.Column == "col1" || y.Column == "col1" ? 1 : y.Column == "header" || y.Column == "dblCol" ? deviceType == DeviceType.Desktop ? 3 : deviceType == DeviceType.Tablet ? 2 : 1 : 1,
                            Heading = y.Heading,
                            IsCollapsed = y.Column != "header",
                        }).ToList()
                }).ToList();
        }

        private IEnumerable<PatientDashboardConfigurationV2Dto> GetDefaultPatientDashboardConfigurations()
        {
            // ToDictionary throws if two available tiles share a name. The lookups below throw
            // KeyNotFoundException for any descriptor whose name is not among the available tiles,
            // so every default descriptor name must appear there.
            var availableTileLookup = _dashboardTileRepository!.GetAvailableTiles()
                .ToDictionary(x => x.Name, x => x.Id);
            // Builds all three device lists from the same descriptors. A "dblCol" tile spans 1 on
            // phone, 2 on tablet and 3 on desktop, and a "col1" tile spans 1 everywhere. Each list
            // gets its own new GUIDs, so the same tile has different IDs across devices.
            return PatientDashboards().Select(x => 
                new PatientDashboardConfigurationV2Dto
                {
                    Name = x.Type.ToString(),
                    PhoneTiles = x.WidgetDescriptors
                        .Where(wd => !wd.Name.Equals("header", StringComparison.OrdinalIgnoreCase))
                        .Select(y => new TileV2Dto
                        {
                            Id = Guid.NewGuid(),
                            Filter = y.Filter,
                            Name = y.Name,
                            ColumnSpan = 1,
                            Heading = y.Heading,
                            IsCollapsed = y.Column != "header",
                            TileDescriptorId = availableTileLookup[y.Name]
                        }).ToList(),
                    TabletTiles = x.WidgetDescriptors
                        .Where(wd => !wd.Name.Equals("header", StringComparison.OrdinalIgnoreCase))
                        .Select(y => new TileV2Dto
                        {
                            Id = Guid.NewGuid(),
                            Filter = y.Filter,
                            Name = y.Name,
                            ColumnSpan = y.Column == "col1" || y.Column == "col1" ? 1 : y.Column == "header" || y.Column == "dblCol" ? 2 : 1,
                            Heading = y.Heading,
                            IsCollapsed = y.Column != "header",
                            TileDescriptorId = availableTileLookup[y.Name]
                        }).ToList(),
                    DesktopTiles = x.WidgetDescriptors
                        .Where(wd => !wd.Name.Equals("header", StringComparison.OrdinalIgnoreCase))
                        .Select(y => new TileV2Dto
                        {
                            Id = Guid.NewGuid(),
                            Filter = y.Filter,
                            Name = y.Name,
                            ColumnSpan = y.Column == "col1" || y.Column == "col1" ? 1 : y.Column == "header" || y.Column == "dblCol" ? 3 : 1,
                            Heading = y.Heading,
                            IsCollapsed = y.Column != "header",
                            TileDescriptorId = availableTileLookup[y.Name]
                        }).ToList()
                }).ToList();
        }

        private IEnumerable<ListPatientDashboard> GetPatientDashboardConfigurationsFromDb
            (ObjectContext oc)
        {
            var factory = new ListPatientDashboardFactory(oc);
            // Loads every stored dashboard without filtering. Cast throws InvalidCastException if
            // any returned object is not a ListPatientDashboard.
            var results = factory.FindAllObjects();

            return results.Cast<ListPatientDashboard>().ToList();
        }

        private IEnumerable<PatientDashboardConfigurationV2Dto> GetPatientDashboardConfigurationsFromDb()
        {
            // The supported tile IDs are gathered before the context is opened and passed to the
            // mapper with each dashboard.
            var supportedTileIds = _dashboardTileRepository!
                .GetSupportedTiles()
                .Select(x => x.Id)
                .ToHashSet();
            
            using var oc = _dbContextProvider.GetDefaultObjectContext("Dashboard Settings Repository");

            // The final ToList runs the mapping and sorting while the context is still open,
            // before the using declaration disposes it on return.
            return GetPatientDashboardConfigurationsFromDb(oc)
                .Select(x => PatientDashboardConfigurationMapper.Map(x, supportedTileIds))
                .OrderBy(x => x.DisplayOrder)
                .ToList();
        }
        
        private IEnumerable<PatientDashboardDeviceConfigurationV2Dto> GetPatientDashboardConfigurationsFromDb(
            DeviceType deviceType)
        {
            var supportedTileIds = _dashboardTileRepository!
                .GetSupportedTiles()
                .Select(x => x.Id)
                .ToHashSet();
            
            using var oc = _dbContextProvider.GetDefaultObjectContext("Dashboard Settings Repository");

            // DeviceType is first mapped to the object model's device enum, and dashboards with no
            // configuration for that device are skipped before mapping.
            return GetPatientDashboardConfigurationsFromDb(oc)
                .Where(x => x.GetConfigurationForDevice(DeviceTypeEnumMapper.Mapper.Map(deviceType)) != null)
                .Select(x => PatientDashboardConfigurationMapper.Map(x, deviceType, supportedTileIds))
                .OrderBy(x => x.DisplayOrder)
                .ToList();
        }

        /// <summary>
        /// Shared by create and update. It copies the command onto the entity but does not save;
        /// the caller calls SaveChanges afterwards in the same context.
        /// </summary>
        private void UpdatePatientDashboardConfigurationsV2(
            ListPatientDashboard dest,
            PatientDashboardConfigurationV2Command source, ObjectContext oc)
        {
            dest.Name = source.Name;
            dest.ExternalID = source.ExternalId;
            // Every dashboard written through this method is marked as user defined.
            dest.UserDefined = 1;
            // With no explicit order, the dashboard count at save time is used. With 4 stored
            // dashboards a new one gets 4 and sorts last. On update the existing order is kept.
            dest.DisplayOrder =
                source.DisplayOrder ?? (source is UpdatePatientDashboardConfigurationV2Command
                    ? dest.DisplayOrder
                    : (short)new ListPatientDashboardFactory(oc).FindAllObjects().Cast<ListPatientDashboard>().Count());
            // A null or empty phone tile list clears the stored phone configuration to null rather
            // than keeping the previous one; tablet and desktop below follow the same rule.
            dest.PhoneConfiguration =
                source.PhoneTiles != null && source.PhoneTiles.Any()
                    ? PatientDashboardConfigurationMapper.Map(source.PhoneTiles)
                    : null;
            dest.TabletConfiguration =
                source.TabletTiles != null && source.TabletTiles.Any()
                    ? PatientDashboardConfigurationMapper.Map(source.TabletTiles)
                    : null;
            dest.DesktopConfiguration =
                source.DesktopTiles != null && source.DesktopTiles.Any()
                    ? PatientDashboardConfigurationMapper.Map(source.DesktopTiles)
                    : null;
            // The last modifier is the current user, and the time is taken from DateTime.Now at
            // the moment of copying.
            dest.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            dest.LastModifiedDate = DateTime.Now;
        }

        private CommandResult<PatientDashboardConfigurationV2Dto> UpdatePatientDashboardConfigurationsV2(
            UpdatePatientDashboardConfigurationV2Command command,
            ObjectContext oc)
        {
            var patientDashboard = new ListPatientDashboardFactory(oc).FindObject(command.Id);

            // A missing dashboard returns a failure result, and nothing is changed or saved.
            if (patientDashboard == null)
            {
                return CommandResult.Failure<PatientDashboardConfigurationV2Dto>("Could not find Patient Dashboard Configuration to update.");
            }

            UpdatePatientDashboardConfigurationsV2(patientDashboard, command, oc);
            oc.SaveChanges();

            // The result is mapped from the entity after SaveChanges, so it reflects the values
            // just written.
            return CommandResult.Success(PatientDashboardConfigurationMapper.Map(patientDashboard));
        }

        private CommandResult<PatientDashboardConfigurationV2Dto> CreatePatientDashboardConfigurationsV2(
            CreatePatientDashboardConfigurationV2Command command,
            ObjectContext oc)
        {
            // The new entity is created in this context and then filled. When no DisplayOrder is
            // given, the count of stored dashboards becomes its order.
            var patientDashboard = oc.CreateObject<ListPatientDashboard>();
            
            UpdatePatientDashboardConfigurationsV2(patientDashboard, command, oc);
            oc.SaveChanges();

            return CommandResult.Success(PatientDashboardConfigurationMapper.Map(patientDashboard));
        }
        
        private CommandResult DeletePatientDashboardConfigurationsV2(Guid configId, ObjectContext oc)
        {
            var patientDashboard = new ListPatientDashboardFactory(oc).FindObject(configId);

            // A missing ID returns a failure result instead of throwing, and nothing is saved.
            if (patientDashboard == null)
            {
                return CommandResult.Failure<PatientDashboardConfigurationV2Dto>("Could not find Patient Dashboard Configuration to delete.");
            }

            // The delete only takes effect in the database with the SaveChanges that follows.
            patientDashboard.Delete();
            oc.SaveChanges();

            return CommandResult.Success();
        }
    }
}
