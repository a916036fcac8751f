using System.Web.UI;
using System.Windows.Forms;
using cyviRix.Framework.BusinessObject;
using cyviRix.Framework.Functional;
using cyviRix.Framework.Logging;
using cyviRix.Framework.UI;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.ExternalWrapper;
using cyviRix.Prm.Client.Functional;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Properties;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Utility.MiscUtility;
using Prm.Client.Functional.DicomUtility;
using Prm.Client.Functional.DicomUtility.Models.Imaging;
using cyviRix.Prm.Client.UI.UserControls.FileDisplay;
using cyviRix.Prm.Services.Imaging;
using cyviRix.Prm.Services.Visit;
using NdmUtils.Logging;
using System.ServiceModel;
using cyviRix.Prm.Client.Functional.StructuredDataEntryUtility;
using HtmlSanitization;
using cyviRix.Prm.Client.UI.Dialogs;
using System.ServiceModel.Channels;
using cyviRix.Framework;
using cyviRix.Prm.Services.DataDocStructure;
using PRM_Client;
using cyviRix.Prm.BusinessObject.Exceptions;
using cyviRix.Framework.Formats.Conversion;

namespace cyviRix.Prm.Client.UI.Attachments
{
    public partial class ControlAttachmentViewer
    {
        /// <summary>
        /// Shared logger taken from the framework logging setup, not one created per class.
        /// </summary>
        protected static log4net.ILog logger = Framework.Util.Logging.MyLogger;
        #region Class Level Declaration
        /// <summary>
        /// Callback signature that takes the name of the attachment whose background load status is
        /// reported.
        /// </summary>
        protected delegate void UpdateBackgroundLoadStatusDelegate(string attachmentName);
        /// <summary>
        /// Callback signature that takes the read-only state to apply.
        /// </summary>
        protected delegate void SetReadOnlyDelegate(bool readOnly);
        /// <summary>
        /// Handler signature for events that carry StructuredDataEventArgs.
        /// </summary>
        public delegate void StructuredDataEventHandler(object sender, StructuredDataEventArgs e);
        #endregion Class Level Declaration
    }
}
