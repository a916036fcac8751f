namespace AppService.Core.Models.FindControl
{
    public partial class FindControlInitDto
    {
        /// <summary>Items are exported in the generic XML format rather than the business object's own.</summary>
        public bool UseGenericOutputFormat { get; set; }

        public FindControlColumnsConfigDto ColumnsConfig { get; set; }
    }

    public partial class FindControlColumnsConfigDto
    {
        /// <summary>The column whose value names an item (the export's file name).</summary>
        public string PrimaryDisplayName { get; set; }
    }
}
