/*
 * An enum with one member, PracticeSettingsUid, whose value is zero.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron
{
    public enum PracticeSettingsField
    {
        PracticeSettingsUid
    }
}
