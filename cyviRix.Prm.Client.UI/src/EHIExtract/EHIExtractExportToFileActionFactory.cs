/*
 * Declares an internal class that holds no state; its constructor runs no code, so creating an
 * instance has no effect beyond allocation.
 */
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.EHIExtract
{
    /// <summary>
    /// Has no members beyond its constructor.
    /// </summary>
    class EHIExtractExportToFileActionFactory
    {
        public EHIExtractExportToFileActionFactory()
        {
        }

    }
}
