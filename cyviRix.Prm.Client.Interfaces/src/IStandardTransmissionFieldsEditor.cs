using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Interface for a couple of methods needed by control that shows standard and client specific configuration settings.
    /// </summary>
    public interface IStandardTransmissionFieldsEditor
    {
        /// <summary>
        /// Identifies which transmission this editor configures.
        /// </summary>
        string TransmissionType { get; }

        /// <summary>
        /// Sets any default values for the transmissionDocumentType defaults to the passed in transmission configuration.
        /// </summary>
        /// <param name="transmissionConfig"></param>
        void ConfigureNewTransmissionSettings(TransmissionConfiguration transmissionConfig);

        /// <summary>
        /// Optionally sets up the the document types for each transmission control and copies values for edited controls to the passed in transmission configuration.
        /// </summary>
        /// <param name="transmissionConfig"></param>
        /// <param name="bBypassRequiredCheck"></param>
        bool ConfigureTransmissionSettings(TransmissionConfiguration transmissionConfig, bool bBypassRequiredCheck);
    }
}
