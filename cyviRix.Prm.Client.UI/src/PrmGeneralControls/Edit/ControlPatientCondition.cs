/*
 * Edits a patient condition's colour alongside the fields handled by the base list control.
 * LoadData turns the stored ARGB integer into the colour box's text colour, the picker button
 * changes that colour, and SaveData writes it back before the base save runs. The colour box shows
 * the condition's name as a preview of the chosen colour.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPatientCondition : ControlGenericList
    {
        public ControlPatientCondition()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            base.LoadData();

            ListPatientCondition listPatientCondition = (ListPatientCondition)DataObject.GO;

            _textBoxColor.TextBox.BackColor = UIStandard.RibbonUnselectectBackColor;
            // The colour box's ForeColor holds the condition's colour between load and save.
            _textBoxColor.ForeColor = Color.FromArgb(listPatientCondition.Color);

            // The handler ignores its arguments, so passing nulls just copies the current name
            // into the preview.
            _textBoxName_TextBoxChanged(null, null);
        }
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            ListPatientCondition listPatientCondition = (ListPatientCondition)DataObject.GO;

            // The colour is set before calling the base save, so that save sees it.
            listPatientCondition.Color = _textBoxColor.ForeColor.ToArgb();

            return base.SaveData(bBypassRequiredCheck);
        }

        private void _buttonChangeColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.ShowHelp = true;
                colorDialog.SolidColorOnly = true;
                colorDialog.Color = _textBoxColor.ForeColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    _textBoxColor.ForeColor = colorDialog.Color;
                    // The control is marked modified only when the dialog returns OK.
                    Modified = true;
                }
            }
        }

        private void _textBoxName_TextBoxChanged(object sender, EventArgs e)
        {
            _textBoxColor.Text = _textBoxName.Text;
        }

        private void _textBoxColor_Enter(object sender, EventArgs e)
        {
            // Moving focus to the button keeps the preview box from being typed into.
            _buttonChangeColor.Focus();
        }
    }
}
