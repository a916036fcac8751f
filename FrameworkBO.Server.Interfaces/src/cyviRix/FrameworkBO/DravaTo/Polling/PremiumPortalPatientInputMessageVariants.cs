/*
 * The kinds of patient input message: a driver's license or an insurance card.
 */
namespace cyviRix.FrameworkBO.DravaTo.Polling
{
    public enum PremiumPortalPatientInputMessageVariants
    {
        DriversLicense,
        InsuranceCard
    }
}
