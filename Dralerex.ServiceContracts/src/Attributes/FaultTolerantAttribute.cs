using System;

namespace Dralerex.ServiceContracts.Attributes
{
    /// <summary>
    /// Marks a service contract whose calls the client may retry after a communication fault.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class FaultTolerantAttribute : Attribute
    {
    }
}
