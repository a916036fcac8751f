/*
 * Pairs a required find control for a formatting template with a free-text parameters box. Neither
 * is bound to a column, so values pass only through the properties: EmbeddedName reads the
 * selected template's name, and EmbeddedParameters reads and sets the parameters.
 */
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Picks a formatting template to embed in another one, with the parameters it is embedded
    /// with. EmbeddedName is the chosen template's name.
    /// </summary>
    public class ControlFormattingTemplateEmbedded : PrmDOUserControl
    {
        private readonly PrmLabel labelTemplate = new PrmLabel { Text = "Template", Location = new Point(8, 11), AutoSize = true };
        /// <summary>
        /// Marked required but given no ColumnName, so the choice is read through EmbeddedName
        /// rather than bound to a column.
        /// </summary>
        private readonly FindTextControl findTemplate = new FindTextControl { FindTableName = "ListFormattingTemplate", Required = true, Location = new Point(90, 8), Size = new Size(290, 22) };
        private readonly PrmLabel labelParameters = new PrmLabel { Text = "Parameters", Location = new Point(8, 39), AutoSize = true };
        private readonly PrmTextBox textParameters = new PrmTextBox { Location = new Point(90, 36), Size = new Size(290, 22) };

        public ControlFormattingTemplateEmbedded()
        {
            findTemplate.Label = labelTemplate;
            Controls.AddRange(new Control[] { labelTemplate, findTemplate, labelParameters, textParameters });
            Name = "ControlFormattingTemplateEmbedded";
            Size = new Size(390, 68);
        }

        public string EmbeddedName
        {
            get { return findTemplate.SelectedName; }
        }

        public string EmbeddedParameters
        {
            // Trimmed on read but stored as given on write, so a value set with spaces around it
            // comes back without them.
            get { return textParameters.Text.Trim(); }
            set { textParameters.Text = value; }
        }
    }
}
