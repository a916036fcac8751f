using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Review-of-systems symptom under its system, with the system's and the symptom's clinic-center
	/// and provider overrides applied through KdbUtilities.
	/// </summary>
	public class ViewFindRosSystemSymptom : ViewFindRosSystemSymptomBase
	{
		protected internal ViewFindRosSystemSymptom(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		public string EffectiveRosSystemName
		{
			get { return KdbUtilities.GetProperty<string>(this, typeof(KdbOverride.generic), "RosSystemName", "System", "Name"); }
		}

		public string EffectiveRosSymptomName
		{
			get { return KdbUtilities.GetProperty<string>(this, typeof(KdbOverrideRos.ros), "RosSymptomName", "Symptom", "Name"); }
		}

		public int EffectiveSystemDisplayOrder
		{
			get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "SystemDisplayOrder", "System"); }
		}

		public int EffectiveSymptomDisplayOrder
		{
			get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverrideRos.ros), "SymptomDisplayOrder", "Symptom"); }
		}

		/// <summary>
		/// As RelRosSystemSymptom: no override keeps the row's flag, -1 clears it, 0 is false.
		/// </summary>
		public bool EffectiveDenyFlag
		{
			get
			{
				short? denyFlag = KdbUtilities.GetProperty<short?>(this, typeof(KdbOverrideRos.ros), null, "Symptom", "DenyFlag");
				if (denyFlag == null)
					return DenyFlag;
				return denyFlag != 0 && denyFlag != -1;
			}
		}
	}
}
