/*
 * A class without members, so an instance carries no diagnostic data.
 */
namespace cyviRix.FrameworkBO.DravaTo.Polling
{
    public class DiagnosticDetails
    {
    }
}
