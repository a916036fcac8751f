/*
 * Wraps the find-text control so a back-colour change also reaches its inner text control, and
 * exposes that inner control's text rectangle for painting.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class CellInternalFindTextDiagnosis : BaseControls.FindTextControl
    {
        public new System.Drawing.Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                if (this.prmMultiSelectText != null)
                    this.prmMultiSelectText.BackColor = value;
            }
        }
        public System.Drawing.Rectangle TextRectangle
        {
            get { return this.prmMultiSelectText.TextRectangle; }
        }
    }
}
