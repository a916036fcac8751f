using System;

namespace Dralerex.ServiceContracts.EnterpriseErx.Attributes
{
    /// <summary>
    /// Marker attribute only. It has no members and does no checking itself, so its effect depends
    /// entirely on whatever reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DateOnlyAttribute : Attribute
    {
        // This attribute tells the ExternalPrescriber API client to parse a datetime as date only
    }
}
