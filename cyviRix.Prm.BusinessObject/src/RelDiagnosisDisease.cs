using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    #region RelDiagnosisDisease
    /// <summary>
    /// RelDiagnosisDisease is an entity defined by the abstract RelDiagnosisDiseaseBase, which is generated from a template
    /// and should not be modified.  Any changes to the definition of the entity objects should be made to Schema.xml rather than
    /// the derived entity object classes.  Objects which are tagged as entity enhancements can be modified and will not be regenerated.</summary>
    public class RelDiagnosisDisease : RelDiagnosisDiseaseBase, IDiagnosis
    {
        /// <summary>
        /// Exposes the diagnosis code values through the shared helper, so this row gives the same
        /// code and description as the other diagnosis entities.
        /// </summary>
        public RelDiagnosisDisease(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }

        #region IDiagnosis Members

        public string Code
        {
            get { return IMO_ICD_Helper.Code(this); }
        }

        public DiagnosisCodeType CodeType
        {
            get { return IMO_ICD_Helper.CodeType(this); }
        }

        public string FullDescription
        {
            // Passes true to the helper, the same flag used by every other diagnosis entity shown
            // here.
            get { return IMO_ICD_Helper.BuildFullDescription(this, true); }
        }

        #endregion
    }
    #endregion
}
