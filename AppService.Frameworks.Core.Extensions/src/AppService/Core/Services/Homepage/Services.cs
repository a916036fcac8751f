/*
 * Declares homepage configuration and favorite management. AddFavorite and RemoveFavorite default
 * to MenuItemType.MenuItem and return an AngularHomepageFavoritesDto in a CommandResult.
 */
using AppService.Core.Models.Models;
using AppService.Core.Models.Settings;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Homepage
{
    public interface IHomepageService
    {
        HPConfigurationDto GetConfig();
        CommandResult<AngularHomepageFavoritesDto> AddFavorite(AngularHomepageFavoriteMenuItemDto favoriteDto, MenuItemType menuItemType = MenuItemType.MenuItem);
        CommandResult<AngularHomepageFavoritesDto> RemoveFavorite(AngularHomepageFavoriteMenuItemDto favoriteDto, MenuItemType menuItemType = MenuItemType.MenuItem);
    }
}
