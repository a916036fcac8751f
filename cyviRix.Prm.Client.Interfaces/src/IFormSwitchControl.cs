namespace cyviRix.Prm.Client.Interfaces {

    /// <summary>
    /// Contract for forms that can share one frame and switch between each other.
    /// </summary>
    public interface IFormSwitchControl {
        // Compare forms method that determines if
        // forms can use same frame to switch between each other.
        bool CompareForms(IFormSwitchControl form);
    }
}
