using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces
{
	/// <summary>
	/// Classes implementing the IVitalBloodPressureUtil interface are used by FNC and BmiIRM
	/// </summary>
	public interface IVitalBloodPressureUtil
	{
		/// <summary>
		/// Code values the implementation uses to tell blood pressure types and genders apart, plus
		/// the age limit for pediatric percentiles.
		/// </summary>
		int BloodPressureType_Systolic { get; set; }
		int BloodPressureType_Diastolic { get; set; }
		int Gender_Male { get; set; }
		int Gender_Female { get; set; }
		int MustBeBelowAge { get; set; }

		/// <summary>
		/// Returns whether setup succeeded; call it before computing percentiles.
		/// </summary>
		bool Initialize(ListAddIn addIn, ObservationOrder observationOrder, Guid primaryInsurancePayer);
		/// <summary>
		/// bpType must equal one of the blood pressure type values above.
		/// </summary>
		double ComputePediatricBPPercent(double height, int bpType, double measure);
		string BPPercentToString(double SBPpercent, double DBPpercent);
	}
}
