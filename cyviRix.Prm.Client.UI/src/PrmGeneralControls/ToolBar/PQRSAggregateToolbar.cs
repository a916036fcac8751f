/*
 * Builds the toolbar for working with a PQRS aggregate batch. It holds home and back navigation,
 * start or resume and pause of patient report generation, and an export drop-down with summary and
 * patient report items. It also holds rename and delete for the current batch, a print button and
 * an XML view toggle. No click handlers are attached here: the buttons are public fields, and the
 * hosting code wires their events and reads the toggle states. Icons come from three sources.
 * These are embedded PNGs loaded through ResourceLoader from the cyviRix.Prm.Client.Data assembly,
 * this project's DeleteX resource, and indices into the shared image list assigned at the end.
 */
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Util;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar
{
    /// <summary>
    /// Provides a specialized toolstrip for PQRS Aggregate file.
    /// </summary>
    public class PQRSAggregateToolbar : PrmToolStrip
    {
        #region Member Variables and Properties
        /// <summary>
        /// Never assigned in this class, so it stays null and the Dispose check passes over it.
        /// </summary>
        private IContainer components;
        #endregion

        #region Public Members
        /// <summary>
        /// The two export menu items are local variables, not fields. The host reaches them through
        /// DropDownItems or their Name values.
        /// </summary>
        public PrmToolStripDropDownButton ddButtonExport;
        public PrmToolStripButton buttonGenerateCat1;
        public PrmToolStripButton buttonPause;
        public PrmToolStripButton buttonDelete;
        public PrmToolStripButton buttonRename;
        public PrmToolStripButton buttonPrint;
        public PrmToolStripButton buttonBack;
        public PrmToolStripButton buttonXml;
        public PrmToolStripButton buttonHome;
        #endregion

        #region Constructors And Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PQRSAggregateToolbar"/> class.
        /// </summary>
        public PQRSAggregateToolbar()
        {
            //
            //Export DD menu
            //
            PrmToolStripMenuItem item1 = new PrmToolStripMenuItem();
            // The Name value is the only key that tells this item apart from the patient reports
            // item, apart from its text.
            item1.Name = "SummaryReport";
            item1.Text = "Export Summary Report";
            item1.ImageTransparentColor = Color.Transparent;
            PrmToolStripMenuItem item2 = new PrmToolStripMenuItem();
            item2.Name = "PatientReports";
            item2.Text = "Export Patient Reports";
            item2.ImageTransparentColor = Color.Transparent;
            ddButtonExport = new PrmToolStripDropDownButton("ddButtonExportCat1");
            // The resource name must match the embedded path in the cyviRix.Prm.Client.Data
            // assembly exactly.
            ddButtonExport.Image = (Image)ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.ExportFiles.png", "cyviRix.Prm.Client.Data", true);
            ddButtonExport.ToolTipText = "Export Reports...";
            // Items appear in the order added: the summary report first, then the patient reports.
            ddButtonExport.DropDownItems.Add(item1);
            ddButtonExport.DropDownItems.Add(item2);
            //
            //Generate Reports
            //
            buttonGenerateCat1 = new PrmToolStripButton("buttonGenerateCat1");
            buttonGenerateCat1.AutoSize = true;
            buttonGenerateCat1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            // Uses index 35 in the shared image list assigned at the end of the constructor, not
            // an embedded image.
            buttonGenerateCat1.ImageIndex = 35;
            buttonGenerateCat1.ToolTipText = "Start or Resume Generation of Patient Reports";
            //
            //Pause generation of reports
            //
            buttonPause = new PrmToolStripButton("buttonPause");
            buttonPause.AutoSize = true;
            buttonPause.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            // As with the export image, the resource name must match the embedded path in the Data
            // assembly exactly. The loaded object is cast to Image.
            buttonPause.Image = (Image)ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.Pause.png", "cyviRix.Prm.Client.Data", true);
            buttonPause.ToolTipText = "Pause Generation of Patient Reports";
            // 
            // buttonRename
            // 
            buttonRename = new PrmToolStripButton("buttonRename");
            buttonRename.AutoSize = true;
            buttonRename.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            buttonRename.Image = (Image)ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.RenameBatch.png", "cyviRix.Prm.Client.Data", true);
            buttonRename.ToolTipText = "Rename Current Batch";
            // 
            // buttonDelete
            // 
            buttonDelete = new PrmToolStripButton("buttonDelete");
            buttonDelete.AutoSize = true;
            buttonDelete.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            
            // Taken from this project's compiled resources, not from the Data assembly.
            buttonDelete.Image = Properties.Resources.DeleteX;
            buttonDelete.ToolTipText = "Delete Current Batch";
            // 
            // PrintButton
            // 
            buttonPrint = new PrmToolStripButton("ButtonPrintCat3");
            buttonPrint.AutoSize = true;
            buttonPrint.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            // Uses index 27 in the shared image list assigned at the end of the constructor.
            buttonPrint.ImageIndex = 27;
            buttonPrint.ToolTipText = "Print Screen";
            //
            // buttonBack
            //
            buttonBack = new PrmToolStripButton("buttonBack");
            buttonBack.AutoSize = true;
            // No Text is set, so the button shows only the arrow image and relies on its tooltip.
            buttonBack.DisplayStyle = ToolStripItemDisplayStyle.Image;
            buttonBack.Image = (Image)ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.Images.backarrow24.png", "cyviRix.Prm.Client.Data", true);
            buttonBack.ToolTipText = "Back to the previous page";
            //
            //buttonXml
            //
            buttonXml = new PrmToolStripButton("butttonXml");
            buttonXml.AutoSize = true;
            buttonXml.DisplayStyle = ToolStripItemDisplayStyle.Image;
            buttonXml.Image = (Image)ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.Images.xml24.png", "cyviRix.Prm.Client.Data", true);
            buttonXml.ToolTipText = "Display the raw XML file";
            // CheckOnClick flips Checked on each click, so the button works as an on/off switch.
            // The host reads Checked to know whether the raw XML view is selected.
            buttonXml.CheckOnClick = true;
            //
            //buttonHome
            //
            buttonHome = new PrmToolStripButton("butttonHome");
            buttonHome.AutoSize = true;
            buttonHome.DisplayStyle = ToolStripItemDisplayStyle.Image;
            buttonHome.Image = (Image)ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.Images.home24.png", "cyviRix.Prm.Client.Data", true);
            buttonHome.ToolTipText = "Go to the Summary file";
            // Also flips Checked on each click, the same way buttonXml does.
            buttonHome.CheckOnClick = true;
            //
            // Toolbar
            //
            Name = "PQRSAggregateToolbar";
            Size = new System.Drawing.Size(100, 26);
            ImageScalingSize = new System.Drawing.Size(20, 20);
            ShowItemToolTips = true;
            AutoSize = true;
            // Separators split the strip into groups: navigation, generation and export, batch
            // rename and delete, print, and the XML toggle. The array order is the on-screen
            // order.
            Items.AddRange(new ToolStripItem[]
                               {
                                   buttonHome,
                                   buttonBack,
                                   new ToolStripSeparator(),
                                   buttonGenerateCat1,
                                   buttonPause,
                                   ddButtonExport,
                                   new ToolStripSeparator(),
                                   buttonRename,
                                   buttonDelete,
                                   new ToolStripSeparator(),
                                   buttonPrint,
                                   new ToolStripSeparator(),
                                   buttonXml
                               });
            // Assigned after the items are added. The ImageIndex values set above, 35 and 27, are
            // looked up in this list. Buttons given an Image directly do not use it.
            ImageList = PrmApplication.ApplicationContext.MenuToolbarImageList;
        }

        
        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="PQRSAggregateToolbar"/> is reclaimed by garbage collection.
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
