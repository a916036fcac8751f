using AppService.Core.Models.Models;
using AppService.Core.Models.Settings;
using AppService.Core.Services.Homepage;
using System.Web.Http;

namespace AppService.WebApi.Controllers.Homepage
{
    /// <summary>
    /// Per-user homepage configuration: favorites and recent menu items.
    /// </summary>
    [RoutePrefix("api/v1/homepage")]
    public class HomepageController : PrmControllerBase
    {   
        private IHomepageService _homepageService;

        public HomepageController(IHomepageService homepageService)
        {          
            _homepageService = homepageService;
        }

        /// <summary>
        /// This enpoint will return the configuration for the homepage, it will include the favorites and recent menu itmes
        /// </summary>
        [HttpGet()]
        [Route("config")]
        public IHttpActionResult GetConfig()
        {
            var queryConfigResultDto = _homepageService.GetConfig();

            return Ok(queryConfigResultDto);
        }

        /// <summary>
        /// This endpoint will add/pin a menu item to the rest of the list.
        /// After execution, this endpoint will provide the full Favorties object.
        /// </summary>
        /// <param name="favoriteDto"></param>
        /// <param name="menuItemType"></param>
        [HttpPost]
        [Route("add-favorite")]
        public IHttpActionResult AddFavorite([FromBody]AngularHomepageFavoriteMenuItemDto favoriteDto, [FromUri]MenuItemType menuItemType = MenuItemType.Angular)
        {
            var homepageFavoritesDto = HandleWithValidationActionResult(() => _homepageService.AddFavorite(favoriteDto, menuItemType));
            return homepageFavoritesDto;
        }

        /// <summary>
        /// Removes the favortie based on the DTO passed in as a payload. 
        /// After execution, this endpoint will provide the full Favorties object.
        /// </summary>
        /// <param name="favoriteDto"></param>
        /// <param name="menuItemType"></param>
        [HttpPost]
        [Route("remove-favorite")]
        public IHttpActionResult RemoveFavorite([FromBody]AngularHomepageFavoriteMenuItemDto favoriteDto, [FromUri]MenuItemType menuItemType = MenuItemType.Angular)
        {          
            var homepageFavoritesDto = HandleWithValidationActionResult(() => _homepageService.RemoveFavorite(favoriteDto, menuItemType));            

            return homepageFavoritesDto;
        }
    }
}
