using System.Drawing.Printing;
using System.Windows.Forms;

using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments
{
}
