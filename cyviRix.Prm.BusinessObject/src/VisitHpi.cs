/*
 * Wraps a visit HPI row and adds a display name that puts the category's positive or negative
 * prefix before the HPI name. GetProperty exposes that computed name by string key, so lookups by
 * property name reach it too. Two static key lists give sort orders for display, and the text
 * order groups by Denies first.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitHpi table.
	/// </summary>
	/// <remarks>Do not remove this comment or change its content.  It is used for incremental code generation.</remarks>
	public class VisitHpi : VisitHpiBase, IVisitItem
	{

		#region Constructors

		protected internal VisitHpi(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		#endregion Constructors

		#region Override Properties

		/// <summary>
		/// Routes "EffectiveHpiName" to the computed property; every other name falls through to
		/// the base lookup.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "EffectiveHpiName":
					return EffectiveHpiName;
				default:
					return base.GetProperty(propName);
			}
		}

		#endregion Override Properties

		#region Public Properties

		public string EffectiveHpiName
		{
			get
			{
				// Prefixes apply only when the category is PositiveNegative; otherwise the plain
				// HpiName is returned.
				if (HpiCategory.PositiveNegative)
				{
					if (Denies)
					{
						// For example, NegativePrefix "No" and HpiName "fever" give "No fever"; an
						// empty prefix gives just "fever", with no leading space.
						return string.Format("{0}{1}",
							(string.IsNullOrEmpty(HpiCategory.NegativePrefix) ? "" : HpiCategory.NegativePrefix + " "),
							HpiName);
					}
					else
						return string.Format("{0}{1}",
							(string.IsNullOrEmpty(HpiCategory.PositivePrefix) ? "" : HpiCategory.PositivePrefix + " "),
							HpiName);
				}
				else return HpiName;
			}
		}
		#endregion Public Properties

		#region Public Static Members

		public static string[] DisplaySort
		{
			get { return new string[] { "HpiCategoryDisplayOrder", "HpiCategoryName", "HpiDisplayOrder", "HpiName" }; }
		}

		public static string[] TextDisplaySort
		{
			// Leads with Denies so entries are grouped by whether they are denied before category
			// and item ordering.
			get { return new string[] { "Denies", "HpiCategoryDisplayOrder", "HpiCategoryName", "HpiDisplayOrder", "HpiName" }; }
		}

		#endregion Public Static Members
	}
}
