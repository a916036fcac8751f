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
    /**
     * This generated class is the one you are meant to write derived classes of. If it exists already,
     * no new version of it will be created when the framework is re-run.
     * You can put complex business rules in here that are implemented in 
     * terms of the other methods and properties in the base classes.
     * Although, if table joins in a fetch specification are needed to do the rules
     * then it may be better to put those rules as Qualifiers on relationships in the data model
     * so that the join behaviour is inherited wherever the related items are accessed from.
    */
    public class RelFindTableHideDiagnosis : RelFindTableHideDiagnosisBase, IDiagnosis
    {
        /// <summary>
        /// Diagnosis hide link. Code, type and description come from IMO_ICD_Helper.
        /// </summary>
        protected internal RelFindTableHideDiagnosis(DataRow aRow, ObjectContext aContext)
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
        /// Code9 is another name for the stored Code09 column. Reads and writes go straight through
        /// to it.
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
