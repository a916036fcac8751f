/*
 * Mutable transfer object for a diagnosis: codes, description, DSM axis, lifelong and sort flags,
 * HCC data, panel and lexical identifiers.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
	public class DxDto
	{
		// ReSharper disable once InconsistentNaming
        private bool setHcc = false;

		// ReSharper disable once InconsistentNaming
        private decimal? hccCommunityFactors = null;

		public long? LexicalCodeNull { get; set; }

		public string Code9 { get; set; }

		public string Code10 { get; set; }

		public string CodeDescription { get; set; }

		public string DSMAxis { get; set; }

		public bool? LifeLong { get; set; }

		public bool? Sort2Bottom { get; set; }

		public short? FollowUpFlagNull { get; set; }


		public string Notes { get; set; }


		/// <summary>
		/// Turns true once HccCommunityFactorsNull has been assigned, even with null, so an
		/// explicit null can be told apart from a value never set.
		/// </summary>
		public bool SetHcc
		{
			get { return setHcc; }
		}

		public decimal? HccCommunityFactorsNull
		{
			get { return hccCommunityFactors; }
			set
			{
				hccCommunityFactors = value;
				setHcc = true;
			}
		}

		public int? HccModelCatNull { get; set; }

		public Guid PanelUid { get; set; }

		public long? SnomedCTConceptIdNull { get; set; }

		public long? ParentLexicalCodeNull { get; set; }

		public string PrimaryLexicalDescription { get; set; }
	}
}
