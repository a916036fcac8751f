/*
 * Shows every object of one find table in a spreadsheet with its external ID, name and mapped
 * value, and writes the edited mapped values back into a shared XML mapping document. The
 * constructor stores the context, table name and document and resolves the column names to read.
 * LoadData fills one row per object and tags the row with that object. SaveData replaces the
 * table's element with one item per non-empty mapped value, keyed by the object's GUID, which
 * GetMappedValue later looks up by that same key.
 */
using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.HL7 {
    public class ControlHL7Mapping : PrmDOUserControl {
        private PrmSpreadSingleSheet spdMain;
        private System.ComponentModel.Container components;
        private ObjectContext objectContext;
        private string findTableName;
        private cyviRix.Prm.Client.UtilityLibrary.XmlDoc xmlFindTableMappings;
        private IReadXmlFindAttributes findAttributes;

        /// <summary>
        /// Builds the grid and binds it to the HL7Mapping column layout; the public constructor
        /// runs this first and then sets the data fields.
        /// </summary>
        protected ControlHL7Mapping() {
            InitializeComponent();
            mInitializeControl();
        }

        /// <summary>
        /// The mapping document is shared, so SaveData edits the caller's XmlDoc in place.
        /// </summary>
        public ControlHL7Mapping(ObjectContext objectContext, string findTableName, cyviRix.Prm.Client.UtilityLibrary.XmlDoc xmlFindTableMappings)
            : this() {
            this.objectContext = objectContext;
            this.findTableName = findTableName;
            this.xmlFindTableMappings = xmlFindTableMappings;
            // These attributes name the entity properties that hold the external ID, the name and
            // the GUID for this table.
            this.findAttributes = _readXmlFindAttributesService.GetFindTable(findTableName);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.spdMain = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheet();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // spdMain
            // 
            this.spdMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.spdMain.Location = new System.Drawing.Point(8, 8);
            this.spdMain.Name = "spdMain";
            this.spdMain.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheet.SelectionStyleType.None;
            this.spdMain.Size = new System.Drawing.Size(424, 344);
            this.spdMain.TabIndex = 0;
            this.spdMain.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.spdMain_Change);
            // 
            // ControlHL7Mapping
            // 
            this.Controls.Add(this.spdMain);
            this.Name = "ControlHL7Mapping";
            this.Size = new System.Drawing.Size(440, 390);
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).EndInit();
            this.ResumeLayout(false);

        }

        #region Event Handler for PrmForm
        public override void LoadData() {
            base.LoadData();

            //Auto Save 해지
            this.ParentDOForm.AutoSaveToDatabase = false;

            IList objects = objectContext.ObjectTable.GetObjects(this.findTableName);
            spdMain.SuspendLayout();
            spdMain.RowCount = objects.Count;
            for (int i = 0; i < objects.Count; i++) {
                IEntityObject obj = (IEntityObject)objects[i];
                spdMain.GetCell(i, "External ID").Value = obj.GetProperty(findAttributes.ExternalIdColumn);
                spdMain.GetCell(i, "Name").Value = obj.GetProperty(findAttributes.NameColumn);
                // The GUID property must hold a non-null Guid, because unboxing a null into Guid
                // throws and stops the load.
                spdMain.GetCell(i, "Mapped Value").Value = GetMappedValue((Guid)obj.GetProperty(findAttributes.GuidColumn));
                // SaveData reads each row's GUID from this tag rather than from the grid cells.
                spdMain.Rows[i].Tag = obj;
            }
            spdMain.ResumeLayout();
        }

        public override bool SaveData(bool bBypassRequiredCheck) {
            // The indexer returns the first child element named after the table; dropping it and
            // rebuilding it means a row whose mapped value was cleared leaves no item behind.
            XmlElement xmlTable = xmlFindTableMappings.GetRootNode()[findTableName];
            if (xmlTable != null) {
                xmlFindTableMappings.GetRootNode().RemoveChild(xmlTable);
            }

            xmlTable = xmlFindTableMappings.Add(findTableName);
            xmlFindTableMappings.GetRootNode().AppendChild(xmlTable);

            for (int i = 0; i < spdMain.RowCount; i++) {
                string mappedValue = (string)spdMain.GetCell(i, "Mapped Value").Value;
                // Rows with a null or empty mapped value are skipped, so GetMappedValue returns
                // null for them on the next load.
                if (!Uty.IsStringEmpty(mappedValue)) {
                    IEntityObject obj = (IEntityObject)spdMain.Rows[i].Tag;

                    XmlElement xmlItem = xmlFindTableMappings.Add("item");
                    xmlItem.SetAttribute("uid", obj.GetProperty(findAttributes.GuidColumn).ToString());
                    xmlItem.SetAttribute("mappedvalue", mappedValue);
                    xmlTable.AppendChild(xmlItem);
                }
            }
            return true;
        }
        #endregion

        #region Event Handler for Controls
        private void mInitializeControl() {
            spdMain.ColumnDefinitionName = "HL7Mapping";

            //Modified in DO Data...
            this.Modified = false;
            this.modified = false;
        }
        /// <summary>
        /// Any cell edit enables the parent form's accept button; the parent must be a FormEdit
        /// whose AcceptButton is a Button, or the casts throw.
        /// </summary>
        private void spdMain_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e) {
            ((Button)((FormEdit)ParentDOForm).AcceptButton).Enabled = true;
        }
        #endregion

        #region Generic Method
        protected string GetMappedValue(Guid uid) {
            XmlElement xmlTable = xmlFindTableMappings.GetRootNode()[findTableName];
            // A missing table element or item yields null, which leaves the Mapped Value cell
            // empty.
            if (xmlTable == null) return null;

            // Guid.ToString gives the hyphenated lowercase form, such as
            // 3f2504e0-4f89-11d3-9a0c-0305e82c3301, which matches the uid that SaveData writes
            // from the same Guid's ToString.
            XmlElement xmlItem = (XmlElement)xmlTable.SelectSingleNode("item[@uid='" + uid.ToString() + "']");
            if (xmlItem == null) return null;

            return xmlItem.GetAttribute("mappedvalue");
        }
        #endregion
    }
}
