/*
 * Calling host application, numbered 1 to 5; zero matches no member.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum HostApplication
    {
        Plus = 1,
        SolutionSeries = 2,
        PracticePartner = 3,
        Medisoft = 4,
        Lytec = 5
    }
}
