// The database's view ViewPayerPlan, written for the data-file store (SQL Server computes the database's view): each insurance plan with its payer's (insurance carrier's) name and identifiers, its address (the payer's where the plan uses it) and phone, as the insurance plan lists and pickers show them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewPayerPlan : StoredProcedure
    {
        public ViewPayerPlan() : base("ViewPayerPlan")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewPayerPlan));
            foreach (InsurancePlan plan in new InsurancePlanFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                row["InsurancePlanUid"] = plan.InsurancePlanUid;
                row["InsuranceCarrierUid"] = plan.Row["InsuranceCarrierUid"];
                row["PlanName"] = plan.Row["Name"];
                row["Inactive"] = plan.Inactive;
                row["Notes"] = plan.Row["Notes"];
                row["PlanExternalID"] = row["ExternalID"] = plan.Row["ExternalID"];
                row["PayerPlanName"] = plan.PayerPlanName;
                InsuranceCarrier carrier = plan.InsuranceCarrier;
                if (carrier != null)
                {
                    row["PayerName"] = (object)carrier.Corporation?.Name ?? DBNull.Value;
                    row["PayerExternalID"] = carrier.Row["ExternalID"];
                }
                Address address = plan.Address;
                if (address != null)
                {
                    row["PlanAddress1"] = address.Address1;
                    row["PlanAddress2"] = address.Address2;
                    row["PlanCity"] = address.City;
                    row["PlanState"] = address.State;
                    row["PlanZip"] = address.Zip;
                }
                if (plan.Phone != null)
                {
                    row["PhoneNumber"] = plan.Phone.PhoneNumber;
                    row["PhoneNumberScrubbed"] = ViewInsuranceCarrier.Digits(plan.Phone.PhoneNumber);
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
