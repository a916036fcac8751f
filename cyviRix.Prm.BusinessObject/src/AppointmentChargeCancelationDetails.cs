/*
 * Records the details of an appointment status change and decides whether a cancelation fee can be
 * charged for it. Callers in the same assembly fill in the names, assign a procedure, and call
 * AddError for each problem they find. ChargeFee is then false if any error was added, and
 * otherwise true only when a procedure with a non-empty uid was assigned. FormatedDetailString
 * returns text only after the type name, both status names and the procedure have all been set.
 * Nothing shown removes an error, so one AddError call blocks the fee for the life of the object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class AppointmentChargeCancelationDetails
    {
        private string _originalAppointmentStatusName;
        private string _targetAppointmentStatusName;
        private bool _statusChargeCancelationFee;
        private string _appointmentTypeName;
        private string _chargeCancelationProcedureName;
        /// <summary>
        /// Starts as NeoDate's explicit conversion of a null DateTime?, and keeps that value until
        /// the setter assigns a date.
        /// </summary>
        private NeoDate _appointmentDate = (NeoDate)default(DateTime?);
        /// <summary>
        /// Guid.Empty means no procedure is assigned. ChargeFee reads this field, so it stays false
        /// until a non-null procedure is set.
        /// </summary>
        private Guid _chargeCancelationProcedureUid = Guid.Empty;
        /// <summary>
        /// A single entry here makes ChargeFee false, whatever procedure is set.
        /// </summary>
        private List<string> _listErrorPreventingChargeFee = new List<string>();

        /// <summary>
        /// Only code in this assembly can create instances, so outside callers receive the object
        /// already filled in.
        /// </summary>
        internal AppointmentChargeCancelationDetails() { }

        internal NeoDate AppointmentDate
        {
            get { return _appointmentDate; }
            set { _appointmentDate = value; }
        }

        internal string OriginalAppointmentStatusName
        {
            get { return _originalAppointmentStatusName; }
            set { _originalAppointmentStatusName = value; }
        }

        internal string TargetAppointmentStatusName
        {
            get { return _targetAppointmentStatusName; }
            set { _targetAppointmentStatusName = value; }
        }

        internal bool StatusChargeCancelationFee
        {
            get { return _statusChargeCancelationFee; }
            set { _statusChargeCancelationFee = value; }
        }

        internal string AppointmentTypeName
        {
            get { return _appointmentTypeName; }
            set { _appointmentTypeName = value; }
        }

        /// <summary>
        /// There is no setter, so this changes only through the ChargeCancelationProcedure setter.
        /// </summary>
        internal Guid ChargeCancelationProcedureUid
        {
            get { return _chargeCancelationProcedureUid; }
        }

        internal string ChargeCancelationProcedureName
        {
            get { return _chargeCancelationProcedureName; }
        }

        /// <summary>
        /// Returns null if any of the four parts is null. With all four set, the result is three
        /// lines joined by Environment.NewLine, for example "Appointment Type: A", "Appointment
        /// Status Change: From B to C", "Cancelation Charge: (X) D".
        /// </summary>
        public string FormatedDetailString
        {
            get
            {
                if (_appointmentTypeName == null || _originalAppointmentStatusName == null || TargetAppointmentStatusName == null || ChargeCancelationProcedureName == null)
                    return null;

                string detailString = string.Format(
                    "Appointment Type: {0}" + Environment.NewLine +
                    "Appointment Status Change: From {1} to {2}" + Environment.NewLine +
                    "Cancelation Charge: {3}",
                    _appointmentTypeName, _originalAppointmentStatusName, TargetAppointmentStatusName, ChargeCancelationProcedureName);

                return detailString;
            }
        }

        /// <summary>
        /// This property can only be written, and each write replaces both the uid and the display
        /// name together. Null clears both, so ChargeFee turns false and FormatedDetailString
        /// returns null. A procedure with Code "C1" and ShortDescription "Late" is named "(C1)
        /// Late".
        /// </summary>
        internal IProcedure ChargeCancelationProcedure
        {
            set
            {
                if (value == null)
                {
                    _chargeCancelationProcedureUid = Guid.Empty;
                    _chargeCancelationProcedureName = null;
                    return;
                }

                _chargeCancelationProcedureUid = value.ProcedureUid;
                _chargeCancelationProcedureName = string.Format("({0}) {1}", value.Code, value.ShortDescription);
            }
        }

        /// <summary>
        /// Errors are checked before the procedure. A procedure that is set plus one added error
        /// still gives false.
        /// </summary>
        public bool ChargeFee
        {
            get
            {
                if (_listErrorPreventingChargeFee.Count > 0)
                    return false;

                return _chargeCancelationProcedureUid != Guid.Empty;
            }
        }

        /// <summary>
        /// Adds duplicates and null as separate entries, and each one counts toward blocking the
        /// fee.
        /// </summary>
        internal void AddError(string error)
        {
            _listErrorPreventingChargeFee.Add(error);
        }

        /// <summary>
        /// AsReadOnly wraps the live list, so errors added after this call also show through the
        /// returned collection.
        /// </summary>
        public ReadOnlyCollection<string> ListErrorPreventingChargeFee
        {
            get { return _listErrorPreventingChargeFee.AsReadOnly(); }
        }
    }
}
