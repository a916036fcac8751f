/*
 * Builds a charge estimate for a visit by turning each of its superbills into a
 * SuperbillChargeEstimate keyed by the superbill's ExternalID. The public factory hands the
 * per-superbill builder to a private overload as a delegate, so that step can be swapped without
 * touching the null check. The result sums the superbills' estimated patient balances and renders
 * itself as XML.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace cyviRix.Prm.BusinessObject
{
    public class VisitChargeEstimate : IChargeEstimate
    {
        private Guid _visitUid;
        private NeoDate _visitDate;

        /// <summary>
        /// Sorted by ExternalID, which sets the order of superbill elements in the XML.
        /// </summary>
        private SortedDictionary<string, SuperbillChargeEstimate> _superbillList =
            new SortedDictionary<string, SuperbillChargeEstimate>();

        private VisitChargeEstimate(Guid visitUid, NeoDate visitDate)
        {
            _visitUid = visitUid;
            _visitDate = visitDate;
        }

        public static VisitChargeEstimate GenerateVisitChargeEstimate(Visit visit)
        {
            return GenerateVisitChargeEstimate(visit, GenerateVisitChargeEstimate_Superbill);
        }

        private static VisitChargeEstimate GenerateVisitChargeEstimate(Visit visit,
             System.Action<Visit, VisitChargeEstimate> generateVisitChargeEstimate_Superbill)
        {
            // A null visit yields null rather than an empty estimate, so callers check the result.
            if (visit == null)
            {
                return null;
            }

            VisitChargeEstimate visitChargeEstimate = new VisitChargeEstimate(visit.VisitUid, visit.VisitDate);

            generateVisitChargeEstimate_Superbill(visit, visitChargeEstimate);

            return visitChargeEstimate;
        }


        private static void GenerateVisitChargeEstimate_Superbill(
            Visit visit, VisitChargeEstimate visitChargeEstimate)
        {
            foreach (Superbill superbill in visit.SuperbillVisit)
            {
                SuperbillChargeEstimate superbillChargeEstimate =
                    SuperbillChargeEstimate.GenerateSuperbillChargeEstimate(superbill);
                visitChargeEstimate.AddSuperbillInformation(
                    superbill.ExternalID, superbillChargeEstimate);
            }
        }

        private void AddSuperbillInformation(
            string externalId, SuperbillChargeEstimate superbillChargeEstimate)
        {
            // When superbills share an ExternalID only the first is kept, so later ones add
            // nothing to the balance or XML; a null ExternalID makes the sorted dictionary throw
            // ArgumentNullException.
            if (!_superbillList.ContainsKey(externalId))
            {
                _superbillList.Add(externalId, superbillChargeEstimate);
            }
        }

        public decimal EstimatedPatientBalance
        {
            get
            {
                // With no superbills the sum is 0.
                return
                    _superbillList.Sum(
                        (superbill =>
                             superbill.Value
                                 .EstimatedPatientBalance));
            }
        }

        public string GetXml()
        {
            return GetElement().ToString();

        }

        internal XElement GetElement()
        {
            XElement visitChargeEstimateEl = new XElement("VisitChargeEstimate");
            // Produces a VisitChargeEstimate root with one Visit child holding one element per
            // superbill, in ExternalID order.
            XElement visitEl = new XElement("Visit", new XAttribute("visitDate", _visitDate.ToShortDateString()));
            visitChargeEstimateEl.Add(visitEl);

            foreach (KeyValuePair<string, SuperbillChargeEstimate> superbillChargeEstimate in _superbillList)
            {
                visitEl.Add(superbillChargeEstimate.Value.GetElement());
            }
            return visitChargeEstimateEl;
        }
    }
}
