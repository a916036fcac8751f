/*
 * Presenter contract: Initialize binds the presenter to a view, and ReleaseView lets it go.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.Presentation
{
    internal interface ISendDocumentsPresenter
    {
        void Initialize(ISendDocumentsView view, bool requireDisclosureReason);
        void ReleaseView();
    }
}
