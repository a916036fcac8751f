/*
 * Edits the plug-in settings rows of a clearinghouse. InitDOControl keeps the
 * ListClaimClearingHouse from the data object. LoadData builds one label and one text box per
 * setting row and tags each box with its row. SaveData copies each box's text into its row's
 * "Value". Add saves pending edits, creates a row for a new trimmed name, then reloads. Any edit
 * or add sets Modified, and LoadData clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The plug-in settings of a clearinghouse (ListClaimClearingHouse.PlugInSettings rows, one
    /// Name/Value pair each) as used by the FTP transmission: one text box per setting, and a
    /// Name/Value pair with Add for a setting the clearinghouse does not have yet. Values are
    /// written back to the rows on SaveData.
    /// </summary>
    public class ControlPlugInSettings : PrmDOUserControl
    {
        private readonly Panel panelSettings = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly Panel panelAdd = new Panel { Dock = DockStyle.Bottom, Height = 30 };
        private readonly PrmTextBox textNewName = new PrmTextBox { Location = new Point(4, 4), Width = 150 };
        private readonly PrmTextBox textNewValue = new PrmTextBox { Location = new Point(158, 4), Width = 200 };
        private readonly PrmButton buttonAdd = new PrmButton { Text = "Add", Location = new Point(362, 3), Size = new Size(60, 24) };
        private ListClaimClearingHouse clearingHouse;

        public ControlPlugInSettings()
        {
            panelAdd.Controls.AddRange(new Control[] { textNewName, textNewValue, buttonAdd });
            Controls.Add(panelSettings);
            Controls.Add(panelAdd);
            Dock = DockStyle.Fill;
            Name = "ControlPlugInSettings";
            buttonAdd.Click += buttonAdd_Click;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject, false);
            // A null data object, or a GO that is not a ListClaimClearingHouse, leaves this null;
            // LoadData then shows no rows and Add does nothing.
            clearingHouse = dataObject == null ? null : dataObject.GO as ListClaimClearingHouse;
        }

        public override void LoadData()
        {
            // Clearing first keeps repeated loads from stacking duplicate boxes.
            panelSettings.Controls.Clear();
            if (clearingHouse != null)
            {
                int top = 4;
                foreach (PlugInSettings setting in clearingHouse.PlugInSettingsClaimClearingHouse)
                {
                    panelSettings.Controls.Add(new PrmLabel { Text = setting.Name, Location = new Point(4, top + 3), Size = new Size(150, 18) });
                    PrmTextBox value = new PrmTextBox { Location = new Point(158, top), Width = 260, Tag = setting };
                    // A DBNull Value shows as empty text, so a later save writes an empty string
                    // to that row.
                    value.Text = setting.IsDBNullValue("Value") ? string.Empty : (string)setting.GetProperty("Value");
                    value.TextBoxChanged += delegate { Modified = true; };
                    panelSettings.Controls.Add(value);
                    top += value.Height + 4;
                }
            }
            // Values just loaded count as unedited.
            Modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            foreach (Control c in panelSettings.Controls)
            {
                // Only the value boxes carry a row in Tag; labels have none and are skipped.
                PlugInSettings setting = c.Tag as PlugInSettings;
                if (setting != null)
                    setting.SetProperty("Value", c.Text);
            }
            return true;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string name = textNewName.Text.Trim();
            // A name already present is ignored, and both input boxes keep what was typed.
            if (clearingHouse == null || name.Length == 0 || clearingHouse.PlugInSettingsClaimClearingHouse.FindFirst("Name = {0}", name) != null)
                return;
            // LoadData rebuilds every box from the rows, so unsaved text would be lost without
            // this save.
            SaveData(true);
            PlugInSettings setting = new PlugInSettingsFactory(clearingHouse.Context).CreateObject();
            setting.ClaimClearingHouseUid = clearingHouse.ClaimClearingHouseUid;
            setting.Name = name;
            setting.SetProperty("Value", textNewValue.Text);
            textNewName.Text = string.Empty;
            textNewValue.Text = string.Empty;
            LoadData();
            // Set after LoadData, because LoadData resets Modified to false.
            Modified = true;
        }
    }
}
