/*
 * Declares find control transfer types. Several classes are empty here and take their members from
 * their other partial declarations. The rest carry export and import payloads as XML text, a set
 * of exported items with a zip, a file's bytes with its name, and a success flag for behaviour
 * changes.
 */
using System.Collections;

namespace AppService.Core.Models.FindControl
{
    public partial class CompressionFile
    {
        public byte[] Data { get; set; }
        public string FileName { get; set; }
    }

    public partial class FindControlBehaviorConfigDto
    {
    }

    public partial class FindControlBehaviorConfigResultDto
    {
        /// <summary>
        /// IsSuccessful pairs with the Message of the same result type.
        /// </summary>
        public bool IsSuccessful { get; set; }
    }

    public partial class FindControlColumnsConfigDto
    {
    }

    public partial class FindControlDeleteItemResultDto
    {
    }

    public partial class FindControlExportAllDto
    {
        public string Xml { get; set; }
    }

    public partial class FindControlExportAllRequestDto
    {
        /// <summary>
        /// Only when true are system items part of the export; the same flag is on
        /// FindControlExportItemsRequestDto.
        /// </summary>
        public bool IncludeSystemItems { get; set; }
    }

    public partial class FindControlExportItemDto
    {
        public string DefaultFilename { get; set; }
        public string Xml { get; set; }
    }

    public partial class FindControlExportItemsDto
    {
        /// <summary>
        /// Each exported item keeps its own XML and default file name beside the combined Zip,
        /// which is a string, not the byte array CompressionFile uses.
        /// </summary>
        public FindControlExportItemDto[] Items { get; set; }
        public string Zip { get; set; }
    }

    public partial class FindControlExportItemsRequestDto
    {
        public bool IncludeSystemItems { get; set; }
        /// <summary>
        /// ItemIds picks the items to export by their Guid ids.
        /// </summary>
        public global::System.Collections.Generic.List<global::System.Guid> ItemIds { get; set; }
    }

    public partial class FindControlImportItemsRequestDto
    {
        public string Xml { get; set; }
    }

    public partial class FindControlInitDto
    {
    }

    public partial class FindControlResultDto
    {
    }

    public partial class FindControlSearchDto
    {
    }

    public partial class FindControlSystemPermissionsDto
    {
    }

    public partial class FindControlUserBehaviorDto
    {
        /// <summary>
        /// A user's behaviour holds only that user's own column choices.
        /// </summary>
        public FindControlUserColumnsConfigDto ColumnsConfig { get; set; }
    }

    public partial class FindControlUserColumnsConfigDto
    {
    }

    public partial class FindControlValidationConfigDto
    {
    }

    public partial class FindControlValidationRulesDto
    {
    }

    public partial class ObjectIncludedInStructure
    {
    }
}
