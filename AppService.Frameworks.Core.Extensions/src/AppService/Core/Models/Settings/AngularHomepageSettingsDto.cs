namespace AppService.Core.Models.Settings
{
    /// <summary>
    /// The user's home-page settings (stored under the AngularHomepage setting).
    /// </summary>
    public partial class AngularHomepageSettingsDto
    {
        public AngularHomepageFavoritesDto Favorites { get; set; }
    }
}
