using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.Surescripts.RFS
{
    /// <summary>Shared pieces of the Surescripts real-time formulary (RFS) screens.</summary>
    public static class SurescriptsCommonRFS
    {
        /// <summary>
        /// The coverage factors of the older (eligibility based) formulary for the drug under the patient's
        /// eligibility, as HTML - from the drug's formulary row the context holds (ViewFindDispensable); null
        /// without eligibility or row.
        /// </summary>
        public static string GetOldCoverageFactors(PatienteRxEligibility pex, int medId)
        {
            if (pex == null)
                return null;
            ViewFindDispensable drug = new ViewFindDispensableFactory(pex.Context).FindFirst("MEDID = {0}", medId);
            return drug == null ? null : drug.HTMLFormularyCoverageFactors(pex);
        }
    }
}
