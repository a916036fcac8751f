/*
 * Pairs a coded concept with a strongly typed enum value.
 */
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared
{
    public class CodeableEnum<TEnum> : CodeableConcept
        where TEnum : struct
    {
        public TEnum Enum { get; set; }
    }
}
