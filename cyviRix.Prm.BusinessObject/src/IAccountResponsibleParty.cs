/*
 * Read-only identifier and display name for an account responsible party.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
    public interface IAccountResponsibleParty
    {
        Guid AccountResponsiblePartyUid { get; }

        string Name { get; }
    }
}
