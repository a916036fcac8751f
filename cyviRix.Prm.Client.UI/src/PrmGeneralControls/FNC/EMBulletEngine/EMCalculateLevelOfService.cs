namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.EMBulletEngine
{
    /// <summary>
    /// E&amp;M history counts of a note tab and the text its status label shows for them.
    /// </summary>
    public class EMCalculateLevelOfService
    {
        /// <summary>Number of HPI elements documented.</summary>
        public int HistoryPresentIllness { get; set; }

        public string HistoryPresentIllnessDescription
        {
            get { return HistoryPresentIllness + " Selected"; }
        }
    }
}
