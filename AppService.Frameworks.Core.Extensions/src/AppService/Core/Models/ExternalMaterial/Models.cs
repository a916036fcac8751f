namespace AppService.Core.Models.ExternalMaterial
{
    public partial class ExternalMaterialSettingsDto
    {
        public System.Collections.Generic.List<ExternalMaterialDto> Materials { get; set; } = new System.Collections.Generic.List<ExternalMaterialDto>();
    }

    /// <summary>An active external material source of the version, and whether the user has viewed it.</summary>
    public partial class ExternalMaterialDto
    {
        public System.Guid Id { get; set; }
        public string Category { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public System.DateTime? PublishedDate { get; set; }
        public bool IsViewed { get; set; }
    }
}
