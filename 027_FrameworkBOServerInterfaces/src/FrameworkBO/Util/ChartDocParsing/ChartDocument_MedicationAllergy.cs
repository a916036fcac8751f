using System;
using Neo.Core;

namespace FrameworkBO.Util.ChartDocParsing
{
    public class ChartDocument_MedicationAllergy
    {
        public string Description { get; set; }
        public DateTime? OnsetDate { get; set; }
        public NeoDate ResolvedDate { get; set; }
    }
}
