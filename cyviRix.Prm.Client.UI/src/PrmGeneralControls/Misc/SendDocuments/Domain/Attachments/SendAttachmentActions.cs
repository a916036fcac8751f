/*
 * Bundles the six attachment send actions into one object so a single dependency can supply all of
 * them: print, fax, save to file, save to folder, direct email and secure message. Each action is
 * supplied once through the constructor and returned unchanged by a read-only property. The set
 * therefore stays fixed for the object's lifetime.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    /// <summary>
    /// There is no logic here beyond storing and returning the injected actions. Changing an action
    /// means changing what is passed to the constructor.
    /// </summary>
    internal class SendAttachmentActions : ISendAttachmentActions
    {
        readonly IPrintAttachmentAction _printAttachmentAction;
        readonly IFaxAttachmentAction _faxAttachmentAction;
        readonly ISaveToFileAttachmentAction _saveToFileAttachmentAction;
        readonly IDirectEmailAttachmentAction _directEmailAttachmentAction;
        readonly ISaveToFolderAttachmentAction _saveToFolderAttachmentAction;
        readonly ISecureMessageAttachmentAction _secureMessageAttachmentAction;

        /// <summary>
        /// Arguments are not checked for null, so a missing action shows up only when a caller uses
        /// the matching property.
        /// </summary>
        public SendAttachmentActions(IPrintAttachmentAction printAttachmentAction, IFaxAttachmentAction faxAttachmentAction,
            ISaveToFileAttachmentAction saveToFileAttachmentAction, IDirectEmailAttachmentAction directEmailAttachmentAction, 
            ISaveToFolderAttachmentAction saveToFolderAttachmentAction, ISecureMessageAttachmentAction secureMessageAttachmentAction)
        {
            _printAttachmentAction = printAttachmentAction;
            _faxAttachmentAction = faxAttachmentAction;
            _saveToFileAttachmentAction = saveToFileAttachmentAction;
            _directEmailAttachmentAction = directEmailAttachmentAction;
            _saveToFolderAttachmentAction = saveToFolderAttachmentAction;
            _secureMessageAttachmentAction = secureMessageAttachmentAction;
        }

        public IPrintAttachmentAction PrintAttachmentAction
        {
            get { return _printAttachmentAction; }
        }

        public IFaxAttachmentAction FaxAttachmentAction
        {
            get { return _faxAttachmentAction; }
        }

        public ISaveToFileAttachmentAction SaveToFileAttachmentAction
        {
            get { return _saveToFileAttachmentAction; }
        }

        public ISaveToFolderAttachmentAction SaveToFolderAttachmentAction
        {
            get { return _saveToFolderAttachmentAction; }
        }

        public IDirectEmailAttachmentAction DirectEmailAttachmentAction
        {
            get { return _directEmailAttachmentAction; }
        }

        public ISecureMessageAttachmentAction SecureMessageAttachmentAction
        {
            get { return _secureMessageAttachmentAction; }
        }
    }
}
