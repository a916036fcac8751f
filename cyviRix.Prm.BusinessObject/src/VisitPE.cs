/*
 * Wraps a visit physical exam row and builds a description that reflects bilaterality. If the
 * joined description name is missing, it loads the ListPEDescription by uid from the context. When
 * the parent system, system or symptom is bilateral, any existing "Left and right ", "Right " or
 * "Left " prefix is stripped and one matching BilateralityValue is applied. DisplaySort lists the
 * ordering keys from parent system down to description.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitPE table.
	/// </summary>
	/// <remarks>Do not remove this comment or change its content.  It is used for incremental code generation.</remarks>
	public class VisitPE : VisitPEBase, IVisitItem
	{

		public VisitPE(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }



		public string PEBilateralDescription
		{
			get
			{
				string basePEDescription = PEDescriptionName;

				if (basePEDescription == null)
				{
					// The fetch runs inside an ObjectContextUnloadType scope for
					// ListPEDescription.
					using (new ObjectContextUnloadType(Context, typeof(ListPEDescription)))
					{
						var peDescription = Context.GetObject<ListPEDescription>(PEDescriptionUid);
						basePEDescription = peDescription.Name;
					}
				}


				// With no bilaterality value, or a value of zero or less, the description is
				// returned unchanged.
				if (BilateralityValueNull == null || (short)BilateralityValue <= 0)
					return basePEDescription;

				if (IsPEParentSystemBilateral || IsPESystemBilateral || IsPESymptomBilateral)
				{
					// "Left and right " is tested before "Left " because it also begins with "Left
					// ". For example, "Right knee swelling" with Bilateral becomes "knee swelling"
					// and then "Left and right knee swelling".
					if (basePEDescription.Length > 15 && basePEDescription.Substring(0, 15) == "Left and right ")
						basePEDescription = basePEDescription.Substring(15);
					else if (basePEDescription.Length > 6 && basePEDescription.Substring(0, 6) == "Right ")
						basePEDescription = basePEDescription.Substring(6);
					else if (basePEDescription.Length > 5 && basePEDescription.Substring(0, 5) == "Left ")
						basePEDescription = basePEDescription.Substring(5);

					// Any value other than Left, Right or Bilateral keeps the stripped text with
					// no prefix.
					basePEDescription = BilateralityValue switch
					{
						BilateralityValues.Left => "Left " + basePEDescription,
						BilateralityValues.Right => "Right " + basePEDescription,
						BilateralityValues.Bilateral => "Left and right " + basePEDescription,
						_ => basePEDescription,
					};
				}

				return basePEDescription;
			}

		}


		#region Public Static Members

		public static string[] DisplaySort => new string[] { "PEParentSystemDisplayOrder", "PEParentSystemName", "PESystemDisplayOrder", "PESystemName", "PESymptomDisplayOrder", "PESymptomName", "PEDescriptionDisplayOrder", "PEDescriptionName" };
		#endregion Public Static Members
	}
}
