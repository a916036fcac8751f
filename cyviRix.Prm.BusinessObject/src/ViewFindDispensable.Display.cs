using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The display texts of a drug search row: its formulary status, cost and copays (retail, mail order,
	/// specialty, long term care), and the dose unit its dose form is given in.
	/// </summary>
	public partial class ViewFindDispensable
	{
		/// <summary>A medication unit: its id (null when the dose form names no known unit) and its name.</summary>
		public class DoseUnit
		{
			public Guid? Uid { get; set; }
			public string Name { get; set; }
		}

		// dose form keyword -> medication unit; the first keyword found in the dose form wins
		private static readonly KeyValuePair<string, Guid>[] DoseFormUnits =
		{
			new KeyValuePair<string, Guid>("TABLET", SystemGuid.MedicationUnit_Tablets),
			new KeyValuePair<string, Guid>("CAPSULE", SystemGuid.MedicationUnit_Capsules),
			new KeyValuePair<string, Guid>("SUPPOSITOR", SystemGuid.MedicationUnit_Suppository),
			new KeyValuePair<string, Guid>("SPRAY", SystemGuid.MedicationUnit_Spray),
			new KeyValuePair<string, Guid>("AEROSOL", SystemGuid.MedicationUnit_Puffs),
			new KeyValuePair<string, Guid>("INHAL", SystemGuid.MedicationUnit_Puffs),
			new KeyValuePair<string, Guid>("SOLUTION", SystemGuid.MedicationUnit_Milliliters),
			new KeyValuePair<string, Guid>("SUSPENSION", SystemGuid.MedicationUnit_Milliliters),
			new KeyValuePair<string, Guid>("SYRUP", SystemGuid.MedicationUnit_Milliliters),
			new KeyValuePair<string, Guid>("ELIXIR", SystemGuid.MedicationUnit_Milliliters),
			new KeyValuePair<string, Guid>("LIQUID", SystemGuid.MedicationUnit_Milliliters),
			new KeyValuePair<string, Guid>("UNIT", SystemGuid.MedicationUnit_Units),
		};

		private static readonly string[] CopayLabels = { "Retail", "Mail Order", "Specialty", "Long Term Care" };

		/// <summary>The medication unit of a dose form, e.g. "TABLET, FILM COATED" gives Tablets.</summary>
		public static DoseUnit GetUnit(string doseForm)
		{
			var match = FindUnit(doseForm);
			return new DoseUnit { Uid = match, Name = match.HasValue ? UnitName(match.Value) : doseForm };
		}

		public static DoseUnit GetDosageUnit(ViewSearchDrugsAndSigs drug)
		{
			return GetUnit(drug?.DoseForm);
		}

		/// <summary>The NCPDP quantity unit of a dose form (tablet, capsule, kit); null for any other form.</summary>
		public static Guid? GetUnitOfMeasure(string doseForm)
		{
			var form = (doseForm ?? string.Empty).ToUpperInvariant();
			if (form.Contains("TABLET")) return SystemGuid.SIGQtyUOM_Tablet;
			if (form.Contains("CAPSULE")) return SystemGuid.SIGQtyUOM_Capsule;
			if (form.Contains("KIT")) return SystemGuid.SIGQtyUOM_Kit;
			return null;
		}

		/// <summary>"eRx" for a drug type that can be sent electronically (any named type but a supply).</summary>
		public static string EPrescribeIndicator(string drugTypeDesc)
		{
			return string.IsNullOrWhiteSpace(drugTypeDesc) || drugTypeDesc.IndexOf("Supply", StringComparison.OrdinalIgnoreCase) >= 0 ? string.Empty : "eRx";
		}

		/// <summary>"AKA" when the drug type marks the name as an alternate name of the drug.</summary>
		public static string AKAIndicator(string drugTypeDesc)
		{
			return drugTypeDesc != null && drugTypeDesc.IndexOf("AKA", StringComparison.OrdinalIgnoreCase) >= 0 ? "AKA" : string.Empty;
		}

		/// <summary>Inactive, or carrying an obsolete date.</summary>
		public bool IsInactiveOrObsolete => Inactive || !string.IsNullOrWhiteSpace(ObsoleteDate);

		public string DisplayFormularyStatus => FormularyProdFormuStatName ?? string.Empty;

		public string DisplayFormularyStatusToolTop => string.IsNullOrWhiteSpace(CoverageRestrictions)
			? DisplayFormularyStatus
			: DisplayFormularyStatus + " - " + CoverageRestrictions.Trim();

		public string DisplayFormularyCoverageRestrictionsLabel => string.IsNullOrWhiteSpace(CoverageRestrictions) ? string.Empty : "Coverage Restrictions";

		public string DisplayFormularyCost => FormularyProdFormuCostName ?? string.Empty;

		public string DisplayFormularyDrugType => DrugTypeDesc ?? string.Empty;

		public string DisplayFormularyDrugClass => ClassDescription ?? string.Empty;

		public string DisplayFormularyDrugSource => isPayerExpansion ? "Payer Expansion" : isClassAlternative ? "Class Alternative" : IsAlternative ? "Alternative" : "Formulary";

		// the four copays in label order
		private string[] Copays => new[] { CopayRetail, CopayMail, CopaySpecialty, CopayLongTerm };

		// a copay's label, only where the copay has a value
		private string CopayLabel(int i) => string.IsNullOrWhiteSpace(Copays[i]) ? null : CopayLabels[i];

		private string CopayValue(int i) => Copays[i]?.Trim();

		// a copay cut to 12 characters for narrow columns
		private string CopayElide(int i)
		{
			var value = CopayValue(i);
			return value != null && value.Length > 12 ? value.Substring(0, 11) + "…" : value;
		}

		public string DisplayFormularyCopayLabel1 => CopayLabel(0);
		public string DisplayFormularyCopayLabel2 => CopayLabel(1);
		public string DisplayFormularyCopayLabel3 => CopayLabel(2);
		public string DisplayFormularyCopayLabel4 => CopayLabel(3);
		public string DisplayFormularyCopayValue1 => CopayValue(0);
		public string DisplayFormularyCopayValue2 => CopayValue(1);
		public string DisplayFormularyCopayValue3 => CopayValue(2);
		public string DisplayFormularyCopayValue4 => CopayValue(3);
		public string DisplayFormularyCopayElide1 => CopayElide(0);
		public string DisplayFormularyCopayElide2 => CopayElide(1);
		public string DisplayFormularyCopayElide3 => CopayElide(2);
		public string DisplayFormularyCopayElide4 => CopayElide(3);

		/// <summary>The copays that have a value, on one line, e.g. "Retail: $10; Mail Order: $25".</summary>
		public string DisplayFormularyCopayTerse => string.Join("; ", Enumerable.Range(0, 4).Where(i => CopayLabel(i) != null).Select(i => CopayLabel(i) + ": " + CopayValue(i)));

		public string HTMLFormularyCopay
		{
			get
			{
				var html = new StringBuilder();
				foreach (var i in Enumerable.Range(0, 4).Where(i => CopayLabel(i) != null))
				{
					html.AppendFormat("<b>{0}:</b> {1}<br/>", System.Net.WebUtility.HtmlEncode(CopayLabel(i)), System.Net.WebUtility.HtmlEncode(CopayValue(i)));
				}
				return html.ToString();
			}
		}

		/// <summary>The plan the formulary data is from, e.g. "Formulary: Acme Health (Gold PPO)"; empty without eligibility.</summary>
		public string DisplayFormularyEligibilityLabel(PatienteRxEligibility eligibility)
		{
			if (eligibility == null)
			{
				return string.Empty;
			}

			var plan = string.IsNullOrWhiteSpace(eligibility.HealthPlanName) ? eligibility.Name : eligibility.HealthPlanName;
			return string.IsNullOrWhiteSpace(eligibility.GroupName) ? $"Formulary: {plan}" : $"Formulary: {plan} ({eligibility.GroupName})";
		}

		/// <summary>A warning when the eligibility has expired or is older than the patient's primary insurance; else empty.</summary>
		public string DisplayFormularyEligibilityExpired(PatienteRxEligibility eligibility, ViewPrimaryInsurance primaryInsurance)
		{
			if (eligibility == null)
			{
				return primaryInsurance != null ? "No prescription benefit eligibility on file" : string.Empty;
			}

			var expiration = eligibility.ExpirationDate;
			if (expiration.HasValue && expiration.Value < DateTime.Today)
			{
				return $"Eligibility expired {expiration.Value:MM/dd/yyyy}";
			}

			return string.Empty;
		}

		/// <summary>The coverage restrictions of this drug under the patient's plan, as HTML; empty without eligibility.</summary>
		public string HTMLFormularyCoverageFactors(PatienteRxEligibility eligibility)
		{
			if (eligibility == null || string.IsNullOrWhiteSpace(CoverageRestrictions))
			{
				return string.Empty;
			}

			return "<b>" + System.Net.WebUtility.HtmlEncode(DisplayFormularyCoverageRestrictionsLabel) + ":</b> " + System.Net.WebUtility.HtmlEncode(CoverageRestrictions.Trim());
		}

		private static Guid? FindUnit(string doseForm)
		{
			if (string.IsNullOrWhiteSpace(doseForm))
			{
				return null;
			}

			var form = doseForm.ToUpperInvariant();
			foreach (var unit in DoseFormUnits)
			{
				if (form.Contains(unit.Key))
				{
					return unit.Value;
				}
			}

			return null;
		}

		private static string UnitName(Guid unit)
		{
			if (unit == SystemGuid.MedicationUnit_Tablets) return "Tablets";
			if (unit == SystemGuid.MedicationUnit_Capsules) return "Capsules";
			if (unit == SystemGuid.MedicationUnit_Suppository) return "Suppository";
			if (unit == SystemGuid.MedicationUnit_Spray) return "Spray";
			if (unit == SystemGuid.MedicationUnit_Puffs) return "Puffs";
			if (unit == SystemGuid.MedicationUnit_Milliliters) return "Milliliters";
			return "Units";
		}
	}
}
