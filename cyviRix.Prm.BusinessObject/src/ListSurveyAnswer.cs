/*
 * Survey answer list entity that adds a computed Medication property and exposes it through the
 * name-based GetProperty lookup.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
	 public class ListSurveyAnswer : ListSurveyAnswerBase  
	{
        protected internal ListSurveyAnswer(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

        [LifecycleCreate]
        private void OnCreate()
        {
        }

        public override object GetProperty(string propName)
        {
            // Medication is not a column, so the name lookup answers it here before falling back
            // to the base.
            if(propName== "Medication")
            {
                return Medication;
            }
            return base.GetProperty(propName);
        }

        public FDB_RoutedDrug Medication
        {
            get
            {
                // Each read runs a new factory lookup by MedicationUid.
                var f = new FDB_RoutedDrugFactory(this.Context);
                return f.FindObject(this.MedicationUid);
            }
        }
    }
}
