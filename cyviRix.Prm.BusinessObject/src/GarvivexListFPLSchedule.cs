/*
 * Schedule list entity that adds no members of its own.
 */
namespace cyviRix.Prm.BusinessObject {
    public class GarvivexListFPLSchedule : GarvivexListFPLScheduleBase {
        protected internal GarvivexListFPLSchedule( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext ) {
        }
    }
}
