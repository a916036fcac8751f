/*
 * Read-only parameter exposing both a Guid value and a string value.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
    public interface IListProductParameter
    {
        Guid GuidValue { get; }

        string StringValue { get; }
    }
}
