/*
 * Serves medication lookup lists by reading active rows for each list entity, mapping them to
 * DTOs, and sorting them by display order where the entity has that column. Every list read goes
 * through GetMedListFetchSpec, which builds the filter from the entity map. Units take a separate
 * path that can first drop imperial units, based on an explicit argument, the current user's
 * setting or the setting's default value. Frequencies are de-duplicated by name after loading, and
 * any row without a dose count gets one from the sigwriter service. The Find methods never return
 * null; when nothing matches they return a DTO that holds only the requested name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using AppService.Core.Services.Users;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;


namespace AppService.DataAccessLayer.Lists
{
    public class ListMedicationRepository : IListMedicationRepository
    {
        /// <summary>
        /// Each list read opens its own object context from this provider and disposes it before
        /// returning.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Read only to resolve the imperial-units setting for the current user, in
        /// GetMedicationUnitList.
        /// </summary>
        private readonly FrameworkBO.Server.Interfaces.UserSettings.IPrmCurrentUserSettingsRepository _userSettingsRepository;
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Supplies doses per day for frequencies whose stored value is null.
        /// </summary>
        private readonly ISigwriterService _sigwriterService;

        public ListMedicationRepository(IAppServerDbContext dbContextProvider,
            FrameworkBO.Server.Interfaces.UserSettings.IPrmCurrentUserSettingsRepository userSettingsRepository,
            ICurrentUserContext currentUserContext, ISigwriterService sigwriterService)
        {
            _dbContextProvider = dbContextProvider;
            _userSettingsRepository = userSettingsRepository;
            _currentUserContext = currentUserContext;
            _sigwriterService = sigwriterService;
        }

        /// <summary>
        /// Matching is an exact equality on Name, so a partial name returns nothing. The retry
        /// handles lists that store unit names with a plural suffix.
        /// </summary>
        public IEnumerable<MedicationUnitDto> GetMedicationUnits(string name = null, bool? excludeImperialUnits = null)
        {
            // try to get the exact list item, singular
            var items = GetMedicationUnitList<MedicationUnitDto>(null, name, excludeImperialUnits);

            if (items == null || !items.Any())
            {
                // failing that, try to get the exact list item, plural
                if (!string.IsNullOrEmpty(name))
                {
                    // For example, "tablet" becomes "tablet(s)" for the second query. The retry
                    // runs only when the first query was empty and a name was given.
                    name += "(s)";

                    items = GetMedicationUnitList<MedicationUnitDto>(null, name, excludeImperialUnits);
                }
            }

            // finished
            return items;
        }

        public MedicationUnitDto GetMedicationUnit(Guid id, bool? excludeImperialUnits = null)
        {
            return GetMedicationUnitItem<MedicationUnitDto>(id, excludeImperialUnits);
        }

        /// <summary>
        /// When nothing matches, the result is a new DTO holding only the name, with a default Id.
        /// Callers always get an object back and can tell it is unmatched by that Id.
        /// </summary>
        public MedicationUnitDto FindMedicationUnit(string name, bool? excludeImperialUnits = null)
        {
            var item = GetMedicationUnits(name, excludeImperialUnits)?.FirstOrDefault();

            if (item == null)
                item = new MedicationUnitDto { Name = name };

            return item;
        }

        public IEnumerable<MedicationRouteDto> GetMedicationRoutes()
        {
            return GetMedicationList<ListMedicationRoute, MedicationRouteDto>();
        }

        public IEnumerable<MedicationFrequencyDto> GetMedicationFrequencies()
        {
            // Rows arrive sorted by DisplayOrder, so for duplicate names the row with the lowest
            // display order is kept. This de-duplication also keeps SingleOrDefault in
            // FindMedicationFrequency from throwing on repeated names.
            var list = GetMedicationList<ListMedicationFrequency, MedicationFrequencyDto>().GroupBy(x => x.Name).Select(g => g.First()).ToList();

            // attempt to calculate the frequencies from their names
            foreach (var row in list.Where(x => !x.DosesPerDay.HasValue))
            {
                // This changes only the returned DTOs; nothing is written back to the database.
                row.DosesPerDay = _sigwriterService.GetFrequencyTimesPerDay(row);
            }
            return list;
        }


        public IEnumerable<MedicationBririrenReasonDto> GetMedicationBririrenReasons()
        {
            return GetMedicationList<ListMedicationBRIRIRENReason, MedicationBririrenReasonDto>();
        }

        public IEnumerable<MedicationDayDto> GetMedicationDays()
        {
            return GetMedicationList<ListMedicationDay, MedicationDayDto>();
        }

        public IEnumerable<MedicationRefillDto> GetMedicationRefills()
        {
            return GetMedicationList<ListMedicationRefill, MedicationRefillDto>();
        }

        public IEnumerable<MedicationCategoryDto> GetMedicationCategories()
        {
            return GetMedicationList<ListMedicationCategory, MedicationCategoryDto>();
        }

        public IEnumerable<MedicationFundingSourceDto> GetMedicationFundingSource()
        {
            return GetMedicationList<ListMedicationFundingSource, MedicationFundingSourceDto>();
        }

        public IEnumerable<MedicationSiteDto> GetMedicationSite()
        {
            return GetMedicationList<ListMedicationSite, MedicationSiteDto>();
        }

        public IEnumerable<MedicationManufacturerDto> GetMedicationManufacturer()
        {
            return GetMedicationList<ListMedicationMfr, MedicationManufacturerDto>();
        }

        public MedicationCategoryDto GetMedicationCategory(Guid id)
        {
            return GetMedicationItem<ListMedicationCategory, MedicationCategoryDto>(id);
        }

        public MedicationRouteDto GetMedicationRoute(Guid id)
        {
            return GetMedicationItem<ListMedicationRoute, MedicationRouteDto>(id);
        }

        public MedicationFrequencyDto GetMedicationFrequency(Guid id)
        {
            return GetMedicationItem<ListMedicationFrequency, MedicationFrequencyDto>(id);
        }

        public MedicationBririrenReasonDto GetMedicationBririrenReason(Guid id)
        {
            return GetMedicationItem<ListMedicationBRIRIRENReason, MedicationBririrenReasonDto>(id);
        }

        public MedicationFrequencyDto FindMedicationFrequency(string name)
        {
            // A null name matches the one frequency whose Name is null, if there is one, because
            // the names were de-duplicated first.
            var item = GetMedicationFrequencies()?.SingleOrDefault(x => x.Name == name);

            if (item == null)
            {
                item = new MedicationFrequencyDto() { Name = name };
            }

            return item;
        }

        public IEnumerable<MedicationActionDto> GetMedicationActions()
        {
            return GetMedicationList<ListMedicationAction, MedicationActionDto>();
        }

        private TResult GetMedicationUnitItem<TResult>(Guid id, bool? excludeImperialUnits = null)
            where TResult : ListItemBase
        {
            // The id is passed through the same imperial-unit filter, so an imperial unit id
            // yields null whenever exclusion applies.
            var items = GetMedicationUnitList<TResult>(id, null, excludeImperialUnits);
            return items?.FirstOrDefault(x => x.Id == id);
        }

        private IEnumerable<TResult> GetMedicationUnitList<TResult>(Guid? id = null, string name = null,
            bool? excludeImperialUnits = null)
        {
            // The results are materialised with ToList inside the using block because the context
            // is disposed when the block ends.
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(ListMedicationRepository)))
            {
                var qualifier = new FluentDynamicQualifier();
                // The starting value is the opposite of the setting's default. An explicit
                // argument overrides it; otherwise it is replaced by the current user's setting,
                // but only when user settings initialise successfully.
                var exclude = !cyviRix.Prm.BusinessObject.OtherSettings.AllowImperialUnitsInPrescription.DefaultValue;
                if (excludeImperialUnits.HasValue)
                    exclude = excludeImperialUnits.Value;
                else if (_userSettingsRepository.Init(_currentUserContext.CurrentUser.UserId))
                {
                    exclude = !_userSettingsRepository.GetOtherSettings<bool>(OtherSettings
                        .AllowImperialUnitsInPrescription);
                }

                if (exclude)
                {
                    // A lookup by an imperial id returns an empty list at once, without querying
                    // the database.
                    if (id.HasValue && ListMedicationUnit.ImperialUnits.Contains(id.Value))
                        return Enumerable.Empty<TResult>();

                    // Other lookups add a NOT IN condition on the unit Uid; GetMedListFetchSpec
                    // then appends its own conditions to this qualifier.
                    qualifier.AppendNotInCondition(nameof(ListMedicationUnit.MedicationUnitUid),
                        ListMedicationUnit.ImperialUnits);
                }

                var fetchSpec = GetMedListFetchSpec<ListMedicationUnit>(id, name, qualifier);

                return context.GetObjects(fetchSpec)
                    .MapType<TResult>()
                    .ToList();
            }
        }
        private IEnumerable<TResult> GetMedicationList<TSource, TResult>(Guid? id = null, string name = null)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(ListMedicationRepository)))
            {
                var fetchSpec = GetMedListFetchSpec<TSource>(id, name);

                return context.GetObjects(fetchSpec)
                    .MapType<TResult>()
                    .ToList();
            }
        }

        private static FetchSpecification GetMedListFetchSpec<T>(Guid? id = null, string name = null, FluentDynamicQualifier startingQualifier = null)
        {
            // The entity map decides which optional filters and which ordering apply, so one
            // builder works for list types whose columns differ.
            var entityMap = ObjectContext.EntityMapFactory.GetMap(typeof(T));

            // A qualifier passed in is extended in place instead of being copied.
            var qualifier = startingQualifier ?? new FluentDynamicQualifier();
            PropertyComparer[] orderBy = null;

            // Only entities with an Inactive column are restricted to active rows; lists without
            // that column return every row.
            if (entityMap.HasColumn(nameof(FacilityBase.Inactive)))
                qualifier.AppendCondition(nameof(FacilityBase.Inactive), false);

            if (id.HasValue)
                qualifier.AppendCondition(entityMap.PrimaryKeyColumn, id);

            // nameof is used only to get the column string "Name"; the condition applies to
            // whatever entity T is.
            if (name != null)
                qualifier.AppendCondition(nameof(ListMedicationRoute.Name), name);

            // Entities without a DisplayOrder column are fetched with a null sort ordering, so
            // their order is not set by this code.
            if (entityMap.HasColumn(nameof(FacilityBase.DisplayOrder)))
                orderBy = new[] { new PropertyComparer(nameof(FacilityBase.DisplayOrder), SortDirection.Ascending), };

            var fetchSpec = new FetchSpecification(entityMap)
            {
                Qualifier = qualifier.Qualifier,
                SortOrderings = orderBy
            };

            return fetchSpec;
        }
        private TResult GetMedicationItem<TSource, TResult>(Guid id)
            where TResult : ListItemBase
        {
            var items = GetMedicationList<TSource, TResult>(id);
            // The query already filters on the primary key; this returns the first mapped match,
            // or null when no row has that id.
            return items?.FirstOrDefault(x => x.Id == id);
        }
    }
}
