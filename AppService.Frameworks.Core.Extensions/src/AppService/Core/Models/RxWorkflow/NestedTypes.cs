/*
 * Declares the two shapes nested in VisitRxDto that its Sig and Pharmacy properties use: a drug
 * with MedId, NDC and RXNORMCode, and a pharmacy with a name, an id and an AddressDto. MedId and
 * PharmacyId are value types, so an unset one reads as 0 or Guid.Empty.
 */
using AppService.Core.Models.CCDS;
using AppService.Core.Models.Common;
using AppService.Core.Models.EPCS;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.FNC;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Medication.Status;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Models.Surescripts.PMBC;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.RxWorkflow
{
    public partial class VisitRxDto
    {
        public partial class MedicationSig
        {
            public string DrugName { get; set; }
            public int MedId { get; set; }
            public string NDC { get; set; }
            public string RXNORMCode { get; set; }
        }

        public partial class PharmacyItemDto
        {
            public AddressDto Address { get; set; }
            public string Name { get; set; }
            public Guid PharmacyId { get; set; }
        }
    }
}
