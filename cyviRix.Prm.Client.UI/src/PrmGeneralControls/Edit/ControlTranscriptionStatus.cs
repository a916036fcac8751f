/*
 * Edits a transcription status entry and adds a color to it. The color lives only in the ForeColor
 * of the color text box, whose text previews the entry name. LoadData sets that color from the
 * stored ARGB integer, and SaveData writes it back before the base save runs.
 */
using System.Drawing;
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlTranscriptionStatus : ControlGenericList
    {
        #region Variables
		protected ListTranscriptionStatus transcriptionStatus;
        #endregion

        public ControlTranscriptionStatus()
        {
            InitializeComponent();
        }

        private void _textBoxName_TextBoxChanged(object sender, EventArgs e)
        {
            // An empty name shows a placeholder, so the preview is never blank; otherwise the
            // preview repeats the typed name.
            if (_textBoxName.Text == "")
            {
                _textBoxColor.Text = "Transcription Status";
            }
            else
            {
                _textBoxColor.Text = _textBoxName.Text;
            }
        }

        public override void LoadData()
        {
            base.LoadData();

            ListTranscriptionStatus transcriptionStatusType = (ListTranscriptionStatus)this.DataObject.GO;

            // The stored value is a packed ARGB integer; for example, -65536 (0xFFFF0000) becomes
            // opaque red.
            _textBoxColor.ForeColor = Color.FromArgb(transcriptionStatusType.Color);

            // The handler ignores its arguments, so calling it with nulls fills the preview once
            // the base load has set the name.
            _textBoxName_TextBoxChanged(null, null);

            // Shipped entries keep their name fixed.
            if (!transcriptionStatusType.IsUserDefined)
            {
                _textBoxName.ReadOnly = true;
            }

        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {

            ListTranscriptionStatus transcriptionStatusType = (ListTranscriptionStatus)this.DataObject.GO;

            // This must come before base.SaveData so the base save includes the chosen color.
            transcriptionStatusType.Color = _textBoxColor.ForeColor.ToArgb();

            return base.SaveData(bBypassRequiredCheck);
        }


        private void _buttonChangeColor_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                using (System.Windows.Forms.ColorDialog colorDialog = new System.Windows.Forms.ColorDialog())
                {
                    colorDialog.ShowHelp = true;
                    colorDialog.SolidColorOnly = true;
                    colorDialog.Color = _textBoxColor.ForeColor;

                    if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _textBoxColor.ForeColor = colorDialog.Color;
                        // A dialog pick does not change any bound field, so the OK button is
                        // enabled here directly.
                        this.EnableOKButton();
                    }
                }
            }
        }

        private void _textBoxColor_Enter(object sender, EventArgs e)
        {
            // Focus moves on to the button, so the color can change only through the dialog.
            _buttonChangeColor.Focus();
        }

        private void EnableOKButton()
        {
            ((PrmButton)this.ParentDOForm.AcceptButton).Enabled = true;
        }
    }
}
