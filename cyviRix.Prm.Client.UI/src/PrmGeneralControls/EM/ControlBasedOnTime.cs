/*
 * Shows a track selector of time steps with a counseling text box and a note about the time rule.
 * Index changes on the selector are passed on as LevelOfServiceChanged, except while the
 * LevelOfService setter runs, which sets a shared flag around its assignment to keep them quiet.
 * TimeInMinutes reads the minutes from the chosen step's label, and the counseling text and note
 * visibility go straight to their child controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    /// <summary>
    /// The level of service chosen by time: a selector over the time steps of the place of service
    /// (LabelTime, index 0 is "None"), the counseling description and the note on the time rule.
    /// Choosing a step raises LevelOfServiceChanged with its index.
    /// </summary>
    public class ControlBasedOnTime : PrmUserControl
    {
        private ControlTrackSelector selectorTime;
        private PrmLabel labelInformation;
        private PrmLabel labelCounseling;
        private PrmTextBox textCounseling;
        /// <summary>
        /// True only inside the LevelOfService setter; selectorTime_IndexValueChanged returns early
        /// while it is set, so changes raised during that assignment are not passed on.
        /// </summary>
        private bool donotFireLevelOfServiceChanged;

        public ControlBasedOnTime()
        {
            InitializeComponent();
        }

        public event EventHandler<LevelOfServiceChangedArgs> LevelOfServiceChanged;

        [Description("Gets or sets the time step labels; index 0 is no time.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] LabelTime
        {
            get { return selectorTime.LabelText; }
            set { selectorTime.LabelText = value; }
        }

        /// <summary>
        /// The index of the chosen time step; setting it raises no LevelOfServiceChanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LevelOfService
        {
            get { return selectorTime.IndexValue; }
            set
            {
                donotFireLevelOfServiceChanged = true;
                // The finally clears the flag even if the assignment throws; otherwise every later
                // selector change would stay quiet.
                try
                {
                    selectorTime.IndexValue = value;
                }
                finally
                {
                    donotFireLevelOfServiceChanged = false;
                }
            }
        }

        /// <summary>
        /// The minutes of the chosen step: the number its label starts with ("25 mins" gives 25,
        /// "greater than 30 mins" gives 0); 0 for "None".
        /// </summary>
        public int TimeInMinutes
        {
            get
            {
                string[] labels = LabelTime;
                int index = LevelOfService;
                // Index 0 is "None", and an index past the labels or a null label has no minutes,
                // so each of these gives 0.
                if (labels == null || index <= 0 || index >= labels.Length || labels[index] == null)
                    return 0;
                string label = labels[index].Trim();
                int length = 0;
                // Counts the leading digits of the trimmed label: " 25 mins " trims to "25 mins",
                // the loop stops at the space with length 2, and int.Parse("25") gives 25.
                while (length < label.Length && char.IsDigit(label[length]))
                    length++;
                return length == 0 ? 0 : int.Parse(label.Substring(0, length));
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CounselingDescription
        {
            get { return textCounseling.Text; }
            // Null becomes an empty string, so the getter gives back "" rather than null.
            set { textCounseling.Text = value ?? string.Empty; }
        }

        [DefaultValue(true)]
        public bool ShowInformationLabel
        {
            get { return labelInformation.Visible; }
            set { labelInformation.Visible = value; }
        }

        private void selectorTime_IndexValueChanged(object sender, IndexValueChangedArgs e)
        {
            // Also returns when nothing has subscribed, so the event is never invoked while empty.
            if (donotFireLevelOfServiceChanged || LevelOfServiceChanged == null)
                return;
            LevelOfServiceChanged(this, new LevelOfServiceChangedArgs(e.IndexValue));
        }

        /// <summary>
        /// The selector starts with the single label "None", so index 0 exists before LabelTime is
        /// set, and its change handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            selectorTime = new ControlTrackSelector();
            labelInformation = new PrmLabel();
            labelCounseling = new PrmLabel();
            textCounseling = new PrmTextBox();
            SuspendLayout();

            selectorTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            selectorTime.BackColor = Color.White;
            selectorTime.LabelText = new string[] { "None" };
            selectorTime.Location = new Point(4, 4);
            selectorTime.Name = "selectorTime";
            selectorTime.Size = new Size(720, 56);
            selectorTime.TabIndex = 0;
            selectorTime.IndexValueChanged += selectorTime_IndexValueChanged;

            labelInformation.Location = new Point(4, 64);
            labelInformation.Name = "labelInformation";
            labelInformation.Size = new Size(720, 20);
            labelInformation.TabIndex = 1;
            labelInformation.Text = "Counseling and/or coordination of care must take more than half of the face-to-face time.";

            labelCounseling.Location = new Point(4, 88);
            labelCounseling.Name = "labelCounseling";
            labelCounseling.Size = new Size(720, 20);
            labelCounseling.TabIndex = 2;
            labelCounseling.Text = "Counseling description";

            textCounseling.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textCounseling.Location = new Point(4, 110);
            textCounseling.Multiline = true;
            textCounseling.Name = "textCounseling";
            textCounseling.Size = new Size(720, 60);
            textCounseling.TabIndex = 3;

            Controls.AddRange(new Control[] { selectorTime, labelInformation, labelCounseling, textCounseling });
            Name = "ControlBasedOnTime";
            Size = new Size(728, 176);
            ResumeLayout(false);
        }
    }
}
