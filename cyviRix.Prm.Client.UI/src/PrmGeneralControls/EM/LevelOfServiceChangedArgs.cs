using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    /// <summary>
    /// The level of service a child control worked out (its index in the level selector).
    /// </summary>
    public class LevelOfServiceChangedArgs : EventArgs
    {
        public LevelOfServiceChangedArgs(int levelOfService)
        {
            LevelOfService = levelOfService;
        }

        public int LevelOfService { get; private set; }
    }
}
