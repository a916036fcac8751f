/*
 * Loads a user's saved dashboard tile settings for one desktop control and turns each matching
 * setting row into parsed XML entries, which subclasses then map to tile DTOs. A subclass calls
 * GetDesktopControlSettings inside its own object context. GetDesktopControls fetches the user's
 * rows and keeps those whose primary or secondary slot points at the requested control. Each
 * matching slot with non-blank, well-formed XML becomes one PrmDesktopControlList, tagged ZIndex 1
 * for primary or 2 for secondary. Subclasses supply the control id, the tile Type and the final
 * mapping in LoadDesktopSettings.
 */
using AppService.Caching.InMemory;
using AppService.Core.Models.Settings;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Core.Repositories.Users.Settings;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace AppService.DataAccessLayer.Users.Settings.ProviderDashboard
{
    /// <summary>
    /// Base class responsible for loading desktop information from database.
    /// </summary>
    public abstract class DesktopControlSettingRepositoryBase<T> : IDesktopControlSettingRepository<T> where T : ProviderDashboardTileSettingDto
    {
        /// <summary>
        /// Subclasses open an object context from this provider in LoadDesktopSettings and pass it
        /// to GetDesktopControlSettings.
        /// </summary>
        protected readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Taken from MobileLogger.Current once, when the instance is built, not on each call.
        /// </summary>
        protected readonly FrameworkBO.MobileLogging.IMobileLog _logger = FrameworkBO.MobileLogging.MobileLogger.Current;

        private readonly IDralanoCache _dralanoCache;
        /// <summary>
        /// Prefix for cached Desktop Controls Information
        /// </summary>
        // ReSharper disable once UnusedMember.Local
        private const string DesktopControlsCachePrefix = "settings.desktopcontrols:";

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dbContextProvider">Database Context Provider.</param>
        protected DesktopControlSettingRepositoryBase(IDralanoCache dralanoCache, IAppServerDbContext dbContextProvider)
        {
            _dralanoCache = dralanoCache;
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Helper function to load Desktop Control Settings.
        /// </summary>
        /// <param name="objectContext">Object Context.</param>
        protected IList<PrmDesktopControlList> GetDesktopControlSettings(ObjectContext objectContext, System.Guid userId, System.Guid desktopControlId)
        {
            // Filled eagerly, so every row is read while the caller's object context is still
            // open.
            IList<PrmDesktopControlList> results = new List<PrmDesktopControlList>();

            // The returned sequence is lazy; this loop is what runs both the fetch and the
            // in-memory id filter.
            var desktopControls = GetDesktopControls(objectContext, userId, desktopControlId);
            foreach (var control in desktopControls)
            {
                // One row can fill both slots. If primary and secondary both point at
                // desktopControlId with valid XML, two entries come back, with ZIndex 1 and 2.
                // Both share the same mapped Control, and so the same DisplayOrder and
                // ColumnNumber. Blank data skips the slot.
                if (!string.IsNullOrWhiteSpace(control.PrimaryData) && control.PrimaryDesktopControlUid == desktopControlId)
                {
                    try
                    {
                        results.Add(new PrmDesktopControlList
                        {
                            Control = control.Map<DesktopControlsDto>(),
                            Data = XDocument.Parse(control.PrimaryData),
                            ZIndex = 1
                        });

                    }
                    catch (XmlException)
                    {
                        // Only XmlException is caught. A malformed slot is logged and dropped
                        // while the other slot and other rows still load; any other exception
                        // leaves the method.
                        _logger.Warn("Invalid XML in PrmDesktopControlList for Primary Data in RelUserPRMDesktopControlUid {0}", control.RelUserPRMDesktopControlUid);
                    }
                }

                // Checked separately from the primary slot, so a parse failure above does not stop
                // this one.
                if (!string.IsNullOrWhiteSpace(control.SecondaryData) && control.SecondaryDesktopControlUid == desktopControlId)
                {
                    try
                    {
                        results.Add(new PrmDesktopControlList
                        {
                            Control = control.Map<DesktopControlsDto>(),
                            Data = XDocument.Parse(control.SecondaryData),
                            ZIndex = 2
                        });
                    } catch (XmlException)
                    {
                        _logger.Warn("Invalid XML in PrmDesktopControlList for Secondary Data in RelUserPRMDesktopControlUid {0}", control.RelUserPRMDesktopControlUid);
                    }
                    
                }
            }

            return results;
        }

        /// <summary>
        /// The database query filters only by user. Matching on primary or secondary control id
        /// happens in memory afterwards, so all of the user's control rows are fetched.
        /// </summary>
        private IEnumerable<cyviRix.Prm.BusinessObject.RelUserPRMDesktopControl> GetDesktopControls(ObjectContext objectContext, System.Guid userId, System.Guid desktopControlId)
        {
            var qualifier = Qualifier.Format("UserPrmUid={0}",
                userId);
            var fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.RelUserPRMDesktopControl), true))
            {
                Qualifier = qualifier
            };

            return objectContext.GetObjects(fs).Cast<cyviRix.Prm.BusinessObject.RelUserPRMDesktopControl>()
                .Where(e => e.PrimaryDesktopControlUid == desktopControlId || e.SecondaryDesktopControlUid == desktopControlId);
        }

        /// <summary>
        /// Temp until we return a domain object.
        /// </summary>
        protected class PrmDesktopControlList
        {
            /// <summary>
            /// Desktop control.
            /// </summary>
            public DesktopControlsDto Control
            {
                get; set;
            }

            /// <summary>
            /// Xml Data.
            /// </summary>
            public XDocument Data
            {
                get; set;
            }

            /// <summary>
            /// Z Index of the desktop control Primary = 1, Secondary = 2.
            /// </summary>
            public int ZIndex
            {
                get; set;
            }
        }

        /// <summary>
        /// Implemented per tile type; returns the tile settings for userId, or an empty list when
        /// no setting slots match.
        /// </summary>
        public abstract IEnumerable<T> LoadDesktopSettings(System.Guid userId);
        /// <summary>
        /// Tells which dashboard tile kind this repository loads.
        /// </summary>
        public abstract ProviderDashboardTileSettingDto.ProviderDashboardTileTypes Type { get; }
    }
}
