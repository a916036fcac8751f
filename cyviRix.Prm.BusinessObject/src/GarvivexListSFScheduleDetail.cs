/*
 * Schedule detail entity that only passes its row to the base.
 */
namespace cyviRix.Prm.BusinessObject {
    public class GarvivexListSFScheduleDetail:GarvivexListSFScheduleDetailBase {
        protected internal GarvivexListSFScheduleDetail( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext ) {
        }
    }
}
