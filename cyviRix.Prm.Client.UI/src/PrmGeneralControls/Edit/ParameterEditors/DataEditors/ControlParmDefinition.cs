/*
 * Shows the Definition attribute of a field's parameter element in a read-only, multiline text box
 * that fills the panel and scrolls vertically. Each call to SetControlParameters replaces the
 * text; a null element or a missing attribute leaves the box empty.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors.DataEditors {

    /// <summary>
    /// The default definition panel: shows the field's Definition attribute, read-only.
    /// </summary>
    public class ControlParmDefinition : PrmDOUserControl, IFieldParameterDefinition {
        private readonly TextBox textDefinition;

        public ControlParmDefinition() {
            // A Window back colour stops the read-only box from taking WinForms' default grey.
            textDefinition = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, BackColor = SystemColors.Window };
            Controls.Add(textDefinition);
            Size = new Size(300, 80);
        }

        public void SetControlParameters(XElement parms, string fieldName = null) {
            textDefinition.Text = parms == null ? string.Empty : parms.GetAttributeValue("Definition", string.Empty);
        }
    }
}
