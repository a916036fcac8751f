/*
 * Binds a multi-select text control to a single GUID column of a data object. LoadData shows the
 * column's value as the one selected item and clears Modified. SaveData checks the required rule
 * and writes the control's Text back to the column, storing null for an empty value.
 */
using System;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    [DesignTimeVisible(false)]
    public class PrmMultiFindText : PrmMultiSelectText, IToolTip, System.ComponentModel.ISupportInitialize
    {
        #region Fields

        private string guidColumnName;
        private string textColumnName;

        private PrmLabel prmLabel;

        #endregion //Fields

        #region Constructors and Destructors

        /// <summary>
        /// The height is fixed at 20 after designer setup, and the width is kept from the base
        /// control.
        /// </summary>
        public PrmMultiFindText():base()
        {
            InitializeComponent();
            this.Size = new Size(this.Size.Width, 20);
        }
        #endregion //Constructors and Destructors

        #region Component Designer generated code

        private void InitializeComponent()
        {

            this.prmLabel = new PrmLabel();
            this.SuspendLayout();
            // 
            // prmLabel
            // 
            this.prmLabel.Location = new System.Drawing.Point(146, 18);
            this.prmLabel.Name = "prmLabel";
            this.prmLabel.TabIndex = 1;

            this.ResumeLayout(false);
        }
        #endregion

        #region IDOControl Members

        /// <summary>
        /// Does nothing without a GUID column name, or when the data object or its GO is missing.
        /// Otherwise the selection is replaced by one non-bold item named with the column's string
        /// value. Modified is then reset so that the load itself is not treated as an edit.
        /// </summary>
        public void LoadData(PrmDataObject dataObject)
        {
            if (guidColumnName == null || guidColumnName == "")
            {
                return;
            }
            if (dataObject != null && dataObject.GO != null)
            {
                string guid = dataObject.GetString(guidColumnName);

                this.SelectedItems.Clear();
                SelectedItem selectedItem = new SelectedItem();
                selectedItem.Name = guid;
                selectedItem.Boldface = false;
                this.SelectedItems.Add(selectedItem);
                ShowSelectedItems();
                Modified = false;
            }
        }

        /// <summary>
        /// Succeeds without writing when no GUID column is set. The value comes from Text. An empty
        /// value on a required control shows a message naming the label, selects the control and
        /// returns false. Otherwise the column is written only if Modified is set and GO exists and
        /// is not deleted, with an empty value stored as null.
        /// </summary>
        public bool SaveData(PrmDataObject dataObject)
        {
            if (guidColumnName == null || guidColumnName == "")
            {
                return true;
            }
            string guid = this.Text;

            // Check if finding required
            if (guid == "" && this.Required)
            {
                string controlLabel = this.Label.Text.Replace("&", "");
                System.Windows.Forms.MessageBox.Show("You must enter a value into the field " + controlLabel + ".", "Required Field Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.Select();
                return false;
            }

            // Check if hold dataobject and if it is different info to save
            if (Modified && dataObject.GO != null && !dataObject.GO.IsDeleted)
            {
                if (guid == "")
                {
                    dataObject.SetProperty(guidColumnName, null);
                }
                else
                {
                    dataObject.SetProperty(guidColumnName, guid);
                }
            }
            return true;
        }
        #endregion

        #region Properties


        [Category(" Dralano"), Description("The GUID column name")]
        public string GuidColumnName
        {
            get { return guidColumnName; }
            set { guidColumnName = value; }
        }

        [Category(" Dralano"), Description("The GUID column name")]
        public string TextColumnName
        {
            get { return textColumnName; }
            set { textColumnName = value; }
        }

        /// <summary>
        /// Supplies the name shown in the required-field message; by default it is the PrmLabel
        /// created in InitializeComponent.
        /// </summary>
        [Category(" Dralano")]
        public PrmLabel Label
        {
            get
            {
                return prmLabel;
            }
            set
            {
                prmLabel = value;
            }
        }
        #endregion
    }
}
