/*
 * Obsolete claims processor contract. Process takes format, layout, insurance order and
 * clearinghouse uids and returns an assembly name, type name and argument array through out
 * parameters.
 */
using Neo.Core;
using System;
using System.Collections.Generic;
// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
namespace EDI837Creator.AutomatedClaims.Interfaces
{
    [Obsolete("Use the Adapter strategy against IAdapter instead")]
    public interface IClaimsProcessorRepository
    {
        bool Process(Guid claimFormatTypeUid, Guid claimFormLayoutUid, int InsuranceOrder, Guid clearingHouseUid, out string sAssemblyName, out string sTypeName, out object[] args);
        Dictionary<Guid?, IEntityObjectList> SelectedDict { get; set; }
    }
}
