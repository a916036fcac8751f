using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Control with context - can be dynamically added on runtime
    /// </summary>
    public interface IControlContextControl : IPrmControl
    {
        /// <summary>
        /// The context that describes this runtime-added control.
        /// </summary>
        ControlContext ControlContext { get; }
    }
}
