/*
 * Timespan list entity that, when created, sets a default processor type name for new rows.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class ListTimespan: ListTimespanBase
    {
        protected internal ListTimespan(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        [LifecycleCreate]
        private void OnCreate()
        {
            // Only newly created objects get the default, so rows loaded from the database keep
            // their stored processor name.
            if (this.IsCreated)
            {
                ProcessorAQN = "cyviRix.Prm.Client.UI.BaseControls.ControlTimespanDefinition.Standard";
            }
        }
    }
}
