using System.Windows.Forms;

using cyviRix.Framework.Common.Message;
using cyviRix.Framework.Common.SpreadHelpers;
using cyviRix.Framework.Common.Utility;
using cyviRix.Framework.Common.Utility.FileProcessing.PDFConvert;
using cyviRix.Framework.Common.Utility.FileProcessing.Zip;
using cyviRix.Framework.Common.Utility.ProgressState;
using cyviRix.Framework.Setting;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.Client.Data.Services;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.Print;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Order.Lab;
using cyviRix.Prm.Common.Constant;
using cyviRix.Prm.Common.Constant.ErrorMessage;
using cyviRix.Prm.Common.Constant.InformationMessage;
using cyviRix.Prm.Common.Constant.QuestionMessage;
using cyviRix.Prm.Common.Constant.WarningMessage;
using cyviRix.Prm.Common.Log;
using cyviRix.Prm.Common.Utility;
using Neo.ApplicationFramework.Common;
using Neo.ApplicationFramework.Interfaces;
using cyviRix.Prm.Common.Service;
using Neo.ServiceInterfaces;
using cyviRix.Prm.Common.Utility.SessionLock;
using cyviRix.Prm.PluginProvider.Misc;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    /// <summary>
    /// Notifies listeners of a failure during a send.
    /// </summary>
    public delegate void SendAttachmentsErrorHandler(SendAttachmentErrorMessage e);
}
