/*
 * Exposes the static ReadXmlFindAttributes find-table operations through the
 * IReadXmlFindAttributesService interface, with each method passing its arguments straight through
 * and returning the static call's result unchanged.
 */
using cyviRix.Prm.BusinessObject;
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PRMReadXmlFindAttributesService: cyviRix.Prm.Client.Interfaces.IReadXmlFindAttributesService
    {
        public cyviRix.Prm.Client.Interfaces.IReadXmlFindAttributes GetFindTable(string tableName)
        {
            return ReadXmlFindAttributes.GetFindTable(tableName);
        }

        public System.Threading.Tasks.Task<bool> LoadFindTableFromDb(bool refresh)
        {
            return ReadXmlFindAttributes.LoadFindTableFromDB(refresh);
        }

        public Task<cyviRix.Prm.Client.Interfaces.IReadXmlFindAttributes> RefreshTableProperties(string tableName)
        {
            return ReadXmlFindAttributes.RefreshTableProperties(tableName);
        }

        /// <summary>
        /// This method is protected and not part of the interface, so only subclasses can fill the
        /// find table from a supplied entity list rather than through LoadFindTableFromDb.
        /// </summary>
        protected void LoadFindTableFromList(bool refresh, Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListFindTable> list)
        {
            ReadXmlFindAttributes.LoadFindTableFromList(refresh, list);
        }
     
    }
}
