// Stands in for the Windows Update Agent COM class AutomaticUpdatesClass (ProgId Microsoft.Update.AutoUpdate). There is
// no Windows Update off Windows: creating it fails with a COMException, as it does where the agent is missing.
using System;
using System.Runtime.InteropServices;

namespace WUApiLib
{
    public interface IAutomaticUpdatesResults
    {
        object LastSearchSuccessDate { get; }
        object LastInstallationSuccessDate { get; }
    }

    [ProgId("Microsoft.Update.AutoUpdate")]
    public class AutomaticUpdatesClass
    {
        public AutomaticUpdatesClass()
        {
            throw new COMException("The Windows Update Agent is not available on this system.");
        }

        public IAutomaticUpdatesResults Results { get { return null; } }
    }
}
