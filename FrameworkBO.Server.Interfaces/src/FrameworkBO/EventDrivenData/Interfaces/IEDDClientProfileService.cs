/*
 * Contract for recording client profiles (uid, table, filter, app server) and reading them back by
 * uid or by table.
 */
using System;
using System.Collections.Generic;
using FrameworkBO.EventDrivenData.ClientProfile;

namespace FrameworkBO.EventDrivenData.Interfaces
{
    public interface IEDDClientProfileService
    {
        void AddClientProfile(Guid uid, string tableName, string filter, string appserverName);
        EDDClientProfile GetClientProfile(Guid uid);
        IList<EDDClientProfile> GetClientProfiles(string tableName);
    }
}
