namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    /// <summary>
    /// The risk element of 2021 medical decision making: one of None, Minimal, Low, Moderate
    /// and High, read and written as Level 0 - 4 (the last page of ControlMedicalDecisionMaking2021, after ControlMDMData).
    /// </summary>
    public class ControlMDMRisk : ControlMDMProblems
    {
        public ControlMDMRisk()
            : base("ControlMDMRisk", "Risk", "Risk of complications and/or morbidity or mortality of patient management.")
        {
        }
    }
}
