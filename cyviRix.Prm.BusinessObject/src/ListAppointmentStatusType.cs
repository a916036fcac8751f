/*
 * Wraps one appointment status type data row and its object context; ListAppointmentStatusTypeBase
 * supplies all behaviour.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAppointmentStatusType : ListAppointmentStatusTypeBase
    {
        #region constructors
        /// <summary>
        /// Protected internal, so only this assembly or subclasses can construct it.
        /// </summary>
        protected internal ListAppointmentStatusType(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
