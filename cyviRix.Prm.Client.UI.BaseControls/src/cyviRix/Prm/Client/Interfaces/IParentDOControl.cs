using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// The interface that must be implemented by all panel controls that require data to be
    /// returned in string format.  Implemented typically by PrmScrollData, PrmDetailData etc
    /// </summary>
    public interface IParentDOControl : IPrmControl, IControlLoadSave
    {
        #region Methods
        /// <summary>
        /// Initial load data.
        /// </summary>
        void LoadDataString(string strData);
        /// <summary>
        /// Save string data
        /// </summary>
        bool SaveDataString(bool bBypassRequiredCheck, out string strData);
        /// <summary>
        /// Save empty data
        /// </summary>
        bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData);
        /// <summary>
        /// Clear's all data
        /// </summary>
        void ClearData();
        /// <summary>
        /// Validates that all required controls that have values are complete.  Any changed values
        /// on a control are considered valid.  Returns true or false if pass or fail
        /// </summary>
        /// <param name="container">The container to validate, normally "this"</param>
        bool ValidateRequiredInContainer(Control container);
        /// <summary>
        /// Validates that all required controls that have values are complete.  Any changed values
        /// on a control are considered valid.  Returns true or false if pass or fail
        /// </summary>
        bool ValidateRequired();
        #endregion
    }
}
