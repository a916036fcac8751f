using System;
using System.Windows.Forms;
using ZedGraph;

using cyviRix.Framework.Common.EnumHelpers;
using Neo.ApplicationFramework.Common;
using Neo.ApplicationFramework.Controls;
using Neo.ApplicationFramework.Interfaces;
using cyviRix.Framework.Internal;
using cyviRix.Prm.Common.Constant.InformationMessage;
using cyviRix.Prm.Common.Log;
using cyviRix.Prm.Common.Utility;
using cyviRix.Prm.Common.Constant;
using cyviRix.Prm.PluginProvider.Misc;
using cyviRix.Prm.PluginProvider.ValueObject.Misc;
using cyviRix.Prm.Common.Constant.ErrorMessage;
using Neo.ApplicationFramework.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Graphing
{
    #region Public Enum

    /// <summary>
    /// Sets how X positions are assigned: by point sequence or by date value.
    /// </summary>
    public enum XAxisPottingMode
    {
        ByCount = 0,    // ByCount
        ByDate = 1      // ByDate
    }

    /// <summary>
    /// Flag-like values where BothAxis (3) equals XAxis (1) plus YAxis (2).
    /// </summary>
    public enum MajorGridMode
    {
        None = 0,       // None
        XAxis = 1,      // XAxis
        YAxis = 2,      // YAxis
        BothAxis = 3,   // BothAxis
    }
    #endregion
}
