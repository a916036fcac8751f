// The database's stored procedure GenerateeRxPARRequestXML, written for the data-file store (SQL Server runs the database's
// T-SQL): the ePrescribing activity report of the period @dtPeriodBegin to @dtPeriodEnd (its dates, both included) as the
// eRx activity report job queues it: an eRxPARRequest element holding an eRxPARDetailAggregate per prescriber and day with
// the prescriptions the prescriber sent electronically (and of them those routed: sent, or queued to be), faxed and
// printed that day, in the columns of the activity report's aggregate (eRxWSPARDetailAggregate); none when there were none.
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GenerateeRxPARRequestXML : StoredProcedure
    {
        public GenerateeRxPARRequestXML() : base("GenerateeRxPARRequestXML", "@dtPeriodBegin", "@dtPeriodEnd")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DateTime begin = call.Get<DateTime>("dtPeriodBegin").Date, end = call.Get<DateTime>("dtPeriodEnd").Date;
            var methods = new[] { RelVisitMedicationBase.FulfillmentMethods.ePrescribe, RelVisitMedicationBase.FulfillmentMethods.Fax, RelVisitMedicationBase.FulfillmentMethods.Print };
            var prescriptions = new RelVisitMedicationFactory(call.Context).FindAllObjects()
                .Where(m => !m.IsDelete && methods.Contains(m.FulfillmentMethod) && m.MedicationSIG != null && m.MedicationSIG.ProviderUid != Guid.Empty && !m.IsDBNullValue("FulfillmentDateTime"))
                .Select(m => new { Rx = m, Date = ((DateTime)m.Row["FulfillmentDateTime"]).Date })
                .Where(p => p.Date >= begin && p.Date <= end).ToList();
            if (prescriptions.Count == 0)
                return;
            XElement request = new XElement("eRxPARRequest");
            foreach (var day in prescriptions.GroupBy(p => new { p.Rx.MedicationSIG.ProviderUid, p.Date }).OrderBy(g => g.Key.Date))
            {
                Provider prescriber = new ProviderFactory(call.Context).FindObject(day.Key.ProviderUid);
                var electronic = day.Where(p => p.Rx.FulfillmentMethod == RelVisitMedicationBase.FulfillmentMethods.ePrescribe).ToList();
                request.Add(new XElement("eRxPARDetailAggregate",
                    new XAttribute("PrescriberConfidentialID", day.Key.ProviderUid),
                    new XAttribute("PrescriberNPI", prescriber?.NPI ?? ""),
                    new XAttribute("PrescriberDEA", prescriber?.DEA ?? ""),
                    new XAttribute("PrescriptionDate", day.Key.Date.ToString("yyyy-MM-dd")),
                    new XAttribute("ElectronicPrescriptionCount", electronic.Count),
                    new XAttribute("FaxPrescriptionCount", day.Count(p => p.Rx.FulfillmentMethod == RelVisitMedicationBase.FulfillmentMethods.Fax)),
                    new XAttribute("PrintedPrescriptionCount", day.Count(p => p.Rx.FulfillmentMethod == RelVisitMedicationBase.FulfillmentMethods.Print)),
                    new XAttribute("RountedPrescriptionCount", electronic.Count(p => RelVisitMedication.WasSuccessfullyEPrescribed(p.Rx.eRxStatusUid)))));
            }
            DataTable xml = new DataTable();
            xml.Columns.Add("eRxPARRequest", typeof(string));
            xml.Rows.Add(request.ToString(SaveOptions.DisableFormatting));
            call.Return(xml);
        }
    }
}
