using System.Data;

using Neo.Core;

using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	#region Class ImmunizationHistory

	/// <summary>
	/// Business object class for the ImmunizationHistory.
	/// </summary>
	public class ImmunizationHistory : ImmunizationHistoryBase, IVisitItem
	{
        #region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of ImmunizationHistory.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal ImmunizationHistory(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}
		
        #endregion Constructors

        #region Public Properites
		/// <summary>
		/// Setting this date also refreshes AdministeredDateName as a short date string, so the two
		/// values stay in step.
		/// </summary>
		public override PrmDateTime AdministeredDateTime
		{
			get
			{
				return base.AdministeredDateTime;
			}
			set
			{
				base.AdministeredDateTime = value;
				base.AdministeredDateName = base.AdministeredDateTime.ToShortDateString();
			}
		}

		/// <summary>
		/// Changing the vaccine type re-derives VISCode and NDC11 from it.
		/// </summary>
		public override System.Guid TypeofVaccineUid
		{
			get
			{
				return base.TypeofVaccineUid;
			}
			set
			{
				base.TypeofVaccineUid = value;
				InitializeTypeofVaccine();
			}
		}
		
		/// <summary>
		/// Both codes are reset to empty strings when there is no vaccine type or no linked map. A
		/// stale code from the previous vaccine therefore never survives a change.
		/// </summary>
		private void InitializeTypeofVaccine()
		{
			// Initialize the VISCode
			string viscode = string.Empty;
			if(TypeofVaccineUid != System.Guid.Empty && TypeofVaccine.CVXVISMapUid != System.Guid.Empty)
			{
				// Initialize the VISCode to the CVXVISMap VIS Code
				viscode = TypeofVaccine.CVXVISMap.VISEncodedString;
			}
			// Set the code
			base.SetProperty("VISCode", viscode);

			// Initialize the NDC11
			string ndc = string.Empty;
			if(TypeofVaccineUid != System.Guid.Empty && TypeofVaccine.VaccineUnitUseUid != System.Guid.Empty)
				ndc = TypeofVaccine.VaccineUnitUse.NDC11;
			// Set the ndc11
			base.SetProperty("NDC11", ndc);
		}

        #endregion Public Properties

        #region IVisitItem Implementation
        /// <summary>
        /// Immunization history is never an addendum. Writes to IsAddendum and AddendumNotes are
        /// ignored.
        /// </summary>
        public bool IsAddendum
        {
            get
            {
                return false;
            }

            set
            {
                // Do nothing
            }
        }
        public string AddendumNotes
        {
            get
            {
                return string.Empty;
            }

            set
            {
                // do nothing
            }
        }
        #endregion // IVisitItem Implementation

    }
	#endregion // class ImmunizationHistory
}
