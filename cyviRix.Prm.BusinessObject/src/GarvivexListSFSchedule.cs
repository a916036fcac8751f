/*
 * Lists IGenericList with no members of its own, so the base class supplies whatever it needs.
 */
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    public class GarvivexListSFSchedule : GarvivexListSFScheduleBase, IGenericList {
        protected internal GarvivexListSFSchedule(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
        }
    }
}
