using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPatientToolStrip : ViewPatientToolStripBase
	{
		protected internal ViewPatientToolStrip(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>The names of all the patient's conditions in display order, joined by "; " (the condition label's tooltip).</summary>
		public string GetAllConditions
		{
			get
			{
				return string.Join("; ", new RelPatientConditionFactory(Context).Find("PatientUid = {0}", PatientUid)
					.OrderBy(c => c.DisplayOrder).Select(c => c.PatientCondition == null ? string.Empty : c.PatientCondition.Name));
			}
		}
	}
}
