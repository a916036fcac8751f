 
/*
 * Configuration for sending documents: a fax number prefix, two flags, and Load, which takes
 * values matching those flags.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{ 
    public interface ISendDocumentManagementDocumentsConfiguration
    { 
        string FaxNumberPrefix { get; }

        bool RequireDisclosureReason { get; }

        bool AbortOnError { get; }

        void Load(bool requireDisclosureReason, bool abortOnError);
    }
}
