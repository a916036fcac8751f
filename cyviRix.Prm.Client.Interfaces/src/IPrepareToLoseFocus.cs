namespace cyviRix.Prm.Client.Interfaces {

    // External control (like FormEncounter) calls this methods to force the control to commit edits (loosing edit focus).
    public interface IPrepareToLoseFocus {
        /// <summary>
        /// Commits pending edits before focus leaves; the result tells the caller whether it may go
        /// on.
        /// </summary>
        LoseFocusResult PrepareToLoseFocus(bool aggregateTabs = false); // aggregateTabs == Future/NA
    }
}
