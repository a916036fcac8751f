using System;
using AppService.Core.Models.Medication;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.RxFDB
{
    public class DrugItem
    {
        public DrugItem()
        {
        }

        public DrugItem(DrugDto drug)
        {
        }

        public DrugItem(ViewFindDispensable arg1)
        {
        }

        public DrugItem(ViewFindDrugHistory arg1)
        {
        }

        public DrugItem(ViewFindDrugName arg1)
        {
        }

        public DrugItem(ViewFindRoutedDrug arg1)
        {
        }

        public int ClassID { get; set; }
        public string Description { get; set; }
        public Guid FormularyAlternativesOrgUid { get; set; }
        public Guid FormularyCopayOrgUid { get; set; }
        public Guid FormularyCoverageOrgUid { get; set; }
        public Guid FormularyIdentifierUid { get; set; }
        public Guid FormularyOrgUid { get; set; }
        public Guid FormularyVendorUid { get; set; }
        public int GCNSeqNo { get; set; }
        public object MEDID { get; set; }
        public int MNID { get; set; }
        public Guid PatienteRxEligibilityUid { get; set; }
        public int hicl { get; set; }
    }
}
