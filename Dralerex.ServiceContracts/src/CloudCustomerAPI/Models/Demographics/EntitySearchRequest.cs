/*
 * Extends SortedSearchRequest with entity filters on identifier, address parts, state, email,
 * phone, communication and a list of entity IDs; PersonSearchRequest and GuarantorSearchRequest
 * build on it.
 */
using Dralerex.ServiceContracts.CodeMaps;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class EntitySearchRequest : SortedSearchRequest
    {
        public string Identifier { get; set; }

        public string Address { get; set; }

        public string AddressCity { get; set; }

        public string AddressPostalCode { get; set; }

        /// <summary>
        /// AddressState is nullable, so a request without a state carries null rather than the
        /// enum's default member.
        /// </summary>
        public Nullable<CodeMapName.StateAbbrToTableKey> AddressState { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public string Communication { get; set; }

        public List<string> EntityIDs { get; set; }
    }
}
