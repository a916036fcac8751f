/*
 * Part of ControlAttachmentViewer: holds its static logger and declares three delegate types, two
 * protected ones taking an attachment name or a read-only flag, and a public handler receiving
 * StructuredDataEventArgs.
 */
using System.Web.UI;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Properties;
using cyviRix.Prm.Client.UtilityLibrary;
using System.ServiceModel;
using System.ServiceModel.Channels;
using cyviRix.Framework;

namespace cyviRix.Prm.Client.UI.Attachments
{
    public partial class ControlAttachmentViewer
    {
        /// <summary>
        /// Static, so every viewer instance shares one logger.
        /// </summary>
        protected static log4net.ILog logger = Framework.Util.Logging.MyLogger;
        #region Class Level Declaration
        protected delegate void UpdateBackgroundLoadStatusDelegate(string attachmentName);
        protected delegate void SetReadOnlyDelegate(bool readOnly);
        public delegate void StructuredDataEventHandler(object sender, StructuredDataEventArgs e);
        #endregion Class Level Declaration
    }
}
