/*
 * Declares a Run entry point whose onlyPriority flag defaults to false, the same as the inbound
 * runner.
 */
namespace FrameworkBO.Server.Interfaces.DravaTo
{
    public interface IPremiumPatientPortalPriorityTaskJobRunner
    {
        void Run(bool onlyPriority = false);
    }    
}
