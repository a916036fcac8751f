/*
 * Resolves the homepage tab layout for the current user by trying three sources in order. First
 * comes a homepage-type UI configuration group linked to the user, then the homepage configuration
 * named in the user's settings, then the system default. Each source resolves to one group uid
 * whose linked tab configurations are loaded, sorted by display order and mapped to tab DTOs. The
 * first source that yields at least one tab wins, and an empty list falls through to the next. All
 * lookups share the single object context opened in GetConfig.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Models;
using AppService.Core.Repositories.Homepage;
using AppService.Core.Services.Users;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace AppService.DataAccessLayer.Homepage
{
    public class HomepageRepository : IHomepageRepository
    {
        readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;

        public HomepageRepository(IAppServerDbContext dbContextProvider,ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Maps each group-to-configuration link to a tab DTO. Tab fields come from the linked
        /// configuration and group fields from the group, and the input order is kept.
        /// </summary>
        List<HPTabConfigurationDto> CreateTabs(IEnumerable<RelUIConfigurationGroupUIConfiguration> rawTabs)
        {
            var tabs = new List<HPTabConfigurationDto>();
            foreach (var tab in rawTabs)
            {
                var tabName = tab.UIConfiguration.Name;
                var tabId = tab.UIConfiguration.UIConfigurationUid;
                var sectionUid = tab.UIConfiguration.UIConfigurationDataTypeUid;
                var groupId = tab.GroupUIConfigurationUid;
                var groupName = tab.GroupUIConfiguration.Name;

                var hpTab = new HPTabConfigurationDto(sectionUid, tabName, tabId, groupId, groupName);

                tabs.Add(hpTab);
            }

            return tabs;
        }

        /// <summary>
        /// Loads the user by PersonUid with the Settings large property included. When no user
        /// matches it throws, which aborts GetConfig instead of falling back to the default
        /// configuration.
        /// </summary>
        UserPRM GetUserPRM(ObjectContext oc, Guid userId)
        {
            
            var userQ = new DynamicQualifier();
            userQ.AppendCondition("PersonUid", userId);

            var usrSpec = new FetchSpecification(typeof(UserPRM))
            {
                Qualifier = userQ.Qualifer,
                IncludeLargeProperties = new string[] {"Settings"}
            };

            var user = oc.GetObject<UserPRM>(usrSpec);

            if (user == null)
            {
                throw new Exception($"User with PersonUid={userId} does not exist!");
            }

            return user;
        }

        RelUserPRMGroupUIConfiguration GetRelUserPrmGroupUiConfiguration(ObjectContext oc, Guid userId)
        {
            var relGrpQ = new DynamicQualifier();
            relGrpQ.AppendCondition("UserUid", userId);
            var relGrpSpec = new FetchSpecification(typeof(RelUserPRMGroupUIConfiguration)) {Qualifier = relGrpQ.Qualifer};

            // Of the user's group links, only the first whose group has the homepage data type is
            // used; any others are ignored.
            return oc.GetObjects<RelUserPRMGroupUIConfiguration>(relGrpSpec).FirstOrDefault(relUserPrmGroupUiConfig=>relUserPrmGroupUiConfig.GroupUIConfiguration.UIConfigurationDataTypeUid==SystemGuid.UIConfigurationDataTypeHomepage);

        }

        List<HPTabConfigurationDto> GetTabs(ObjectContext oc, Guid groupUIConfigurationUid)
        {
            var rawTabs = new RelUIConfigurationGroupUIConfigurationFactory(oc).Find("GroupUIConfigurationUid={0}", groupUIConfigurationUid);
            // A null or empty result becomes an empty list, which tells GetConfig to try the next
            // source.
            if (rawTabs == null || rawTabs.Count < 1)
            {
                return new List<HPTabConfigurationDto>();
            }

            // Sorting by DisplayOrder before mapping fixes the order of tabs in the returned list.
            rawTabs.Sort(new PropertyComparer("DisplayOrder"));
            return CreateTabs(rawTabs);
        }

        List<HPTabConfigurationDto> GetConfigForUserPrm(ObjectContext oc, Guid userId)
        {
            var groupRel = GetRelUserPrmGroupUiConfiguration(oc, userId);
            if (groupRel == null)
            {
                return new List<HPTabConfigurationDto>();
            }

            var groupUIConfigurationUid = groupRel.GroupUIConfigurationUid;
            return GetTabs(oc, groupUIConfigurationUid);
        }

        List<HPTabConfigurationDto> GetConfigFromUserSettings(ObjectContext oc, Guid userId)
        {
            var user = GetUserPRM(oc,userId);
            // A user without a UserSetting contributes no tabs, so GetConfig moves on to the
            // default.
            if (user.UserSetting == null)
            {
                return new List<HPTabConfigurationDto>();
            }

            var homepageConfigurationUid = user.UserSetting.HomepageConfigurationUid;
            return GetTabs(oc, homepageConfigurationUid);
        }

        List<HPTabConfigurationDto> GetDefaultConfig(ObjectContext oc)
        {
            // Last fallback; the result can still be empty if the default group has no linked
            // tabs.
            return GetTabs(oc, SystemGuid.DefaultHomepageConfiguration);
        }

        public List<HPTabConfigurationDto> GetConfig()
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("HomepageService.GetConfig"))
            {
                var userId = _currentUserContext.CurrentUser.UserId;
                var userForPrm = GetConfigForUserPrm(oc, userId);
                // For example, if the user's linked group has 0 tabs but the settings name a group
                // with 3, those 3 tabs are returned.
                if (userForPrm.Count > 0)
                {
                    return userForPrm;
                }

                var userForSettings = GetConfigFromUserSettings(oc, userId);
                if (userForSettings.Count > 0)
                {
                    return userForSettings;
                }

                return GetDefaultConfig(oc);
            }
        }
    }
}
