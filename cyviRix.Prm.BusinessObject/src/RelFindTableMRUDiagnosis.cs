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
    /// Diagnosis most-used link. Code9 maps to the Code09 column.
    /// </summary>
    public class RelFindTableMRUDiagnosis : RelFindTableMRUDiagnosisBase, IRelFindTableMUDiagnosis
    {
        protected internal RelFindTableMRUDiagnosis(DataRow aRow, ObjectContext aContext)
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

        /// <summary>
        /// Reads and writes go straight through to Code09.
        /// </summary>
        public string Code9
        {
            get
            {
                return Code09;
            }
            set
            {
                Code09 = value;
            }
        }

        public string FullDescription
        {
            get
            {
                return IMO_ICD_Helper.BuildFullDescription(this, true);
            }
        }
        #endregion
    }
}
