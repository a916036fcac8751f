using System.Drawing.Printing;
using System.Windows.Forms;

using cyviRix.Framework.Common.Message;
using cyviRix.Framework.Common.Resource;
using cyviRix.Framework.Common.Utility;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.LastPass;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service;
using cyviRix.Prm.Common.Constant;
using cyviRix.Prm.Common.Constant.ErrorMessage;
using cyviRix.Prm.Common.Constant.InformationMessage;
using cyviRix.Prm.Common.Constant.QuestionMessage;
using cyviRix.Prm.Common.Constant.WarningMessage;
using cyviRix.Prm.Common.Log;
using cyviRix.Prm.Common.RawCodeSnippets;
using cyviRix.Prm.Common.Utility;
using cyviRix.Prm.PluginProvider.Misc;
using cyviRix.Prm.PluginProvider.ValueObject.Misc;
using Neo.ApplicationFramework.Common;
using Neo.ApplicationFramework.Controls;
using Neo.ApplicationFramework.Generic;
using Neo.ApplicationFramework.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Patients.Demographics.Supplements;
using cyviRix.Prm.Client.UI.PrmGeneralControls.H2MDirectMessaging;
using cyviRix.Prm.Common.Service;
using Neo.ServiceInterfaces;
using cyviRix.Prm.Common.Utility.SessionLock;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments
{
}
