/*
 * Edits a waiting list priority whose color is stored on the object as a six-digit hex string and
 * shown as the back color of a text box. LoadData parses the string into the box's color, and the
 * button lets the user pick a new one. SaveData formats the box's color back into the string
 * before the base save runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlWaitingListPriority : BaseControls.PrmDOUserControl
    {
        public ControlWaitingListPriority()
        {
            InitializeComponent();
            
        }

        #region Methods

        public override void LoadData()
        {
            base.LoadData();

            BusinessObject.ListWaitingListPriority dataObject = (BusinessObject.ListWaitingListPriority)this.DataObject.GO;

            // Color must hold at least six hex digits in red, green, blue order, or Substring or
            // Convert throws. For example, "FF8000" gives 255, 128, 0.
            int RedColor = Convert.ToInt32(dataObject.Color.Substring(0, 2), 16);
            int GreenColor = Convert.ToInt32(dataObject.Color.Substring(2, 2), 16);
            int BlueColor = Convert.ToInt32(dataObject.Color.Substring(4, 2), 16);
            _textBoxColor.BackColor = Color.FromArgb(RedColor, GreenColor, BlueColor);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            BusinessObject.ListWaitingListPriority dataObject = (BusinessObject.ListWaitingListPriority)this.DataObject.GO;

            byte RedColor = _textBoxColor.BackColor.R;
            byte GreenColor = _textBoxColor.BackColor.G;
            byte BlueColor = _textBoxColor.BackColor.B;

            // X2 gives two uppercase hex digits per channel, so 255, 128, 0 becomes "FF8000", the
            // layout LoadData parses. Alpha is dropped.
            dataObject.Color = $"{RedColor.ToString("X2")}{GreenColor.ToString("X2")}{BlueColor.ToString("X2")}";

            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion

        #region Event Methods

        private void _buttonChangeColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.ShowHelp = true;
                colorDialog.SolidColorOnly = true;
                colorDialog.Color = _textBoxColor.BackColor;

                // Only OK changes the color; cancelling leaves the box as it was.
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    // The picked color lives only in the box's BackColor until SaveData copies it
                    // to the object. The parent form's accept button is cast to PrmButton and
                    // enabled.
                    _textBoxColor.BackColor = colorDialog.Color;
                    ((BaseControls.PrmButton)this.ParentForm.AcceptButton).Enabled = true;
                }
            }
        }

        #endregion
    }
}
