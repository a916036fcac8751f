/*
 * Builds an estimate of what a patient owes for an appointment and can serialise it to XML.
 * GenerateAppointmentChargeEstimate creates an empty instance through the private constructor. It
 * then adds one estimate per visit of the appointment, followed by one per superbill that has no
 * visit uid. Visit estimates are kept sorted by visit date and then visit uid, and superbill
 * estimates are sorted by external id. EstimatedPatientBalance adds up both lists, and GetXml
 * writes them in that sorted order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.ChargeEstimates;

namespace cyviRix.Prm.BusinessObject
{
    public class AppointmentChargeEstimate : IChargeEstimate
    {
        /// <summary>
        /// Sort key for visits: earlier dates come first, and the uid breaks ties so that two
        /// visits on the same date can both be stored. SortedDictionary relies only on this
        /// comparison, so two visits with the same date and the same uid compare as equal, and the
        /// second Add throws.
        /// </summary>
        private class SortableVisitKey : IComparable<SortableVisitKey>
        {
            private Neo.Core.NeoDate _visitDate;
            private Guid _visitUid;

            public SortableVisitKey(Visit visit)
            {
                _visitDate = visit.VisitDate;
                _visitUid = visit.VisitUid;
            }

            int IComparable<SortableVisitKey>.CompareTo(SortableVisitKey other)
            {
                // For example, two visits on one date give 0 here, and their uids then decide the
                // order.
                int visitDateComparisonResult = _visitDate.CompareTo(other._visitDate);

                if (visitDateComparisonResult == 0)
                    return _visitUid.CompareTo(other._visitUid);

                return visitDateComparisonResult;
            }
        }

        private Guid _appointmentUid;
        private DateTime _appointmentDate;
        /// <summary>
        /// Keyed by date and uid, so iteration, and therefore the XML output, follows visit
        /// chronology.
        /// </summary>
        private SortedDictionary<SortableVisitKey, VisitChargeEstimate> _visitList;
        /// <summary>
        /// Keyed by superbill ExternalID using the default string comparer. A duplicate id makes
        /// Add throw ArgumentException, and a null id makes it throw ArgumentNullException.
        /// </summary>
        private SortedDictionary<String, SuperbillChargeEstimate> _superbillList;

        private AppointmentChargeEstimate(Guid appointmentUid, DateTime appointmentDate)
        {
            _visitList = new SortedDictionary<SortableVisitKey, VisitChargeEstimate>();
            _superbillList = new SortedDictionary<string, SuperbillChargeEstimate>();
            _appointmentUid = appointmentUid;
            _appointmentDate = appointmentDate;
        }

        /// <summary>
        /// A null appointment gives null rather than an exception. Otherwise visits are filled
        /// before superbills, which only affects the order of the calls, not the sorted output.
        /// </summary>
        public static IChargeEstimate GenerateAppointmentChargeEstimate(Appointment appointment)
        {
            if (appointment == null)
                return null;

            // The appointment's StartDateTime becomes the date written to the XML attribute.
            AppointmentChargeEstimate appointmentChargeEstimate = new AppointmentChargeEstimate(appointment.AppointmentUid, appointment.StartDateTime);

            GenerateAppointmentChargeEstimate_Visit(appointment, appointmentChargeEstimate);
            GenerateAppointmentChargeEstimate_Superbill(appointment, appointmentChargeEstimate);

            return appointmentChargeEstimate;
        }

        private static void GenerateAppointmentChargeEstimate_Visit(Appointment appointment, AppointmentChargeEstimate appointmentChargeEstimate)
        {
            foreach (var visit in appointment.VisitAppointment)
            {
                VisitChargeEstimate visitChargeEstimate = VisitChargeEstimate.GenerateVisitChargeEstimate(visit);
                appointmentChargeEstimate.AddVisitInformation(new SortableVisitKey(visit), visitChargeEstimate);
            }
        }

        private static void GenerateAppointmentChargeEstimate_Superbill(Appointment appointment, AppointmentChargeEstimate appointmentChargeEstimate)
        {
            foreach (var superbill in appointment.SuperbillAppointment)
            {
                // Only superbills with an empty VisitUid are added here. Superbills that have a
                // visit uid are left out of this list.
                if (superbill.VisitUid == Guid.Empty)
                {
                    SuperbillChargeEstimate superbillChargeEstimate = SuperbillChargeEstimate.GenerateSuperbillChargeEstimate(superbill);
                    appointmentChargeEstimate.AddSuperbillInformation(superbill.ExternalID, superbillChargeEstimate);
                }
            }
        }

        private void AddVisitInformation(SortableVisitKey sortableVisitKey, VisitChargeEstimate visitChargeEstimate)
        {
            _visitList.Add(sortableVisitKey, visitChargeEstimate);
        }

        private void AddSuperbillInformation(String superbillExternalId, SuperbillChargeEstimate superbillChargeEstimate)
        {
            _superbillList.Add(superbillExternalId, superbillChargeEstimate);
        }

        public Decimal EstimatedPatientBalance
        {
            get
            {
                // Sum over an empty dictionary is 0. Visits of 10 and 5 with one superbill of 2.5
                // give 17.5.
                Decimal visitEstimatedPatientBalance = _visitList.Sum(visit => visit.Value.EstimatedPatientBalance);
                Decimal superbillEstimatedPatientBalance = _superbillList.Sum(superbill => superbill.Value.EstimatedPatientBalance);

                return visitEstimatedPatientBalance + superbillEstimatedPatientBalance;
            }
        }

        public String GetXml()
        {
            // XElement.ToString returns indented XML text without an XML declaration.
            return GetElement().ToString();
        }

        private XElement GetElement()
        {
            XElement rootElement = new XElement("AppointmentChargeEstimate");
            XElement appointmentElement = new XElement("Appointment",
                new XAttribute("appointmentDate", _appointmentDate.ToString("g")));
            rootElement.Add(appointmentElement);

            // All visit elements come before all superbill elements, each group in its
            // dictionary's sorted order.
            foreach (var visit in _visitList)
                appointmentElement.Add(visit.Value.GetElement());

            foreach (var superbill in _superbillList)
                appointmentElement.Add(superbill.Value.GetElement());

            return rootElement;
        }
    }
}
