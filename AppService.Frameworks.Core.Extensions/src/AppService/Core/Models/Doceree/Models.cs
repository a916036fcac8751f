/*
 * Holds one ad placement's settings; its timing values are plain ints with no unit fixed by the
 * type.
 */
namespace AppService.Core.Models.Doceree
{
    public partial class DocereeResponseDto
    {
        public int AdBannerRerunSeconds { get; set; }
        public string Code { get; set; }
        public int DurationTimeout { get; set; }
        public string PlacementId { get; set; }
    }
}
