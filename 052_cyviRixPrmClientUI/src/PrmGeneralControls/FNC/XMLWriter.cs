using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.PluginProvider.Misc;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.Principal_Procedure.LNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.Case_Management.Case_List;
using cyviRix.Framework.Common.SpreadHelpers;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PanelControl;
using cyviRix.Prm.Common.RawCodeSnippets;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.Clinical_Document;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{        
}
