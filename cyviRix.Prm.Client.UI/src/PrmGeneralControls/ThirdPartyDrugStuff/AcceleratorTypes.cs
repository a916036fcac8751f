/*
 * Lists the accelerator choices None, ePA, MMPP and All.
 */
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff;
using CefSharp.WinForms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff
{
    /// <summary>
    /// Values follow declaration order from 0 to 3, so None is 0 and is the type's default value.
    /// </summary>
    public enum AcceleratorTypes
    {
        None,
        ePA,
        MMPP,
        All
    }
}
