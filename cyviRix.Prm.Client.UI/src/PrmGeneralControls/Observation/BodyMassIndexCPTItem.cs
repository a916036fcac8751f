/*
 * Keeps a fixed static table of procedure codes, each tied to a BMI range and an age range, and
 * answers lookups by code, by BMI and age, or for a visit procedure. SetUids fetches the
 * ListProcedure records whose Code is in CPTCodes and copies each match's ProcedureUid and
 * ShortDescription into the shared static items. Until SetUids has run, Uid is Guid.Empty and
 * Description falls back to the built-in text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Observation
{
	public class BodyMassIndexCPTItem
	{
		/// <summary>
		/// Set only after SetUids finishes its loop, so a fetch that throws leaves it false and the
		/// next call queries again.
		/// </summary>
		private static bool initUids = false;

		public string CptCode { get; set; }

		public string DefaultDescription { get; set; }

		public double RangeStart { get; set; }

		public double RangeEnd { get; set; }

		public int AgeStart { get; set; }

		public int AgeEnd { get; set; }

		public Guid Uid { get; set; }

		/// <summary>
		/// Filled by SetUids from the matching ListProcedure's ShortDescription; takes precedence
		/// over DefaultDescription in Description.
		/// </summary>
		public string ProcedureDescription { get; set; }

		public BodyMassIndexCPTItem(string cptCode, string defaultDescription, double rangeStart, double rangeEnd, int ageStart, int ageEnd)
		{
			this.CptCode = cptCode;
			this.DefaultDescription = defaultDescription;
			this.RangeStart = rangeStart;
			this.RangeEnd = rangeEnd;
			this.AgeStart = ageStart;
			this.AgeEnd = ageEnd;
		}

		/// <summary>
		/// Both range bounds are inclusive, and rows with a 0–0 BMI range match only a rounded BMI
		/// of exactly 0. Example: BMI 24.96 rounds to 25.0, which misses G8420 (ends at 24.999) and
		/// matches both G8417 and 3008F for ages 18 and up.
		/// </summary>
		private static BodyMassIndexCPTItem[] bodyMassIndexCPTItems = new BodyMassIndexCPTItem[]
		{
			new BodyMassIndexCPTItem("G8417", "BMI is documented above normal parameters and a follow-up plan is documented", 25, 999, 18, 999),
			new BodyMassIndexCPTItem("3008F", "Body mass index (BMI), documented (PV)", 25, 999, 18, 999),
			new BodyMassIndexCPTItem("G8420", "BMI is documented within normal parameters and no follow-up plan is required", 18.5, 24.999, 18, 999),
			new BodyMassIndexCPTItem("G8418", "BMI is documented below normal parameters and a follow-up plan is documented", 0.1, 18.499, 18, 999),
			new BodyMassIndexCPTItem("G8421", "BMI not documented and no reason is given", 0, 0, 0, 999),
			new BodyMassIndexCPTItem("G2181", "BMI not documented, documentation the patient is not eligible for BMI calculation", 0, 0, 0, 999),
			new BodyMassIndexCPTItem("G9716", "BMI is documented as being outside of normal limits, follow-up plan is not documented, documentation the patient is not eligible", 0, 0, 0, 999)
		};

		public string Description
		{
			get
			{
				if (!string.IsNullOrEmpty(this.ProcedureDescription))
				{
					return ProcedureDescription;
				}

				return DefaultDescription;
			}
		}

		/// <summary>
		/// Linear scan with an exact string compare; returns the first item whose code matches, or
		/// null.
		/// </summary>
		public static BodyMassIndexCPTItem FindByCPTCode(string CPTCode)
		{
			foreach (BodyMassIndexCPTItem icd in bodyMassIndexCPTItems)
			{
				if (icd.CptCode == CPTCode)
				{
					return icd;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns every row that fits, not just one. Example: BMI 30 at age 40 gives G8417 and
		/// 3008F; BMI 22 at age 17 gives an empty list, since the non-zero ranges start at age 18.
		/// </summary>
		public static List<BodyMassIndexCPTItem> FindByBMI(double bmi, int age)
		{
			double testvalue = System.Math.Round(bmi, 1);

			if (bodyMassIndexCPTItems == null || bodyMassIndexCPTItems.Length == 0)
				return new List<BodyMassIndexCPTItem>();
			else
				return bodyMassIndexCPTItems.Where(i => i.AgeStart <= age && i.AgeEnd >= age && i.RangeStart <= testvalue && i.RangeEnd >= testvalue).ToList();
		}

		public static bool IsBMIProcedure(cyviRix.Prm.BusinessObject.VisitProcedure vp)
		{
			foreach (BodyMassIndexCPTItem icd in bodyMassIndexCPTItems)
			{
				if (icd.CptCode == vp.Code)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Builds a new array on each read, in table order.
		/// </summary>
		public static string[] CPTCodes
		{
			get
			{
				string[] codes = new string[bodyMassIndexCPTItems.Length];
				int i = 0;
				foreach (BodyMassIndexCPTItem cptItem in bodyMassIndexCPTItems)
				{
					codes[i++] = cptItem.CptCode;
				}
				return codes;
			}
		}

		public async static Task SetUids(IObjectContextAsync objectContext, bool force)
		{
			if (initUids && !force)
				return;

            DynamicQualifier qualifier = new DynamicQualifier();
            // One IN query over all table codes fetches every needed procedure at once, rather
            // than querying per item.
            qualifier.AppendInCondition("Code", BodyMassIndexCPTItem.CPTCodes);
            FetchSpecification fetchSpec = new FetchSpecification(typeof(cyviRix.Prm.BusinessObject.ListProcedure));
			fetchSpec.Qualifier = qualifier.Qualifer;
			var cptProcedures  = await objectContext.GetObjectsAsync<cyviRix.Prm.BusinessObject.ListProcedure>(fetchSpec, false);
			foreach (BodyMassIndexCPTItem item in bodyMassIndexCPTItems)
			{
				// Items with no fetched procedure keep whatever Uid and ProcedureDescription they
				// already had.
				cyviRix.Prm.BusinessObject.ListProcedure lp = cptProcedures.FindFirst("Code={0}", item.CptCode);
				if (lp != null)
				{
					item.Uid = lp.ProcedureUid;
					item.ProcedureDescription = lp.ShortDescription;
				}
			}
			initUids = true;
		}
	}
}
