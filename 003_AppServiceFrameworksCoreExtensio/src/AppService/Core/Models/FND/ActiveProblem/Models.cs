using System;

namespace AppService.Core.Models.FND.ActiveProblem
{
    public partial class ActiveProblemDeleteItemDto
    {
    }

    public partial class ActiveProblemDto
    {
    }

    public partial class ActiveProblemImoIplCleanupDto
    {
    }

    public partial class ActiveProblemImoIplDto
    {
    }

    public partial class ActiveProblemItemDto
    {
    }

    public partial class ActiveProblemItemToReplaceDto
    {
    }

    public partial class GetProblemImoIplOptionsDto
    {
        public bool ConfigShowCleanupBanner { get; set; }
        public Guid[] DstConfigIds { get; set; }
        public Guid FilterId { get; set; }
        public bool InFND { get; set; }
    }
}
