/*
 * Builds ViewSuperbillInsurance objects in memory from a superbill's current account period, with
 * no query against the view. There is one row per insurance on the period, keyed by
 * PersonInsurancePlanUid. Rows already in the context are updated in place, and missing ones are
 * created and added to the context's table. Only the newly created objects are returned.
 */
using System.Data;
using Neo.Core;
using System.Linq;
//</using>
//<customusings>
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
    public class ViewSuperbillInsurance : ViewSuperbillInsuranceBase
    {
        /// <summary>
        /// Do not use constructor. Use ViewSuperbillInsuranceFactory.Find(...) instead.
        /// </summary>
        protected internal ViewSuperbillInsurance(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Entries that lack a person insurance plan, an insurance plan or a carrier corporation
        /// are skipped and produce no row.
        /// </summary>
        public static IEntityObjectList<ViewSuperbillInsurance> CreateUpdateFromSuperbill(Superbill sb)
        {
            IEntityObjectList<ViewSuperbillInsurance> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillInsurance>();
            // A null superbill, or one with no current account period, returns an empty list.
            if (sb == null)
                return aList;

            ObjectContext context = sb.Context;

            DataRow aRow = null;
            DataTable aTable = null;

            // use CurrentAccountPeriod to find the right ones (most of the time there is only one, but sometimes there is a carry over from previous account period
            AccountPeriod ap = sb.CurrentAccountPeriod;
            if (ap == null)
                return aList;

            foreach (AccountInsurance ai in ap.AccountInsuranceAccountPeriod)
            {
                PersonInsurancePlan pip = ai.PersonInsurancePlan;
                if (pip == null)
                    continue;

                InsurancePlan ip = pip.InsurancePlan;
                if (ip == null)
                    continue;

                Corporation insCorporation = ip.InsuranceCarrier.Corporation;
                if (insCorporation == null)
                    continue;

                ViewSuperbillInsurance v;
                // The context's local object is found by PersonInsurancePlanUid, which is
                // therefore the key this view is matched on.
                v = context.GetLocalObject(typeof(ViewSuperbillInsurance), ai.PersonInsurancePlanUid) as ViewSuperbillInsurance;
                if (v == null)
                {
                    // The table is fetched only once and only when a new row is needed, so a call
                    // that only updates existing rows never fetches it.
                    if (aTable == null) aTable = context.GetDataTable(typeof(ViewSuperbillInsurance));
                    aRow = aTable.NewRow();
                    aRow["PersonInsurancePlanUid"] = ai.PersonInsurancePlanUid;
                }
                else
                {
                    // A deleted object is left alone and is not rebuilt.
                    if (v.IsDeleted)
                        continue;

                    aRow = v.Row;
                }

                aRow["SuperbillUid"] = sb.SuperbillUid;
                // A null ExternalID is stored as "N/A".
                aRow["ExternalId"] = sb.ExternalID ?? "N/A";
                aRow["AccountUid"] = ap.AccountUid;
                aRow["Account"] = ap.Account.Name;

                aRow["AccountPeriodUid"] = ap.AccountPeriodUid;
                aRow["EffectiveDate"] = ap.EffectiveDate;
                aRow["ExpirationDate"] = ap.ExpirationDate;

                aRow["AccountInsuranceUid"] = ai.AccountInsuranceUid;
                aRow["DisplayOrder"] = ai.DisplayOrder;
                aRow["PlanMemberID"] = pip.PlanMemberID;
                aRow["PlanGroupID"] = pip.PlanGroupID;

                aRow["InsurancePlanUid"] = pip.InsurancePlanUid;
                aRow["InsurancePlan"] = ip.Name;
                aRow["CorporationUid"] = ip.InsuranceCarrierUid;
                aRow["InsuranceCarrier"] = insCorporation.Name;

                // DisplayOrder 0 to 3 map to Patient, Primary, Secondary and Tertiary, and any
                // other value uses the number itself. For example, order 1 with plan "PlanA" and
                // carrier "CarrierB" gives "Primary PlanA/CarrierB", and order 5 gives "5
                // PlanA/CarrierB".
                switch (ai.DisplayOrder)
                {
                    case 0: aRow["Name"] = string.Format("{0} {1}/{2}", "Patient", ip.Name, insCorporation.Name); break;
                    case 1: aRow["Name"] = string.Format("{0} {1}/{2}", "Primary", ip.Name, insCorporation.Name); break;
                    case 2: aRow["Name"] = string.Format("{0} {1}/{2}", "Secondary", ip.Name, insCorporation.Name); break;
                    case 3: aRow["Name"] = string.Format("{0} {1}/{2}", "Tertiary", ip.Name, insCorporation.Name); break;
                    default: aRow["Name"] = string.Format("{0} {1}/{2}", ai.DisplayOrder.ToString(), ip.Name, insCorporation.Name); break;
                }
                // Only a row made by NewRow is still Detached, so existing rows that were updated
                // in place are never added again or returned.
                if (aTable!=null && aRow.RowState == DataRowState.Detached)
                {
                    aTable.Rows.Add(aRow);
                    // The new row is added to the table first and then wrapped as its entity
                    // object.
                    v = context.GetObjectForRow(aRow, null) as ViewSuperbillInsurance;
                    aList.Add(v);
                }
            }
            // The list holds only the objects created in this call, not the ones that were
            // updated.
            return aList;
        }
    }

}
