/*
 * Exposes one parameterless Run call that takes no input and returns no value.
 */
namespace FrameworkBO.Server.Interfaces.AiDocumentLinking
{
    public interface IAidlDocumentLinkingJobRunner
    {
        void Run();
    }
}
