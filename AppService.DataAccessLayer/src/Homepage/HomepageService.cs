/*
 * Assembles the homepage configuration from the repository's tab list, and adds or removes
 * favorite menu items in the current user's homepage settings. GetConfig takes the group id and
 * name from the first tab and leaves them unset when there are no tabs. Add and remove share one
 * routine. It reads the user's favorites, picks the report or menu item array by type, builds a
 * new array and writes it back through the setting repository. Favorites are matched by the pair
 * of parent id and id.
 */
using System;
using System.Linq;
using AppService.Core.Models.Models;
using AppService.Core.Models.Settings;
using AppService.Core.Repositories.Homepage;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Homepage;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;

namespace AppService.DataAccessLayer.Homepage
{
    public class HomepageService : IHomepageService
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IHomepageRepository _homepageRepository;
        private readonly ISettingRepository _settingRepository;

        public HomepageService(ICurrentUserContext currentUserContext, IHomepageRepository homepageRepository,ISettingRepository settingRepository)
        {
            _currentUserContext = currentUserContext;
            _homepageRepository = homepageRepository;
            _settingRepository = settingRepository;
        }

        public HPConfigurationDto GetConfig()
        {
            var hpConfig = new HPConfigurationDto();
            var tabs = _homepageRepository.GetConfig();
            hpConfig.TabConfigurationList = tabs;

            // Every tab list the repository returns comes from a single group, so the first tab's
            // group id and name describe the whole list.
            if (tabs.Count()> 0)
            {
                var firstTab = tabs.First();
                hpConfig.GroupUIConfigurationUid = firstTab.GroupUIConfigurationId;
                hpConfig.Name = firstTab.GroupName;
            }

            return hpConfig;
        }

        public CommandResult<AngularHomepageFavoritesDto> AddFavorite(AngularHomepageFavoriteMenuItemDto favoriteDto,
            MenuItemType menuItemType = MenuItemType.MenuItem)
        {
            return ManageFavorites(favoriteDto, menuItemType);
        }

        public  CommandResult<AngularHomepageFavoritesDto> RemoveFavorite(AngularHomepageFavoriteMenuItemDto favoriteDto,
            MenuItemType menuItemType = MenuItemType.MenuItem)
        {
            return ManageFavorites(favoriteDto, menuItemType, false);
        }
        private CommandResult<AngularHomepageFavoritesDto> ManageFavorites(AngularHomepageFavoriteMenuItemDto favoriteDto,
            MenuItemType menuItemType = MenuItemType.MenuItem, bool isAdd = true)
        {

            var hpSettings = this._settingRepository.GetUserSettings(_currentUserContext.CurrentUser.UserId,true);
            // When the user has no Angular homepage settings, a fresh favorites object is used, so
            // the first add creates the favorites.
            var favoritesDto = hpSettings.AngularHomepageSettings?.Favorites ?? new AngularHomepageFavoritesDto();

            var favoriteArray = this.GetFavoriteArrayByType(favoritesDto, menuItemType);

            if (favoriteArray == null)
            {
                // A missing array becomes a one-item array on add or an empty array on remove.
                favoriteArray = isAdd ?  new[] { favoriteDto } : new AngularHomepageFavoriteMenuItemDto[] { };
            }
            else if (isAdd)
            {
                // If an item with the same parent id and id is already present, the array is left
                // as is, so duplicates are never stored; the settings are still saved.
                if (!favoriteArray.Any(x => x.ParentId == favoriteDto.ParentId && x.Id == favoriteDto.Id))
                {
                    favoriteArray = favoriteArray.Concat(new AngularHomepageFavoriteMenuItemDto[] {favoriteDto})
                        .ToArray();
                }
            }
            else
            {
                // Keeps every item that differs in parent id or id. Removing an item that is
                // absent leaves the array unchanged apart from the save.
                favoriteArray = favoriteArray
                    .Where(x => x.ParentId != favoriteDto.ParentId || x.Id != favoriteDto.Id).ToArray();
            }

            // The new array goes back into the same slot it was read from before the favorites are
            // saved.
            UpdateFavoriteArray(favoritesDto, menuItemType, favoriteArray);
            _settingRepository.UpdateAngularHomepageFavorites(favoritesDto);
           
            // Returns the updated favorites, converted to a command result.
            return favoritesDto;
        }

        private AngularHomepageFavoriteMenuItemDto[] GetFavoriteArrayByType(AngularHomepageFavoritesDto favoritesDto, MenuItemType menuItemType)
        {
            // Only Report selects the report items; every other type uses the menu items.
            if (menuItemType == MenuItemType.Report)
            {
                return favoritesDto.ReportMenuItems;
            }

            return favoritesDto.MenuItems;
        }

        private void UpdateFavoriteArray(AngularHomepageFavoritesDto favoritesDto, MenuItemType menuItemType,
            AngularHomepageFavoriteMenuItemDto[] favoritesArray)
        {
            if (menuItemType == MenuItemType.Report)
            {
                favoritesDto.ReportMenuItems = favoritesArray;
            }
            else
            {
                favoritesDto.MenuItems = favoritesArray;
            }
        }
    }
}
