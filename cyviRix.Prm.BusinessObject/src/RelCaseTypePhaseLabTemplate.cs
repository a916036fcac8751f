/*
 * Represents one DataRow within an ObjectContext as a RelCaseTypePhaseLabTemplate, adding nothing
 * of its own to RelCaseTypePhaseLabTemplateBase.
 */
using Neo.Core;
using System.Data;


using System.Windows.Forms;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// テンプレート(RelCaseTypePhaseLabTemplate) 
    /// </summary>
    public class RelCaseTypePhaseLabTemplate : RelCaseTypePhaseLabTemplateBase
    {
        #region コンストラクタ、デストラクタ

        /// <summary>
        /// Protected internal, so only this assembly or subclasses can construct it; the row and
        /// context go unchanged to the base.
        /// </summary>
        protected internal RelCaseTypePhaseLabTemplate(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion

    }
}
