using System;

namespace cyviRix.FrameworkBO.Services.Financials.Models
{
    public class EmedixTransactionPortalConnectionMode
    {
        public bool IsClaim { get; set; }
        public bool IsStatement { get; set; }
        public string Type { get; set; }
        public Guid Uid { get; set; }
    }
}
