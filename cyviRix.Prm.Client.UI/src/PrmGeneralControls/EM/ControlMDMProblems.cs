/*
 * Keeps a chosen level from 0 to 4 as five radio buttons whose array index is the level. The
 * getter scans the buttons and the setter checks one, while the protected constructor lets
 * ControlMDMRisk build the same buttons under its own name and titles.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    /// <summary>
    /// The problems addressed element of 2021 medical decision making: one of None, Minimal, Low, Moderate
    /// and High, read and written as Level 0 - 4 (the first page of ControlMedicalDecisionMaking2021, before ControlMDMData).
    /// </summary>
    public class ControlMDMProblems : PrmDOUserControl
    {
        private PrmLabel labelTitle1;
        private PrmLabel labelTitle2;
        private PrmRadioButton[] radios;

        public ControlMDMProblems()
            : this("ControlMDMProblems", "Problems", "Number and complexity of problems addressed at the encounter.")
        {
        }

        /// <summary>Another element of the same five levels (ControlMDMRisk), under its own title.</summary>
        protected ControlMDMProblems(string name, string title, string description)
        {
            InitializeComponent(name, title, description);
        }

        [Description("Get or set level. Values are 0 - 4. Default is 0.")]
        [DefaultValue(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Level
        {
            get
            {
                // Scans from High down to Minimal and returns the first checked index, so the
                // highest checked level wins; index 0 is not tested because it is the fallback
                // when nothing above it is checked.
                for (int i = radios.Length - 1; i > 0; i--)
                {
                    if (radios[i].Checked)
                        return i;
                }
                return 0;
            }
            set
            {
                // Any value outside 1 to 4 selects None.
                radios[value >= 1 && value < radios.Length ? value : 0].Checked = true;
            }
        }

        /// <summary>
        /// Builds one button per level, 24 pixels apart starting at y 30 (High, index 4, sits at y
        /// 126), and checks None so a new control reads Level 0.
        /// </summary>
        private void InitializeComponent(string name, string title, string description)
        {
            string[] levels = { "None", "Minimal", "Low", "Moderate", "High" };
            SuspendLayout();
            labelTitle1 = new PrmLabel { Name = "labelTitle1", Text = title, Location = new Point(3, 3), Size = new Size(120, 20), TextAlign = ContentAlignment.MiddleCenter };
            labelTitle2 = new PrmLabel { Name = "labelTitle2", Text = description, Location = new Point(130, 3), Size = new Size(560, 20), TextAlign = ContentAlignment.BottomLeft };
            Controls.Add(labelTitle1);
            Controls.Add(labelTitle2);
            radios = new PrmRadioButton[levels.Length];
            for (int i = 0; i < levels.Length; i++)
            {
                radios[i] = new PrmRadioButton { Name = "radio" + levels[i], Text = levels[i], Location = new Point(19, 30 + 24 * i), Size = new Size(200, 20), TabIndex = i };
                Controls.Add(radios[i]);
            }
            radios[0].Checked = true;
            Name = name;
            Size = new Size(700, 160);
            ResumeLayout(false);
        }
    }
}
