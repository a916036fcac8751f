namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    internal class SendDocumentManagementDocumentsConfiguration : ISendDocumentManagementDocumentsConfiguration
    {
        string _faxNumberPrefix;
        bool _requireDisclosureReason;
        bool _abortOnError;

        /// <summary>
        /// The number to dial to access an out side line
        /// </summary>
        public string FaxNumberPrefix
        {
            get { return _faxNumberPrefix; }
        }
        /// <summary>
        /// If true must select a disclosure reason
        /// </summary>
        public bool RequireDisclosureReason
        {
            get { return _requireDisclosureReason; }
        }
        /// <summary>
        /// If true any error will abort the process and not move to the next document
        /// </summary>
        public bool AbortOnError
        {
            get { return _abortOnError; }
        }
        /// <summary>
        /// Loads the configuration values
        /// </summary>
        /// <param name="requireDisclosureReason"></param>
        /// <param name="abortOnError"></param>
        public void Load(bool requireDisclosureReason, bool abortOnError)
        {
            // The prefix is always reset to empty here. Load takes no value for it.
            _faxNumberPrefix = string.Empty;
            _requireDisclosureReason = requireDisclosureReason;
            _abortOnError = abortOnError;
        }
    }
}
