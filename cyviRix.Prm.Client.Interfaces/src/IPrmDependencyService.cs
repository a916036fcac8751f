namespace cyviRix.Prm.Client.Interfaces {

    /// <summary>
    /// To be used when object requires specific services
    /// </summary>
    public interface IPrmDependencyService {
        /// <summary>
        /// Returns the registered instance of type T.
        /// </summary>
        T GetInstance<T>() where T : class;
    }
}
