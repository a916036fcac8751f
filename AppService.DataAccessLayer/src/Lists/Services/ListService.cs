/*
 * Builds the pharmacy list by taking a search result from the list repository and, on request,
 * adding mail-order pharmacies to it.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Repositories;
using AppService.Core.Services.Lists;
using AppService.DataAccessLayer.Common;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Lists.Services
{
    public class ListService : IListService
    {
        private readonly IListRepository _listRepository;

        public ListService(IListRepository listRepository)
        {
            _listRepository = listRepository;
        }

        public IEnumerable<PharmacyDto> GetPharmacyList(string query = null, bool includeMailOrders = false, int? fetchLimit = null)
        {
            // fetchLimit applies only to this search, so mail-order entries appended below can
            // push the count past it.
            var allPharmacies = _listRepository.GetPharmacyListUnstructured(query, fetchLimit).ToList();
            if( includeMailOrders )
                foreach (var pharmacy in _listRepository.GetMailOrderPharmacyList())
                {
                    // Skips a mail-order pharmacy whose Id is already present; for example, search
                    // Ids {1,2} plus mail-order Ids {2,3} give {1,2,3}.
                    if( allPharmacies.All(x=> x.Id != pharmacy.Id) )
                        allPharmacies.Add(pharmacy);
                }
            return allPharmacies;
        }
    }

}
