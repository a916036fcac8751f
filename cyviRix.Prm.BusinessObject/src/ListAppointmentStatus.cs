/*
 * Appointment status list row that adds a computed IsScheduledStatus flag and keeps
 * ChargeCancelationFee tied to IsCanceledStatus.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAppointmentStatus : ListAppointmentStatusBase
	{
		#region constructors
        protected internal ListAppointmentStatus(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
        }
        #endregion constructors

        public bool IsScheduledStatus
        {
            // True only for the built-in row named exactly "Scheduled"; a row whose UserDefined
            // equals 1 never counts.
            get { return Name == "Scheduled" && UserDefined != 1; }
        }

        public override object GetProperty(string propName)
        {
            // Lets lookups by property name reach this computed flag before falling back to the
            // base lookup.
            if (propName == "IsScheduledStatus")
                return IsScheduledStatus;

            return base.GetProperty(propName);
        }

        public override bool IsCanceledStatus
        {
            get
            {
                return base.IsCanceledStatus;
            }
            set
            {
                // Turning cancellation off also clears the fee, so a status that is not canceled
                // does not keep a fee.
                if (value == false && ChargeCancelationFee == true)
                {
                    base.ChargeCancelationFee = false;
                }

                base.IsCanceledStatus = value;
            }
        }

        public override bool ChargeCancelationFee
        {
            get
            {
                // Reads as false for any status that is not canceled, whatever value is stored.
                if (IsCanceledStatus == false)
                    return false;

                return base.ChargeCancelationFee;
            }
            set
            {
                if (IsCanceledStatus == false)
                {
                    base.ChargeCancelationFee = false;
                }

                base.ChargeCancelationFee = value;
            }
        }
    }
}
