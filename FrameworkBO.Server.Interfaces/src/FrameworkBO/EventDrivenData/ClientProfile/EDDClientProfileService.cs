/*
 * Keeps client profiles in a concurrent dictionary keyed by profile uid. AddClientProfile writes
 * entries, and the two getters read them by uid or by table name. Callers on different threads can
 * add and read profiles without taking a lock.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using FrameworkBO.EventDrivenData.Interfaces;

namespace FrameworkBO.EventDrivenData.ClientProfile
{
    /// <summary>
    /// The client profiles this app server serves, held in memory (one instance per server).
    /// </summary>
    public class EDDClientProfileService : IEDDClientProfileService
    {
        private readonly ConcurrentDictionary<Guid, EDDClientProfile> profiles = new ConcurrentDictionary<Guid, EDDClientProfile>();

        public void AddClientProfile(Guid uid, string tableName, string filter, string appserverName)
        {
            // Assigning through the indexer replaces any profile already held under the same uid
            // instead of throwing.
            profiles[uid] = new EDDClientProfile { ProfileUid = uid, TableName = tableName, Filter = filter, AppserverName = appserverName };
        }

        public EDDClientProfile GetClientProfile(Guid uid)
        {
            // An unknown uid returns null rather than throwing.
            profiles.TryGetValue(uid, out var profile);
            return profile;
        }

        public IList<EDDClientProfile> GetClientProfiles(string tableName)
        {
            // Table names match ignoring case, so "Patient" and "PATIENT" select the same
            // profiles. The returned list is a copy that later adds do not change.
            return profiles.Values.Where(p => string.Equals(p.TableName, tableName, StringComparison.OrdinalIgnoreCase)).ToList();
        }
    }
}
