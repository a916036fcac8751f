namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Interface for controls that hold information in a field required by the client.
    /// Usually a condition specific to the installation.
    /// </summary>
    public interface IRequired
    {
        /// <summary>
        /// When true, the control's field must be filled in.
        /// </summary>
        bool Required { get; set; }
    }
}
