/*
 * Shows copay records in a grid and lets a filter panel below it decide which records appear. The
 * filter panel takes the parent's data object automatically. Search copies the filter's Fetch
 * result into the grid. Init and Clear only forward to the filter panel.
 */
using System.Windows.Forms;
using System.Drawing;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.UIUtility;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    public class ControlCopayList : PrmDOUserControl
    {
        /// <summary>
        /// Columns come from the "ViewCopay" column definition. Selection is limited to one row,
        /// and creating or deleting rows is turned off.
        /// </summary>
        private PrmSpreadSingleSheetNeo PrmSpreadSingleSheetEO2;
        /// <summary>
        /// Sits under the grid and builds the result that Search places in the grid.
        /// </summary>
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlCopayFilter controlCopayFilter1;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlCopayList"/> class.
        /// </summary>
        public ControlCopayList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the filter panel is initialized here; the grid needs no call.
        /// </summary>
        public void Init()
        {
            controlCopayFilter1.Init();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PrmSpreadSingleSheetEO2 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
            this.controlCopayFilter1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlCopayFilter();
            ((System.ComponentModel.ISupportInitialize)(this.PrmSpreadSingleSheetEO2)).BeginInit();
            this.SuspendLayout();
            // 
            // PrmSpreadSingleSheetEO2
            // 
            this.PrmSpreadSingleSheetEO2.AllowModifiedEvent = true;
            this.PrmSpreadSingleSheetEO2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.PrmSpreadSingleSheetEO2.AutoUseParentDataObject = false;
            this.PrmSpreadSingleSheetEO2.EnableCreateNewItem = false;
            this.PrmSpreadSingleSheetEO2.EnableDeleteItem = false;
            this.PrmSpreadSingleSheetEO2.ColumnDefinitionName = "ViewCopay";
            this.PrmSpreadSingleSheetEO2.Location = new System.Drawing.Point(8, 8);
            this.PrmSpreadSingleSheetEO2.Modified = false;
            this.PrmSpreadSingleSheetEO2.Name = "PrmSpreadSingleSheetEO2";
            this.PrmSpreadSingleSheetEO2.SaveWhenModified = true;
            this.PrmSpreadSingleSheetEO2.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheet.SelectionStyleType.ListBox_SingleSelection;
            this.PrmSpreadSingleSheetEO2.Size = new System.Drawing.Size(632, 336);
            this.PrmSpreadSingleSheetEO2.TabIndex = 0;
            this.PrmSpreadSingleSheetEO2.DataObjectDoubleClick += new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectClickEventHandler(this.PrmSpreadSingleSheetEO2_NeoEntitySelected);
            // 
            // controlCopayFilter1
            // 
            this.controlCopayFilter1.AllowModifiedEvent = true;
            this.controlCopayFilter1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlCopayFilter1.AutoUseParentDataObject = true;
            this.controlCopayFilter1.BackColor = System.Drawing.SystemColors.Control;
            this.controlCopayFilter1.ColumnName = null;
            this.controlCopayFilter1.ControlContextKey = null;
            this.controlCopayFilter1.Location = new System.Drawing.Point(8, 344);
            this.controlCopayFilter1.Modified = false;
            this.controlCopayFilter1.Name = "controlCopayFilter1";
            this.controlCopayFilter1.SaveWhenModified = false;
            this.controlCopayFilter1.Size = new System.Drawing.Size(632, 124);
            this.controlCopayFilter1.TabIndex = 1;
            // 
            // ControlCopayList
            // 
            this.Controls.Add(this.controlCopayFilter1);
            this.Controls.Add(this.PrmSpreadSingleSheetEO2);
            this.Name = "ControlCopayList";
            this.Size = new System.Drawing.Size(648, 468);
            ((System.ComponentModel.ISupportInitialize)(this.PrmSpreadSingleSheetEO2)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Searches this instance.
        /// </summary>
        public void Search()
        {
            // Replaces the grid's whole entity list with the new fetch result rather than adding
            // to it.
            PrmSpreadSingleSheetEO2.EntityList = controlCopayFilter1.Fetch();
        }

        public void Clear()
        {
            // Only the filter is cleared; the grid is not touched here.
            controlCopayFilter1.Clear();
        }
       
        private void PrmSpreadSingleSheetEO2_NeoEntitySelected(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
        {
            // The explicit cast throws InvalidCastException if the double-clicked row's data
            // object is not a ViewCopay.
            ViewCopay viewCopay = (cyviRix.Prm.BusinessObject.ViewCopay)e.DataObject;

          
        }
    }

}
