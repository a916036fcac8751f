/*
 * One vaccine forecast: CVX description, family code, and past-due and recommended dates kept as
 * strings.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink
{
    public class ForecastDetail
    {
        public string cvxCodeDesc { get; set; }
        public string familyCode { get; set; }
        public string parsedPastDueDate { get; set; }
        public string parsedRecommendedDate { get; set; }
    }
}
