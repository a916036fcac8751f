/*
 * Find screen for clinic centers that adds an "Export Care Team..." command to the File menu.
 * Clicking it takes the guid of the active spread row and opens a care team export dialog for that
 * center. The companion FindDBAccess subclass passes RequeryGuid through to the base class.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;

using FarPoint.Win.Spread;
using FarPoint.Win;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;

using System.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindClinicCenter : ControlFindGeneric
    {
        protected ControlFindClinicCenter()
        {
        }

        public ControlFindClinicCenter(FindDBAccess findDBAccess) : base(findDBAccess)
        {
        }

        /// <summary>
        /// The item is appended after the menu's existing entries; Index is set to 0 whatever its
        /// real position.
        /// </summary>
        public override void AddToFileMenu(PrmToolStripMenuItem menuFile)
        {
            PrmToolStripMenuItem prmToolStripMenuItem = new PrmToolStripMenuItem();
            prmToolStripMenuItem.Description = "MenuItem";
            prmToolStripMenuItem.Index = 0;
            prmToolStripMenuItem.Name = "commandExportClinicCenter";
            prmToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            prmToolStripMenuItem.Text = "Export C&are Team...";
            prmToolStripMenuItem.Click += new System.EventHandler(this.commandExportClinicCenter_Click);
            menuFile.DropDownItems.Add(prmToolStripMenuItem);
        }

        private void commandExportClinicCenter_Click(object sender, EventArgs e)
        {
            // The PrmCursor is held for as long as the export dialog stays open and is released
            // when the dialog closes.
            using (PrmCursor prmCursor = new PrmCursor(this))
            {
                // Needs an active row whose guid column holds a Guid; the unboxing cast fails on
                // anything else.
                Guid clinicCenterUid = (Guid)this.Spread.GetCellValueByName(this.Spread.ActiveRow.Index, XmlFindAttributes.GuidColumn);

                ControlCareTeamExport aControlCareTeamExport = new ControlCareTeamExport();
                using (FormEdit aFormEdit = new FormEdit("Care Team Export", clinicCenterUid, aControlCareTeamExport))
                {
                    // The control receives the uid before ShowDialog, so it has it when the form
                    // first displays it.
                    aControlCareTeamExport.ClinicCenterUid = clinicCenterUid;
                    aFormEdit.IsNew = true;
                    // Shown without an owner window, unlike the edit dialog, which passes its
                    // parent.
                    aFormEdit.ShowDialog();
                }
            }
        }
    }

    public class ControlFindListClinicCenterFindDBAccess : FindDBAccess
    {
        public ControlFindListClinicCenterFindDBAccess(Neo.Core.ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes) : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
        }

        /// <summary>
        /// Adds nothing of its own: it returns exactly what the base requery yields.
        /// </summary>
        public override object RequeryGuid(Guid guid)
        {
            object result = base.RequeryGuid(guid);
            return result;
        }
    }
}
