/*
 * Maps BMI bands to pairs of diagnosis codes (named DiagnosisCode10 and DiagnosisCode9), with each
 * row tied to an age-group Guid. Adult rows are matched on the BMI value itself, pediatric rows on
 * a BMI percentile. Lookups go by either code or both, check a visit diagnosis against the table,
 * or pick a row from a BMI reading. Every lookup scans the same static array in order and returns
 * the first hit, so row order decides which row wins when codes or ranges overlap.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Observation
{

	public class BodyMassIndexICDItem
	{

		public string DiagnosisCode10 { get; set; }

		public string DiagnosisCode9 { get; set; }

		public string Description { get; set; }

		public double RangeStart { get; set; }

		public double RangeEnd { get; set; }

		/// <summary>
		/// Compared by equality in FindByBMI against SystemGuid.AdultAgeGroupUid or
		/// SystemGuid.PediatricAgeGroupUid; a row only matches readings for its own group.
		/// </summary>
		public System.Guid AgeGroup { get; set; }

		public BodyMassIndexICDItem(string diagnosisCode10, string diagnosisCode9, string description, double rangeStart, double rangeEnd, System.Guid ageGroup)
		{
            this.DiagnosisCode10 = diagnosisCode10;
            this.DiagnosisCode9 = diagnosisCode9;
            this.Description = description;
            this.RangeStart = rangeStart;
            this.RangeEnd = rangeEnd;
            this.AgeGroup = ageGroup;
		}

        /// <summary>
        /// Ranges end at x.999 and the next begins at x+1.0, so a value rounded to one decimal
        /// lands in exactly one row per age group. Adult rows span 0.0–999.0 and pediatric rows
        /// span percentiles 0.0–999.0. Five adult rows (Z68.20 through Z68.24) share DiagnosisCode9
        /// "V85.1", so a lookup by that code alone can only ever return the Z68.20 row.
        /// </summary>
        private static BodyMassIndexICDItem[] bodyMassIndexICD10Items = new BodyMassIndexICDItem[]
        {
            new BodyMassIndexICDItem("Z68.1", "V85.0", "Body mass index (BMI) 19 or less, adult", 0.0d, 19.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.20", "V85.1", "Body mass index (BMI) 20.0-20.9, adult", 20.0d, 20.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.21", "V85.1", "Body mass index (BMI) 21.0-21.9, adult", 21.0d, 21.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.22", "V85.1", "Body mass index (BMI) 22.0-22.9, adult", 22.0d, 22.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.23", "V85.1", "Body mass index (BMI) 23.0-23.9, adult", 23.0d, 23.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.24", "V85.1", "Body mass index (BMI) 24.0-24.9, adult", 24.0d, 24.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.25", "V85.21", "Body mass index (BMI) 25.0-25.9, adult", 25.0d, 25.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.26", "V85.22", "Body mass index (BMI) 26.0-26.9, adult", 26.0d, 26.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.27", "V85.23", "Body mass index (BMI) 27.0-27.9, adult", 27.0d, 27.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.28", "V85.24", "Body mass index (BMI) 28.0-28.9, adult", 28.0d, 28.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.29", "V85.25", "Body mass index (BMI) 29.0-29.9, adult", 29.0d, 29.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.30", "V85.30", "Body mass index (BMI) 30.0-30.9, adult", 30.0d, 30.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.31", "V85.31", "Body mass index (BMI) 31.0-31.9, adult", 31.0d, 31.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.32", "V85.32", "Body mass index (BMI) 32.0-32.9, adult", 32.0d, 32.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.33", "V85.33", "Body mass index (BMI) 33.0-33.9, adult", 33.0d, 33.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.34", "V85.34", "Body mass index (BMI) 34.0-34.9, adult", 34.0d, 34.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.35", "V85.35", "Body mass index (BMI) 35.0-35.9, adult", 35.0d, 35.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.36", "V85.36", "Body mass index (BMI) 36.0-36.9, adult", 36.0d, 36.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.37", "V85.37", "Body mass index (BMI) 37.0-37.9, adult", 37.0d, 37.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.38", "V85.38", "Body mass index (BMI) 38.0-38.9, adult", 38.0d, 38.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.39", "V85.39", "Body mass index (BMI) 39.0-39.9, adult", 39.0d, 39.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.41", "V85.41", "Body mass index (BMI) 40.0-44.9, adult", 40d, 44.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.42", "V85.42", "Body mass index (BMI) 45.0-49.9, adult", 45d, 49.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.43", "V85.43", "Body mass index (BMI) 50-59.9 , adult", 50d, 59.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.44", "V85.44", "Body mass index (BMI) 60.0-69.9, adult", 60d, 69.999d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.45", "V85.45", "Body mass index (BMI) 70 or greater, adult", 70.0d, 999.0d, cyviRix.Prm.BusinessObject.SystemGuid.AdultAgeGroupUid),
            new BodyMassIndexICDItem("Z68.51", "V85.51", "Body mass index (BMI) pediatric, less than 5th percentile for age", 0.0d, 4.999d, cyviRix.Prm.BusinessObject.SystemGuid.PediatricAgeGroupUid),
            new BodyMassIndexICDItem("Z68.52", "V85.52", "Body mass index (BMI) pediatric, 5th percentile to less than 85th percentile for age", 5d, 84.999d, cyviRix.Prm.BusinessObject.SystemGuid.PediatricAgeGroupUid),
            new BodyMassIndexICDItem("Z68.53", "V85.53", "Body mass index (BMI) pediatric, 85th percentile to less than 95th percentile for age", 85.0d, 94.999d, cyviRix.Prm.BusinessObject.SystemGuid.PediatricAgeGroupUid),
            new BodyMassIndexICDItem("Z68.54", "V85.54", "Body mass index (BMI) pediatric, greater than or equal to 95th percentile for age", 95.0d, 999.0d, cyviRix.Prm.BusinessObject.SystemGuid.PediatricAgeGroupUid)
        };

        /// <summary>
        /// Returns the first row whose DiagnosisCode9 matches exactly, or null; for a shared code
        /// such as "V85.1" that is the earliest such row.
        /// </summary>
        public static BodyMassIndexICDItem FindByDiagnosisCode9(string diagnosisCode9)
        {
			foreach (BodyMassIndexICDItem icd in bodyMassIndexICD10Items)
			{
				if (icd.DiagnosisCode9 == diagnosisCode9)
				{
					return icd;
				}
			}
			return null;
		}

		public static BodyMassIndexICDItem FindByDiagnosisCode10(string diagnosisCode10)
		{
			foreach (BodyMassIndexICDItem icd in bodyMassIndexICD10Items)
			{
				if (icd.DiagnosisCode10 == diagnosisCode10)
				{
					return icd;
				}
			}
			return null;
		}

		/// <summary>
		/// Matches on either code, not both, and stops at the first row where either one fits.
		/// Example: ("Z68.24", "V85.1") returns the Z68.20 row, because its DiagnosisCode9 matches
		/// before the Z68.24 row is reached. Passing null for one argument limits the match to the
		/// other code, since no table code is null.
		/// </summary>
		public static BodyMassIndexICDItem FindByDiagnosisCode(string diagnosisCode10, string diagnosisCode9)
		{
			foreach (BodyMassIndexICDItem icd in bodyMassIndexICD10Items)
			{
				if (icd.DiagnosisCode10 == diagnosisCode10 || icd.DiagnosisCode9 == diagnosisCode9)
				{
					return icd;
				}
			}
			return null;
		}

		/// <summary>
		/// Same either-code rule as FindByDiagnosisCode, applied to the visit diagnosis's Code9 and
		/// Code10.
		/// </summary>
		public static bool IsBMIDiagnosis(cyviRix.Prm.BusinessObject.VisitDiagnosis vd)
		{
			foreach (BodyMassIndexICDItem icd in bodyMassIndexICD10Items)
			{
				if (vd.Code9 == icd.DiagnosisCode9 || vd.Code10 == icd.DiagnosisCode10)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Chooses the value to test by age group, rounds it to one decimal, and returns the first
		/// row with the same group whose inclusive range holds it. Example: adult BMI 24.96 rounds
		/// to 25.0 and gives Z68.25; pediatric percentile 84.97 rounds to 85.0 and gives Z68.53. An
		/// age group that is neither adult nor pediatric matches no row and yields null.
		/// </summary>
		public static BodyMassIndexICDItem FindByBMI(double bmi, System.Guid ageGroup, double bmiPercent)
		{

			// A positive BMI is required for pediatric readings too, even though the percentile,
			// not the BMI, is what gets tested.
			if (bmi <= 0)
				return null;

			double testvalue = 0;
			if (ageGroup == cyviRix.Prm.BusinessObject.SystemGuid.PediatricAgeGroupUid)
			{
				// A zero or negative percentile means no pediatric row is chosen, even though the
				// first pediatric range starts at 0.0.
				if (bmiPercent <= 0)
					return null;
				else
					testvalue = System.Math.Round(bmiPercent, 1);
			}

			else
				testvalue = System.Math.Round(bmi, 1);

			foreach (BodyMassIndexICDItem icd in bodyMassIndexICD10Items)
			{
				if (icd.AgeGroup == ageGroup && icd.RangeStart <= testvalue && testvalue <= icd.RangeEnd)
				{
					return icd;
				}
			}

			return null;
		}



	}
}
