/*
 * Adds two lists, custom pharmacy IDs and NCPDP IDs, to the shared SearchRequest base type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models.SearchRequest
{
    public class PharmacySearchRequest : Dralerex.ServiceContracts.SearchRequest
    {
        public IList<long> CustomPharmacyIds { get; set; }

        public IList<string> Ncpdpids { get; set; }
    }
}
