namespace cyviRix.Framework.Reporting
{
    /// <summary>
    /// An object a workflow log is about (e.g. a superbill); a log holds each one once.
    /// </summary>
    public interface IWorkflowLogMetadata
    {
        bool Equals(IWorkflowLogMetadata other);

        string ToMetadataStepText();
    }
}
