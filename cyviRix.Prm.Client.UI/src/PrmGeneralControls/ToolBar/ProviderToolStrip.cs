using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar
{
    /// <summary>
    /// Tool strip that only shows labeled item
    /// </summary>
    public class ProviderToolStrip : ToolStrip
    {

        /// <summary>
        /// Constructor the sets up the tool strip and its button
        /// </summary>
        /// <param name="imageList">An image list</param>
        public ProviderToolStrip(ImageList imageList)
        {
            // The caller owns this list. ImageIndex 213 below is looked up in it.
            ImageList = imageList;
            ImageScalingSize = new System.Drawing.Size(20, 20);



            ValidateIDButton = new PrmToolStripButton("Validate ID");
            ValidateIDButton.ToolTipText = "Click to Validate ID";
            // The ampersand makes Alt+V the keyboard shortcut.
            ValidateIDButton.Text = "&Validate ID";
            ValidateIDButton.ImageIndex = 213;
            ValidateIDButton.AllowDrop = true;

           

            Items.AddRange(new ToolStripItem[]
                               {
                                   ValidateIDButton
                               });
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only detaches the caller's image list. It is not disposed here.
                ImageList = null;
            }

            base.Dispose(disposing);
        }


        
        /// <summary>
        /// Assigned once in the constructor. Callers can read it to attach handlers but cannot
        /// replace it.
        /// </summary>
        public PrmToolStripButton ValidateIDButton
        {
            get;            
            private set;
        }
    }
}
