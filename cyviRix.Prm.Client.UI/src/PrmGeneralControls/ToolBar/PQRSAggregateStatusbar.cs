/*
 * Builds a status strip for patient report generation. It holds a status label, a progress bar, a
 * cancel button, a batch run label and an errors button. Every item starts hidden and is exposed
 * as a public field, so the hosting code can show items and update their text or progress. The
 * strip uses the application's shared menu toolbar image list for its icons.
 */
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar
{
    /// <summary>
    /// Provides a specialized toolstrip for PQRS Aggregate file.
    /// </summary>
    public class PQRSAggregateStatusbar : PrmToolStrip
    {
        #region Member Variables and Properties
        /// <summary>
        /// Never assigned in this class, so it stays null and the Dispose check passes over it.
        /// </summary>
        private IContainer components;
        #endregion

        #region Public Members
        /// <summary>
        /// All five item fields below start with Visible set to false in the constructor.
        /// </summary>
        public PrmToolStripLabel labelStatus;
        public PrmToolStripProgressBar statusProgressBar;
        public PrmToolStripButton buttonCancel;

        public PrmToolStripLabel labelBatchRunStatus;
        public PrmToolStripButton buttonErrors;
        #endregion

        #region Constructors And Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PQRSAggregateStatusbar"/> class.
        /// </summary>
        public PQRSAggregateStatusbar()
        {
            labelStatus = new PrmToolStripLabel();
            labelStatus.Text = "unknown status";
            labelStatus.Visible = false;
            statusProgressBar = new PrmToolStripProgressBar();
            statusProgressBar.ToolTipText = "Generating Patient Reports";
            statusProgressBar.Visible = false;
            // ImageIndex 39 refers to the shared image list assigned to ImageList at the end of
            // the constructor.
            buttonCancel = new PrmToolStripButton("buttonCancelCat1");
            buttonCancel.AutoSize = true;
            buttonCancel.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            buttonCancel.ImageIndex = 39;
            buttonCancel.ToolTipText = "Cancel Patient Reports Generation";
            buttonCancel.Visible = false;
            labelBatchRunStatus = new PrmToolStripLabel();
            labelBatchRunStatus.Text = "batch run status";
            labelBatchRunStatus.Visible = false;
            buttonErrors = new PrmToolStripButton();
            buttonErrors.Text = "Errors";
            // Makes a bold, underlined copy of the button's current font. Together with the blue
            // fore color, this gives the button a link-like look.
            buttonErrors.Font = new System.Drawing.Font(buttonErrors.Font, FontStyle.Bold | FontStyle.Underline);
            buttonErrors.Visible = false;
            buttonErrors.ForeColor = Color.Blue;
            buttonErrors.ToolTipText = "Display Patient Report Errors";
            buttonErrors.Visible = false;


            Name = "PQRSAggregateStatusbar";
            Size = new System.Drawing.Size(100, 26);
            ImageScalingSize = new System.Drawing.Size(20, 20);
            ShowItemToolTips = true;
            AutoSize = true;
            // The array order is the left-to-right order of the items on the strip.
            Items.AddRange(new ToolStripItem[]
                               {
                                    labelStatus,
                                    statusProgressBar,
                                    buttonCancel,
                                    labelBatchRunStatus,
                                    buttonErrors
                               });

            // Assigned last. The cancel button's ImageIndex of 39 is looked up in this list.
            ImageList = PrmApplication.ApplicationContext.MenuToolbarImageList;
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="PQRSAggregateStatusbar"/> is reclaimed by garbage collection.
        /// </summary>
        /// <param name="disposing"><c>true</c> if disposing.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call and only when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
