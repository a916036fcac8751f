using Neo.Core;
using System.Data;
using System.Windows.Forms;

/**
 * <summary>
 * This is where you can put code that will override code of the same name
 * in the generated base class in order to customise the behaviour of your
 * data objects. Don't edit the base class directly, as any changes will
 * be overwritten when the framework is next run.
 * </summary>
*/
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Diagnosis link whose code, code type and description all come from IMO_ICD_Helper.
    /// </summary>
    public class RelEduFormDiagnosis : RelEduFormDiagnosisBase, IDiagnosis
    {
        protected internal RelEduFormDiagnosis(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }

        #region IDiagnosis Members

        public string Code
        {
            get
            {
                return IMO_ICD_Helper.Code(this);
            }
        }

        public DiagnosisCodeType CodeType
        {
            get
            {
                return IMO_ICD_Helper.CodeType(this);
            }
        }

        public string FullDescription
        {
            get
            {
                // Passes true to the helper, as the other diagnosis link types do.
                return IMO_ICD_Helper.BuildFullDescription(this, true);
            }
        }
        #endregion
    }
}
