/*
 * Represents one DataRow within an ObjectContext as a RelCaseTypePhaseEduForm, adding nothing of
 * its own to RelCaseTypePhaseEduFormBase.
 */
using Neo.Core;
using System.Data;


using System.Windows.Forms;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// 患者指導(RelCaseTypePhaseEduForm) 
    /// </summary>
    public class RelCaseTypePhaseEduForm : RelCaseTypePhaseEduFormBase
    {
        #region コンストラクタ、デストラクタ

        /// <summary>
        /// Protected internal, so only this assembly or subclasses can construct it; the row and
        /// context go unchanged to the base.
        /// </summary>
        protected internal RelCaseTypePhaseEduForm(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion

    }
}
