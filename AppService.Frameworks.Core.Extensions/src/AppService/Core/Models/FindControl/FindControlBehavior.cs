using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FindControl
{
    /// <summary>What the web client needs to show a find control: its behaviour and its columns.</summary>
    public partial class FindControlInitDto
    {
        public short AllowDelete { get; set; }
        public bool AllowExport { get; set; }
        public bool AllowImport { get; set; }
        public bool AllowMaintenance { get; set; }
        public bool AllowNew { get; set; }
        public bool HasSecurity { get; set; }
        public string Id { get; set; }
        public int MaxRows { get; set; }
        public int MinimumSearchCharacters { get; set; }
        public string Name { get; set; }
        public short Prepopulate { get; set; }
        /// <summary>The columns a search must be given a value for.</summary>
        public List<string> RequiredSearchParameters { get; set; }
    }

    /// <summary>
    /// The columns of a find control: stored as JSON in the behaviour's ColumnsConfig, or read from the Columns XML of its
    /// find table (the desktop's find: GuidColumn, NameColumn, ExternalIdColumn, InactiveColumn, SortOrder, column elements).
    /// </summary>
    public partial class FindControlColumnsConfigDto
    {
        public List<FindControlColumnDto> Columns { get; set; } = new List<FindControlColumnDto>();
        public string ExternalIdColumn { get; set; }
        public string InactiveColumn { get; set; }
        public string PrimaryKey { get; set; }
        /// <summary>The columns a search text is looked for in; none means the primary display and external id columns.</summary>
        public List<string> SearchColumns { get; set; } = new List<string>();
        public string SortOrder { get; set; }
    }

    public partial class FindControlColumnDto
    {
        public string Caption { get; set; }
        public string DataType { get; set; }
        public int DisplayOrder { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int? Width { get; set; }
    }

    /// <summary>A user's own choice of a find control's columns (shown, width, order).</summary>
    public partial class FindControlUserColumnsConfigDto
    {
        public List<FindControlColumnDto> Columns { get; set; } = new List<FindControlColumnDto>();
    }

    public partial class FindControlSearchDto
    {
        public bool IncludeInactive { get; set; }
    }

    public partial class FindControlResultDto
    {
        public List<FindControlColumnDto> Columns { get; set; }
        /// <summary>True when more rows matched than the find control's MaxRows let through.</summary>
        public bool IsLimited { get; set; }
    }

    public partial class FindControlDeleteItemResultDto
    {
        public bool IsAllowed { get; set; }
        public bool IsDone { get; set; }
        public Guid ItemId { get; set; }
        public string Message { get; set; }
    }

    /// <summary>The settings of a find control's behaviour an administrator changes.</summary>
    public partial class FindControlBehaviorConfigDto
    {
        public short AllowDelete { get; set; }
        public bool AllowExport { get; set; }
        public bool AllowImport { get; set; }
        public bool AllowMaintenance { get; set; }
        public bool AllowNew { get; set; }
        public bool BeginningWildcard { get; set; }
        public FindControlColumnsConfigDto ColumnsConfig { get; set; }
        public bool EndingWildcard { get; set; }
        public string Id { get; set; }
        public int MaxRows { get; set; }
        public int MinimumSearchCharacters { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public short Prepopulate { get; set; }
        public bool ShowInListEditor { get; set; }
    }

    public partial class FindControlBehaviorConfigResultDto
    {
        public string Message { get; set; }
    }
}
