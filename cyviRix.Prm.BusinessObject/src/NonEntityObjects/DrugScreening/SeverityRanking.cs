/*
 * Pairs a severity name with a short description and a NormalizedSeverityLevel, for ranking
 * lookups.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening
{
    public class SeverityRanking
    {
        public string Severity { get; set; }
        public string ShortDescription { get; set; }
        public NormalizedSeverityLevel NormalizedSeverity { get; set; }
    }
}
