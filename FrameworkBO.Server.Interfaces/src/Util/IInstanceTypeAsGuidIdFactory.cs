using System;

namespace FrameworkBO.Server.Interfaces.Util
{
    /// <summary>
    /// Creates a new T by matching an instance id. Find returns null when there is no match, while
    /// FindDefault throws when no default exists.
    /// </summary>
    public interface IInstanceTypeAsGuidIdFactory<out T>
    {
        /// <summary>
        /// Searches the instance types for a given id. If it is found, a new T is instantiated.
        /// </summary>
        /// <returns>A new instance of T when the id is found. If the id is not found, null is returned.</returns>
        T Find(Guid instanceId);

        /// <summary>
        /// Gets a new instance of the defautl instance.
        /// </summary>
        /// <returns>A new instance of the object specified with IsDefault = true. If that object is not found, throws an exception.</returns>
        T FindDefault();
    }

}
