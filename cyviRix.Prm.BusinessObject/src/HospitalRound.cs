using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region Class HospitalRound

	/// <summary>
	/// Business object class for the HospitalRound.
	/// </summary>
	public class HospitalRound : HospitalRoundBase
	{

		#region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of HospitalRound.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal HospitalRound(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}
		
		#endregion // Constructors

        /// <summary>
        /// Copy a HospitalRound and any child RelHospitalRoundDiagnosis.
        /// Optionally copy RelHospitalRoundProvider objects.
        /// </summary>
        /// <param name="copyProviders"></param>
        /// <returns>A copy of the current HospitalRound</returns>
        public HospitalRound Copy(bool copyProviders)
        {
            // The copy gets its own new uid from the context. The child rows below link to that
            // uid, not to this round.
            HospitalRound copyHospitalRound = this.Context.CreateObject<HospitalRound>();
            copyHospitalRound.ServiceSiteUid = this.ServiceSiteUid;
            copyHospitalRound.PatientUid = this.PatientUid;
            copyHospitalRound.Location = this.Location;
            copyHospitalRound.AdmitDate = this.AdmitDate;
            copyHospitalRound.DischargeDate = this.DischargeDate;
            copyHospitalRound.ExternalTypeUid = this.ExternalTypeUid;
            copyHospitalRound.Notes = this.Notes;
            copyHospitalRound.Inactive = this.Inactive;
            // Each diagnosis is re-created against the new round. Only the codes, description and
            // SNOMED concept id are carried over.
            foreach (RelHospitalRoundDiagnosis hrd in this.RelHospitalRoundDiagnosisHospitalRound)
            {
                RelHospitalRoundDiagnosis copyRelHospitalRoundDiagnosis = this.Context.CreateObject<RelHospitalRoundDiagnosis>();
                copyRelHospitalRoundDiagnosis.HospitalRoundUid = copyHospitalRound.HospitalRoundUid;
                copyRelHospitalRoundDiagnosis.Code9 = hrd.Code9;
                copyRelHospitalRoundDiagnosis.Code10 = hrd.Code10;
                copyRelHospitalRoundDiagnosis.CodeDescription = hrd.CodeDescription;
                copyRelHospitalRoundDiagnosis.SnomedCTConceptIdNull = hrd.SnomedCTConceptIdNull;
            }
            // Provider links are copied only on request. Without them, the copy has no providers.
            if (copyProviders)
            {
                foreach (RelHospitalRoundProvider hrp in this.RelHospitalRoundProviderHospitalRound)
                {
                    RelHospitalRoundProvider newRelHospitalRoundProvider = this.Context.CreateObject<RelHospitalRoundProvider>();
                    newRelHospitalRoundProvider.ProviderUid = hrp.ProviderUid;
                    newRelHospitalRoundProvider.HospitalRoundUid = copyHospitalRound.HospitalRoundUid;
                }
            }
            return copyHospitalRound;
        }
        

	}
	#endregion // class HospitalRound
}
