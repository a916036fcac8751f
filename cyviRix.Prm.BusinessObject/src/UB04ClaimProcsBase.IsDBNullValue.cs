/*
 * Reports, for one entity's Row, whether a named column holds DBNull.Value, and whether the
 * UB04ClaimProcsUid column has been filled. IsDBNullValue maps each of 159 accepted property names
 * to the column of Row with the same name and compares its content with DBNull.Value. That work
 * runs inside a delegate handed to PerformUsingReadLock together with Context.EntityObjectLock and
 * emap.TableName. Names it does not list fall through to false without touching Row. IsComplete
 * reads Row directly, without that helper, and looks only at the UB04ClaimProcsUid column; both
 * members override the Neo.Framework EntityObject base.
 */
using System;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public partial class UB04ClaimProcsBase : Neo.Framework.EntityObject<UB04ClaimProcs>
	{
		/// <summary>
		/// Returns true only when propName exactly matches one of the listed names and that
		/// column's value is DBNull.Value; any other stored value, such as a zero amount, reports
		/// false. Matching uses C# string equality, which is ordinal and case-sensitive, so
		/// "superbilluid" or "SuperBillUid" would not match "SuperBillUId" and the call returns
		/// false. A null propName equals none of the literals and also yields false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole chain of tests runs as a delegate passed to PerformUsingReadLock with
			// Context.EntityObjectLock and emap.TableName, so every Row read in this method
			// happens within that helper's call; the bool this method returns is the one the
			// helper hands back. A new column check belongs inside this delegate, not before or
			// after the call, so that it reads Row under the same lock argument as the others.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () =>
			{
				// The tests run top to bottom, and the first matching name returns at once. Each
				// name appears only once, so reordering would change no result, only how many
				// comparisons a call costs: this name is tested first, while LastModifiedDate is
				// reached after 157 failed comparisons.
				if (propName == "UB04ClaimProcsUid")
				{
					// Each branch indexes Row with the same string it matched, so the property
					// name and the column name must stay identical; DBNull.Value is a single
					// shared instance, so the == reference comparison is enough to detect it.
					return this.Row["UB04ClaimProcsUid"] == DBNull.Value;
				}
				// The second name ends in "UId", a different casing from the "Uid" ending above;
				// callers must pass each name with exactly the casing written here.
				if (propName == "SuperBillUId")
				{
					return this.Row["SuperBillUId"] == DBNull.Value;
				}
				// From here the names come in groups of seven, one group per suffix from _1 to
				// _22, always in the same order: RevenueCode_FL42, Description_FL43, HCPCS_FL44,
				// DOSFrom_FL45, Units_FL46, Charges_FL47 and NonCoveredCharges_FL48. For example,
				// Units_FL46_3 lies in the third group, so it skips the two names above, the
				// fourteen names of groups one and two and four names of its own group, and
				// matches on the 21st test.
				if (propName == "RevenueCode_FL42_1")
				{
					return this.Row["RevenueCode_FL42_1"] == DBNull.Value;
				}
				if (propName == "Description_FL43_1")
				{
					return this.Row["Description_FL43_1"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_1")
				{
					return this.Row["HCPCS_FL44_1"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_1")
				{
					return this.Row["DOSFrom_FL45_1"] == DBNull.Value;
				}
				if (propName == "Units_FL46_1")
				{
					return this.Row["Units_FL46_1"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_1")
				{
					return this.Row["Charges_FL47_1"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_1")
				{
					return this.Row["NonCoveredCharges_FL48_1"] == DBNull.Value;
				}
				// Group two repeats the group-one columns with the _2 suffix. A name whose suffix
				// is outside 1 to 22, such as Units_FL46_23, matches no branch and returns false,
				// even if Row carries such a column.
				if (propName == "RevenueCode_FL42_2")
				{
					return this.Row["RevenueCode_FL42_2"] == DBNull.Value;
				}
				if (propName == "Description_FL43_2")
				{
					return this.Row["Description_FL43_2"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_2")
				{
					return this.Row["HCPCS_FL44_2"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_2")
				{
					return this.Row["DOSFrom_FL45_2"] == DBNull.Value;
				}
				if (propName == "Units_FL46_2")
				{
					return this.Row["Units_FL46_2"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_2")
				{
					return this.Row["Charges_FL47_2"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_2")
				{
					return this.Row["NonCoveredCharges_FL48_2"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_3")
				{
					return this.Row["RevenueCode_FL42_3"] == DBNull.Value;
				}
				if (propName == "Description_FL43_3")
				{
					return this.Row["Description_FL43_3"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_3")
				{
					return this.Row["HCPCS_FL44_3"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_3")
				{
					return this.Row["DOSFrom_FL45_3"] == DBNull.Value;
				}
				if (propName == "Units_FL46_3")
				{
					return this.Row["Units_FL46_3"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_3")
				{
					return this.Row["Charges_FL47_3"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_3")
				{
					return this.Row["NonCoveredCharges_FL48_3"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_4")
				{
					return this.Row["RevenueCode_FL42_4"] == DBNull.Value;
				}
				if (propName == "Description_FL43_4")
				{
					return this.Row["Description_FL43_4"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_4")
				{
					return this.Row["HCPCS_FL44_4"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_4")
				{
					return this.Row["DOSFrom_FL45_4"] == DBNull.Value;
				}
				if (propName == "Units_FL46_4")
				{
					return this.Row["Units_FL46_4"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_4")
				{
					return this.Row["Charges_FL47_4"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_4")
				{
					return this.Row["NonCoveredCharges_FL48_4"] == DBNull.Value;
				}
				// Group five. As in every group, a column is checked only when the caller passes
				// the complete suffixed name, so a bare prefix such as Charges_FL47 with no suffix
				// returns false.
				if (propName == "RevenueCode_FL42_5")
				{
					return this.Row["RevenueCode_FL42_5"] == DBNull.Value;
				}
				if (propName == "Description_FL43_5")
				{
					return this.Row["Description_FL43_5"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_5")
				{
					return this.Row["HCPCS_FL44_5"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_5")
				{
					return this.Row["DOSFrom_FL45_5"] == DBNull.Value;
				}
				if (propName == "Units_FL46_5")
				{
					return this.Row["Units_FL46_5"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_5")
				{
					return this.Row["Charges_FL47_5"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_5")
				{
					return this.Row["NonCoveredCharges_FL48_5"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_6")
				{
					return this.Row["RevenueCode_FL42_6"] == DBNull.Value;
				}
				if (propName == "Description_FL43_6")
				{
					return this.Row["Description_FL43_6"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_6")
				{
					return this.Row["HCPCS_FL44_6"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_6")
				{
					return this.Row["DOSFrom_FL45_6"] == DBNull.Value;
				}
				if (propName == "Units_FL46_6")
				{
					return this.Row["Units_FL46_6"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_6")
				{
					return this.Row["Charges_FL47_6"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_6")
				{
					return this.Row["NonCoveredCharges_FL48_6"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_7")
				{
					return this.Row["RevenueCode_FL42_7"] == DBNull.Value;
				}
				if (propName == "Description_FL43_7")
				{
					return this.Row["Description_FL43_7"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_7")
				{
					return this.Row["HCPCS_FL44_7"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_7")
				{
					return this.Row["DOSFrom_FL45_7"] == DBNull.Value;
				}
				if (propName == "Units_FL46_7")
				{
					return this.Row["Units_FL46_7"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_7")
				{
					return this.Row["Charges_FL47_7"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_7")
				{
					return this.Row["NonCoveredCharges_FL48_7"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_8")
				{
					return this.Row["RevenueCode_FL42_8"] == DBNull.Value;
				}
				if (propName == "Description_FL43_8")
				{
					return this.Row["Description_FL43_8"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_8")
				{
					return this.Row["HCPCS_FL44_8"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_8")
				{
					return this.Row["DOSFrom_FL45_8"] == DBNull.Value;
				}
				if (propName == "Units_FL46_8")
				{
					return this.Row["Units_FL46_8"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_8")
				{
					return this.Row["Charges_FL47_8"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_8")
				{
					return this.Row["NonCoveredCharges_FL48_8"] == DBNull.Value;
				}
				// Group nine. The comparison is exact, so a zero-padded name such as Units_FL46_09
				// does not match the branches here and falls through to false.
				if (propName == "RevenueCode_FL42_9")
				{
					return this.Row["RevenueCode_FL42_9"] == DBNull.Value;
				}
				if (propName == "Description_FL43_9")
				{
					return this.Row["Description_FL43_9"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_9")
				{
					return this.Row["HCPCS_FL44_9"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_9")
				{
					return this.Row["DOSFrom_FL45_9"] == DBNull.Value;
				}
				if (propName == "Units_FL46_9")
				{
					return this.Row["Units_FL46_9"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_9")
				{
					return this.Row["Charges_FL47_9"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_9")
				{
					return this.Row["NonCoveredCharges_FL48_9"] == DBNull.Value;
				}
				// Group ten, the first with a two-digit suffix. String equality compares the whole
				// name, so Units_FL46_1 never matches the Units_FL46_10 branch, and the reverse
				// holds as well.
				if (propName == "RevenueCode_FL42_10")
				{
					return this.Row["RevenueCode_FL42_10"] == DBNull.Value;
				}
				if (propName == "Description_FL43_10")
				{
					return this.Row["Description_FL43_10"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_10")
				{
					return this.Row["HCPCS_FL44_10"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_10")
				{
					return this.Row["DOSFrom_FL45_10"] == DBNull.Value;
				}
				if (propName == "Units_FL46_10")
				{
					return this.Row["Units_FL46_10"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_10")
				{
					return this.Row["Charges_FL47_10"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_10")
				{
					return this.Row["NonCoveredCharges_FL48_10"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_11")
				{
					return this.Row["RevenueCode_FL42_11"] == DBNull.Value;
				}
				if (propName == "Description_FL43_11")
				{
					return this.Row["Description_FL43_11"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_11")
				{
					return this.Row["HCPCS_FL44_11"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_11")
				{
					return this.Row["DOSFrom_FL45_11"] == DBNull.Value;
				}
				if (propName == "Units_FL46_11")
				{
					return this.Row["Units_FL46_11"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_11")
				{
					return this.Row["Charges_FL47_11"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_11")
				{
					return this.Row["NonCoveredCharges_FL48_11"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_12")
				{
					return this.Row["RevenueCode_FL42_12"] == DBNull.Value;
				}
				if (propName == "Description_FL43_12")
				{
					return this.Row["Description_FL43_12"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_12")
				{
					return this.Row["HCPCS_FL44_12"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_12")
				{
					return this.Row["DOSFrom_FL45_12"] == DBNull.Value;
				}
				if (propName == "Units_FL46_12")
				{
					return this.Row["Units_FL46_12"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_12")
				{
					return this.Row["Charges_FL47_12"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_12")
				{
					return this.Row["NonCoveredCharges_FL48_12"] == DBNull.Value;
				}
				// Group thirteen, with the same seven prefixes and the _13 suffix; for any name
				// here, 2 + 12×7 = 86 tests have already failed before its group begins.
				if (propName == "RevenueCode_FL42_13")
				{
					return this.Row["RevenueCode_FL42_13"] == DBNull.Value;
				}
				if (propName == "Description_FL43_13")
				{
					return this.Row["Description_FL43_13"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_13")
				{
					return this.Row["HCPCS_FL44_13"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_13")
				{
					return this.Row["DOSFrom_FL45_13"] == DBNull.Value;
				}
				if (propName == "Units_FL46_13")
				{
					return this.Row["Units_FL46_13"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_13")
				{
					return this.Row["Charges_FL47_13"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_13")
				{
					return this.Row["NonCoveredCharges_FL48_13"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_14")
				{
					return this.Row["RevenueCode_FL42_14"] == DBNull.Value;
				}
				if (propName == "Description_FL43_14")
				{
					return this.Row["Description_FL43_14"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_14")
				{
					return this.Row["HCPCS_FL44_14"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_14")
				{
					return this.Row["DOSFrom_FL45_14"] == DBNull.Value;
				}
				if (propName == "Units_FL46_14")
				{
					return this.Row["Units_FL46_14"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_14")
				{
					return this.Row["Charges_FL47_14"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_14")
				{
					return this.Row["NonCoveredCharges_FL48_14"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_15")
				{
					return this.Row["RevenueCode_FL42_15"] == DBNull.Value;
				}
				if (propName == "Description_FL43_15")
				{
					return this.Row["Description_FL43_15"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_15")
				{
					return this.Row["HCPCS_FL44_15"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_15")
				{
					return this.Row["DOSFrom_FL45_15"] == DBNull.Value;
				}
				if (propName == "Units_FL46_15")
				{
					return this.Row["Units_FL46_15"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_15")
				{
					return this.Row["Charges_FL47_15"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_15")
				{
					return this.Row["NonCoveredCharges_FL48_15"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_16")
				{
					return this.Row["RevenueCode_FL42_16"] == DBNull.Value;
				}
				if (propName == "Description_FL43_16")
				{
					return this.Row["Description_FL43_16"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_16")
				{
					return this.Row["HCPCS_FL44_16"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_16")
				{
					return this.Row["DOSFrom_FL45_16"] == DBNull.Value;
				}
				if (propName == "Units_FL46_16")
				{
					return this.Row["Units_FL46_16"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_16")
				{
					return this.Row["Charges_FL47_16"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_16")
				{
					return this.Row["NonCoveredCharges_FL48_16"] == DBNull.Value;
				}
				// Group seventeen; its first name, RevenueCode_FL42_17, is the 115th test (2 +
				// 16×7 + 1).
				if (propName == "RevenueCode_FL42_17")
				{
					return this.Row["RevenueCode_FL42_17"] == DBNull.Value;
				}
				if (propName == "Description_FL43_17")
				{
					return this.Row["Description_FL43_17"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_17")
				{
					return this.Row["HCPCS_FL44_17"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_17")
				{
					return this.Row["DOSFrom_FL45_17"] == DBNull.Value;
				}
				if (propName == "Units_FL46_17")
				{
					return this.Row["Units_FL46_17"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_17")
				{
					return this.Row["Charges_FL47_17"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_17")
				{
					return this.Row["NonCoveredCharges_FL48_17"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_18")
				{
					return this.Row["RevenueCode_FL42_18"] == DBNull.Value;
				}
				if (propName == "Description_FL43_18")
				{
					return this.Row["Description_FL43_18"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_18")
				{
					return this.Row["HCPCS_FL44_18"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_18")
				{
					return this.Row["DOSFrom_FL45_18"] == DBNull.Value;
				}
				if (propName == "Units_FL46_18")
				{
					return this.Row["Units_FL46_18"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_18")
				{
					return this.Row["Charges_FL47_18"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_18")
				{
					return this.Row["NonCoveredCharges_FL48_18"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_19")
				{
					return this.Row["RevenueCode_FL42_19"] == DBNull.Value;
				}
				if (propName == "Description_FL43_19")
				{
					return this.Row["Description_FL43_19"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_19")
				{
					return this.Row["HCPCS_FL44_19"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_19")
				{
					return this.Row["DOSFrom_FL45_19"] == DBNull.Value;
				}
				if (propName == "Units_FL46_19")
				{
					return this.Row["Units_FL46_19"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_19")
				{
					return this.Row["Charges_FL47_19"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_19")
				{
					return this.Row["NonCoveredCharges_FL48_19"] == DBNull.Value;
				}
				if (propName == "RevenueCode_FL42_20")
				{
					return this.Row["RevenueCode_FL42_20"] == DBNull.Value;
				}
				if (propName == "Description_FL43_20")
				{
					return this.Row["Description_FL43_20"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_20")
				{
					return this.Row["HCPCS_FL44_20"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_20")
				{
					return this.Row["DOSFrom_FL45_20"] == DBNull.Value;
				}
				if (propName == "Units_FL46_20")
				{
					return this.Row["Units_FL46_20"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_20")
				{
					return this.Row["Charges_FL47_20"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_20")
				{
					return this.Row["NonCoveredCharges_FL48_20"] == DBNull.Value;
				}
				// Group twenty-one. No branch in the chain depends on another, so each column's
				// answer comes from that column alone.
				if (propName == "RevenueCode_FL42_21")
				{
					return this.Row["RevenueCode_FL42_21"] == DBNull.Value;
				}
				if (propName == "Description_FL43_21")
				{
					return this.Row["Description_FL43_21"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_21")
				{
					return this.Row["HCPCS_FL44_21"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_21")
				{
					return this.Row["DOSFrom_FL45_21"] == DBNull.Value;
				}
				if (propName == "Units_FL46_21")
				{
					return this.Row["Units_FL46_21"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_21")
				{
					return this.Row["Charges_FL47_21"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_21")
				{
					return this.Row["NonCoveredCharges_FL48_21"] == DBNull.Value;
				}
				// Group twenty-two is the last numbered group. A twenty-third would need seven
				// more branches, each pairing the matched name with the same column string.
				if (propName == "RevenueCode_FL42_22")
				{
					return this.Row["RevenueCode_FL42_22"] == DBNull.Value;
				}
				if (propName == "Description_FL43_22")
				{
					return this.Row["Description_FL43_22"] == DBNull.Value;
				}
				if (propName == "HCPCS_FL44_22")
				{
					return this.Row["HCPCS_FL44_22"] == DBNull.Value;
				}
				if (propName == "DOSFrom_FL45_22")
				{
					return this.Row["DOSFrom_FL45_22"] == DBNull.Value;
				}
				if (propName == "Units_FL46_22")
				{
					return this.Row["Units_FL46_22"] == DBNull.Value;
				}
				if (propName == "Charges_FL47_22")
				{
					return this.Row["Charges_FL47_22"] == DBNull.Value;
				}
				if (propName == "NonCoveredCharges_FL48_22")
				{
					return this.Row["NonCoveredCharges_FL48_22"] == DBNull.Value;
				}
				// The final three names come after all numbered groups and carry no numeric
				// suffix.
				if (propName == "ClaimBatchUID")
				{
					return this.Row["ClaimBatchUID"] == DBNull.Value;
				}
				if (propName == "LastModifiedDate")
				{
					return this.Row["LastModifiedDate"] == DBNull.Value;
				}
				// UB04ClaimUId is the 159th and last test, the longest path through the chain that
				// still ends in a match.
				if (propName == "UB04ClaimUId")
				{
					return this.Row["UB04ClaimUId"] == DBNull.Value;
				}

				// Reached for any name not listed above, including null. Here false means only
				// "not reported as null", so a caller cannot tell an unknown name from a column
				// that holds a value.
				return false;
            });
		}

		/// <summary>
		/// Reports whether the UB04ClaimProcsUid column is filled: false when it holds
		/// DBNull.Value, true for anything else. No other column is examined, so a row whose
		/// numbered columns are all DBNull.Value still counts as complete once this one column has
		/// a value.
		/// </summary>
		public override bool IsComplete
		{
			get
			{

				// This read goes to Row directly, not through PerformUsingReadLock as
				// IsDBNullValue does, so it passes no lock argument and no table name.
				if (this.Row["UB04ClaimProcsUid"] == DBNull.Value) return false;

				// Any stored value other than DBNull.Value lands here, whatever its content.
				return true;
			}
		}

	}
}
