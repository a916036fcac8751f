/*
 * Hosts a spell-checking note editor in a resizable edit control with a follow-up checkbox. The
 * constructor creates the editor, lays out the form, then docks the editor into its panel. Text,
 * the name box and the rich-text setting all go straight to the editor. GetSBFormEdit gives a
 * FormEdit this control's type and constructor arguments.
 */
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlSuperbillNote : PrmDOFormEditControl
    {

        #region Constructor

        public ControlSuperbillNote(ObjectContext objectContext, string findTableName, string noteType)
        {
            // The editor is created before InitializeComponent because that method never creates
            // it, and CustomInitializeComponent needs it to exist.
            this.prmRtfSpellCheckNote1 = new PrmRtfSpellCheckNote(objectContext, findTableName, noteType);
            InitializeComponent();
            CustomInitializeComponent();
            // NoteType is set again here because CustomInitializeComponent sets it to null, which
            // would otherwise discard the constructor's value.
            this.prmRtfSpellCheckNote1.NoteType = noteType;
        }


        #endregion

        #region -- Form Initialization Code --

        /// <summary>
        /// This must run after InitializeComponent, which creates prmRtfSpellCheckPanel, the parent
        /// the editor is added to.
        /// </summary>
        private void CustomInitializeComponent()
        {
            this.prmRtfSpellCheckPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // prmRtfSpellCheckNote1
            //
            this.prmRtfSpellCheckNote1.Dock = DockStyle.Fill;
            this.prmRtfSpellCheckNote1.IsFormResizable = true;
            this.prmRtfSpellCheckNote1.Location = new System.Drawing.Point(0, 0);
            this.prmRtfSpellCheckNote1.Margin = new System.Windows.Forms.Padding(4);
            this.prmRtfSpellCheckNote1.Name = "prmRtfSpellCheckNote1";
            this.prmRtfSpellCheckNote1.NoteType = null;
            this.prmRtfSpellCheckNote1.Size = new System.Drawing.Size(767, 494);
            this.prmRtfSpellCheckNote1.TabIndex = 0;
            this.prmRtfSpellCheckPanel.Controls.Add(this.prmRtfSpellCheckNote1);
            this.prmRtfSpellCheckPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #region Properties
        public override PrmTextBox NameTextBox
        {
            get
            {
                return prmRtfSpellCheckNote1.NameTextBox;
            }
        }

        /// <summary>
        /// This starts as true, since the designer checks prmFollowUp.
        /// </summary>
        public bool followUp
        {
            get
            {
                return prmFollowUp.Checked;
            }
            set
            {
                prmFollowUp.Checked = value;
            }
        }

        #endregion

        #region -- Data Handling --
        public string GetText(bool textOnly)
        {
            return prmRtfSpellCheckNote1.GetText(textOnly);
        }

        public void SetText(string value, string inkValue, Neo.Core.ObjectContext objectContext)
        {
           this.prmRtfSpellCheckNote1.SetText(value, inkValue, objectContext);
        }

        public void SetText(string value, Neo.Core.ObjectContext objectContext)
        {
           this.prmRtfSpellCheckNote1.SetText(value, objectContext);
        }

        public bool UseRichTextBox
        {
            get { return this.prmRtfSpellCheckNote1.UseRichTextBox; }
            set { this.prmRtfSpellCheckNote1.UseRichTextBox = value; }
        }

        #endregion

        public static FormEdit GetSBFormEdit(string label, Neo.Core.ObjectContext objectContext, string findTableName, string noteType)
        {
            FormEdit output = new FormEdit(label, typeof(ControlSuperbillNote), new object[] { objectContext, findTableName, noteType });
            return output;
        }
    }
}
