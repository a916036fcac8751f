using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A column of buttons, one per module of a patient case, top to bottom in the order added;
    /// pressing one selects it and raises ModuleClicked with its module.
    /// </summary>
    public class ModuleButtonStylePanel : PrmPanel
    {
        private int buttonHeight = 25;
        private int selectedBand;

        public event ModuleButtonPressed ModuleClicked;

        public ModuleButtonStylePanel()
        {
            AutoScroll = true;
        }

        [DefaultValue(25)]
        public int ButtonHeight
        {
            get { return buttonHeight; }
            set
            {
                buttonHeight = value;
                foreach (Control c in Controls) c.Height = value;
            }
        }

        /// <summary>The index of the selected button.</summary>
        [DefaultValue(0)]
        public int SelectedBand
        {
            get { return selectedBand; }
            set
            {
                selectedBand = value;
                for (int i = 0; i < Controls.Count; i++)
                    Controls[i].Font = new Font(Font, i == Controls.Count - 1 - value ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        /// <summary>Removes the buttons of a previous case.</summary>
        public void Initialize()
        {
            while (Controls.Count > 0)
            {
                Control c = Controls[0];
                Controls.RemoveAt(0);
                c.Dispose();
            }
            selectedBand = 0;
        }

        public void AddButton(ListCaseTypeModule caseTypeModule, PatientCaseModuleData moduleData)
        {
            int band = Controls.Count;
            Button button = new Button
            {
                Text = caseTypeModule.Name,
                Dock = DockStyle.Top,
                Height = buttonHeight,
                FlatStyle = FlatStyle.System
            };
            button.Click += (s, e) =>
            {
                SelectedBand = band;
                ModuleClicked?.Invoke(caseTypeModule, moduleData);
            };
            // Docked to the top, the last added control sits first: keep the order added.
            Controls.Add(button);
            button.BringToFront();
            SelectedBand = selectedBand;
        }
    }
}
