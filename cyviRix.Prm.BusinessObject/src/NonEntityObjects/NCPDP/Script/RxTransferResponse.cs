/*
 * Transfer response details: date, identifiers, specialty and a supervising provider;
 * RxValidatedReason uses it as the validated element.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxTransferResponse
    {
        public DateTime? Date { get; set; }
        public RxIdentification[] Identifications { get; set; }
        public string Specialty { get; set; }
        public RxProvider Supervisor { get; set; }
    }
}
