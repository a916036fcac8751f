/*
 * Narrows EntitySearchRequest with guarantor filters on name and account number, plus a nullable
 * IsPerson flag that can stay null.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class GuarantorSearchRequest : EntitySearchRequest
    {
        public Nullable<bool> IsPerson { get; set; }

        public string Name { get; set; }

        public string AccountNumber { get; set; }
    }
}
