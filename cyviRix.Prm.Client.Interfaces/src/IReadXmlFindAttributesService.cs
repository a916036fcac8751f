/*
 * Loads find tables from the database, optionally refreshing them, then looks up or refreshes a
 * table's find attributes by name.
 */
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IReadXmlFindAttributesService
    {
        Task<bool> LoadFindTableFromDb(bool refresh);
        IReadXmlFindAttributes GetFindTable(string tableName);
        Task<IReadXmlFindAttributes> RefreshTableProperties(string tableName);
    }
}
