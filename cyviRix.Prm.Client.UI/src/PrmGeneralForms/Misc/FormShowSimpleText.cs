#region NameSpaces

using System;
using System.Windows.Forms;

#endregion 

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    // ***********************************************************************
    /// <summary>
    /// Displays text details
    /// </summary>
    // ***********************************************************************
    public partial class FormShowSimpleText : cyviRix.Prm.Client.UI.BaseControls.PrmForm
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="content">Text to be displayed</param>
        /// <param name="caption">Caption to displayed</param>
        public FormShowSimpleText(string content, string caption)
        {
             InitializeComponent();
            // Set after InitializeComponent so the caller's caption replaces the designer's
            // placeholder title.
            this.Text = caption;
            _txtMain.Text = content;
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Shows text dialog
        /// </summary>
        /// <param name="content">Content</param>
        /// <param name="caption">Caption</param>
        public static void Show(string content, string caption)
        {
            // A form shown with ShowDialog is only hidden when it closes, not disposed, so the
            // using block releases it once the modal loop returns.
            using (var f = new FormShowSimpleText(content, caption))
            {
                f.ShowDialog();
            }
        }
        
        #endregion

        #region Control Events

        /// <summary>
        /// Occurs when [prm button ok click].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void prmButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
