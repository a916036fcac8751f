using System;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Interface representing the composition root from the DI framework being used.
    /// </summary>
    public interface ICompositionRoot : IDisposable
    {
        /// <summary>
        /// Get an object with specified type.
        /// </summary>
        /// <typeparam name="T">The type of the object to retirieve.</typeparam>
        /// <returns>The object with specified type.</returns>
        T GetInstance<T>() where T : class;

        /// <summary>
        /// Get an object with specified type.
        /// </summary>
        /// <param name="type">The type of the object to retirieve.</param>
        /// <returns>The object specified by type.</returns>
        object GetInstance(Type type);
    }
}
