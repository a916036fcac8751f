/*
 * Shows an eyeglass prescription as five free-text boxes (SPH, CYL, AXIS, PRISM, ADD) and keeps
 * them in step with one ObservationValue. Calculate joins the trimmed box texts into a
 * '~'-separated string and writes it to the observation when the control is Modified. AssignValues
 * splits that string back into the boxes. GetAnswer produces a readable text form through
 * ObservationFormatter, and SetAnswer fills the boxes by cutting such text at its unit tags. The
 * assigningValues flag is shared by these methods so that box changes made while loading, or while
 * the observation is being updated, do not trigger another write back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

using FrameworkBO.Util.Observation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Observation
{
    /// <summary>This class is the eyeglass prescription control.</summary>
    public class ControlEyeglassPrescription : ControlObservationBase, IObservation
    {
        #region Constructors and Destructor

        /// <summary>This is the default class constructor.</summary>
        public ControlEyeglassPrescription()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        // This method assigns the values of a string array to the textbox controls.
        private void AssignTextBoxs(string[] values)
        {
            // Values beyond the fifth are ignored, and a shorter array leaves the remaining boxes
            // untouched; AssignValues clears all five first, so those boxes stay empty.
            for (int i = 0; i < values.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        textBoxSPH.Text = values[i];
                        break;
                    case 1:
                        textBoxCYL.Text = values[i];
                        break;
                    case 2:
                        textBoxAXIS.Text = values[i];
                        break;
                    case 3:
                        textBoxPrism.Text = values[i];
                        break;
                    case 4:
                        textBoxAdd.Text = values[i];
                        break;
                }
            }
        }

        #endregion

        #region Protected Methods

        // This method builds the eyeglass prescription value from the textboxes.
        /// <summary>This method builds the eyeglass prescription value and stores it in the observation.</summary>
        protected override void Calculate()
        {
            // Control properties must be touched on the UI thread, so a call from another thread
            // is queued with BeginInvoke and runs later; the caller does not wait for it.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    this.Calculate();
                }));
                return;
            }

            // While AssignValues or UpdateCompleted is running, box text changes raise changed,
            // which lands here; returning keeps the values being loaded from being written back.
            if (assigningValues)
            {
                return;
            }

            string newValue = string.Empty;
            // Every field, the last included, is followed by '~'; for example SPH "-1.25", AXIS
            // "90" and the rest blank give "-1.25~~90~~~".
            newValue = textBoxSPH.Text.Trim() + "~";
            newValue = newValue + textBoxCYL.Text.Trim() + "~";
            newValue = newValue + textBoxAXIS.Text.Trim() + "~";
            newValue = newValue + textBoxPrism.Text.Trim() + "~";
            newValue = newValue + textBoxAdd.Text.Trim() + "~";

            // The string is stored only when the control is Modified; otherwise the boxes are read
            // and nothing else changes.
            if (this.Modified)
            {
                // CreateObservationValue is inherited and can leave _observationValue null, hence
                // the check that follows.
                CreateObservationValue();
                if (_observationValue != null)
                {
                    _observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    _observationValue.ObservationValue = newValue;
                    // When GetAnswer has set up a temporary observation it is only read for
                    // formatting, so UpdateCompleted is skipped for it.
                    if (!localObjectContext)
                    {
                        // The flag is raised around UpdateCompleted so that any Calculate or
                        // AssignValues reached while it runs returns at once.
                        assigningValues = true;
                        _observationValue.UpdateCompleted(null);
                        assigningValues = false;
                    }
                }

                // Listeners are notified on every modified pass, even when no observation could be
                // created.
                this.OnObservationChanged();
            }
        }

        // This method assigns values to controls.
        /// <summary>This method assigns values to the controls.</summary>
        protected override void AssignValues()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    this.AssignValues();
                }));
                return;
            }

            if (assigningValues)
            {
                return;
            }

            // Raising the flag first makes the changed events fired by clearing and refilling the
            // boxes return early from Calculate.
            assigningValues = true;
            this.textBoxSPH.Text = "";
            this.textBoxCYL.Text = "";
            this.textBoxAXIS.Text = "";
            this.textBoxPrism.Text = "";
            this.textBoxAdd.Text = "";

            // The boxes stay empty for a missing, deleted or DB-null value.
            if (_observationValue != null && !_observationValue.IsDeleted && !_observationValue.IsDBNullValue("ObservationValue"))
            {
                // Split keeps empty entries, so "-1.25~~90~~~" gives six items with "90" at index
                // 2 for AXIS; the empty sixth item is ignored by AssignTextBoxs.
                this.AssignTextBoxs(_observationValue.ObservationValue.Split('~'));
            }

            // Loading is not an edit, so the modified field is reset before the flag is dropped.
            modified = false;
            assigningValues = false;
        }

        // This method saves changes made to the control.
        /// <summary>This method saves changes made to the control.</summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (this.Modified)
            {
                // Calculate runs first so the observation holds the latest box text before the
                // empty check.
                Calculate();

                // When every box is blank the observation is deleted instead of being kept with
                // the separator-only string "~~~~~".
                if (_observationValue != null && !_observationValue.IsDeleted && !HasData)
                {
                    _observationValue.Delete();
                }

                // Once hasSaved is set, every later text change sets Modified in changed.
                hasSaved = true;
                modified = false;
            }
            // The result is always true; bBypassRequiredCheck is not read here.
            return true;
        }

        // This method gets the control's alpha-numeric value.
        /// <summary>This method gets the control's answer in an alpha-numeric string format.</summary>
        protected override string GetAnswer()
        {
            // create a local objectContext
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // if we did not load an observationValue_
                if (_observationValue == null)
                {
                    // With no loaded observation, a temporary one is created in the local context
                    // so Calculate has somewhere to write and the formatter something to read;
                    // localObjectContext marks it as temporary.
                    _observationValue = objectContext.CreateObject<ObservationValue>(new object[] { new Guid[] { Guid.NewGuid() } });
                    localObjectContext = true;
                }

                this.Calculate();
                // The formatter reads the observation rather than the boxes, so the answer
                // reflects what Calculate stored.
                string answer = ObservationFormatter.GetEyeglassPrescription(true, _observationValue);

                // The temporary observation is dropped, leaving the control with no observation as
                // before, and the flag is reset in both cases.
                if (localObjectContext)
                {
                    _observationValue = null;
                }
                localObjectContext = false;
                return answer;
            }
        }

        // This method sets the control's alpha-numeric value.
        /// <summary>This method sets the control's answer in an alpha-numeric string format.</summary>
        protected override void SetAnswer(string value)
        {
            textBoxSPH.Text = "";
            textBoxCYL.Text = "";
            textBoxAXIS.Text = "";
            textBoxPrism.Text = "";
            textBoxAdd.Text = "";

            // An empty answer just leaves all five boxes blank.
            if (value.Length > 0)
            {
                // Each tag is found in what remains of the text: for "-1.25 SPH -0.50 CYL 90
                // AXIS", SPH gets "-1.25", the rest becomes " -0.50 CYL 90 AXIS", CYL gets
                // "-0.50", then AXIS gets "90".
                int index = value.IndexOf(" SPH");
                // Requiring index > 0 means a missing tag, or one at the very start of the
                // remainder, leaves that box blank and the text unchanged for the next tag.
                if (index > 0)
                {
                    textBoxSPH.Text = value.Substring(0, index).Trim();
                    // The remainder keeps its leading space, and Replace strips the tag so that
                    // the next search begins at the next value.
                    value = value.Substring(index).Replace(" SPH", "");
                }

                index = value.IndexOf(" CYL");
                if (index > 0)
                {
                    textBoxCYL.Text = value.Substring(0, index).Trim();
                    value = value.Substring(index).Replace(" CYL", "");
                }

                index = value.IndexOf(" AXIS");
                if (index > 0)
                {
                    textBoxAXIS.Text = value.Substring(0, index).Trim();
                    value = value.Substring(index).Replace(" AXIS", "");
                }

                index = value.IndexOf(" PRISM");
                if (index > 0)
                {
                    textBoxPrism.Text = value.Substring(0, index).Trim();
                    value = value.Substring(index).Replace(" PRISM", "");
                }

                index = value.IndexOf(" ADD");
                if (index > 0)
                {
                    textBoxAdd.Text = value.Substring(0, index).Trim();
                    value = value.Substring(index).Replace(" ADD", "");
                }
            }
        }

        #endregion

        #region Events

        // This event method is fired when a textbox was changed.
        protected void changed(object sender, EventArgs e)
        {
            // Before the first save a text change alone does not set Modified; afterwards every
            // change does, so Calculate then writes the new value.
            if (hasSaved)
            {
                this.Modified = true;
            }
            this.Calculate();
        }

        // This event method is fired when a textbox was modified.
        protected void modifiedChanged(object sender, EventArgs e)
        {
            // Marks the control as edited, which is what lets Calculate and SaveData write the
            // value.
            this.Modified = true;
        }
        #endregion

        #region Properties

        /// <summary>This property returns \"true\" when the vital element supports english and metric values.</summary>
        [Category(" Dralano"), Description("Returns \"true\" when the vital element supports english and metric values.")]
        public override bool SupportsEnglishMetric
        {
            get
            {
                // The prescription text is stored as typed, with no unit switching.
                return false;
            }
        }

        /// <summary>This property returns \"true\" if any of eyeglass rx has values.</summary>
        [Category(" Dralano"), Description("Returns \"true\" if any of eyeglass rx has values.")]
        public override bool HasData
        {
            get
            {
                // Whitespace-only text counts as empty, matching the trimming done in Calculate.
                return this.textBoxSPH.Text.Trim().Length > 0 || this.textBoxCYL.Text.Trim().Length > 0 || this.textBoxAXIS.Text.Trim().Length > 0 || this.textBoxPrism.Text.Trim().Length > 0 || this.textBoxAdd.Text.Trim().Length > 0;
            }
        }

        /// <summary>Gets or sets the text in the vitals control's label.</summary>
        [DefaultValue("Number"), Category(" Dralano"), Description("Gets or sets the text in the vitals control's label.")]
        public override string LabelText
        {
            get
            {
                return base.LabelText;
            }
            set
            {
                base.LabelText = value;
            }
        }

        /// <summary>This property returns \"true\" when the vital element is a number.</summary>
        [Category(" Dralano"), Description("Returns \"true\" when the vital element is a number.")]
        public override bool Numerical
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container when disposing, then lets the base class clean up
            // its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        // This method implements InitializeComponent
        private void InitializeComponent()
        {
            this.labelSPH = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxSPH = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelCYL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxCYL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelAxis = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxAXIS = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelPrism = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxPrism = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelAdd = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxAdd = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSPH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCYL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAXIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrism)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLink
            // 
            this.labelLink.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLink.Size = new System.Drawing.Size(41, 13);
            this.labelLink.Text = "Eye Rx";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelAdd);
            this.panelMain.Controls.Add(this.textBoxAdd);
            this.panelMain.Controls.Add(this.labelPrism);
            this.panelMain.Controls.Add(this.textBoxPrism);
            this.panelMain.Controls.Add(this.labelAxis);
            this.panelMain.Controls.Add(this.textBoxAXIS);
            this.panelMain.Controls.Add(this.labelCYL);
            this.panelMain.Controls.Add(this.textBoxCYL);
            this.panelMain.Controls.Add(this.labelSPH);
            this.panelMain.Controls.Add(this.textBoxSPH);
            this.panelMain.Margin = new System.Windows.Forms.Padding(5);
            this.panelMain.Size = new System.Drawing.Size(652, 30);
            // 
            // labelNormal
            // 
            this.labelNormal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelNormal.Size = new System.Drawing.Size(41, 13);
            this.labelNormal.Text = "Eye Rx";
            // 
            // labelSPH
            // 
            this.labelSPH.AutoSize = true;
            this.labelSPH.Location = new System.Drawing.Point(0, 6);
            this.labelSPH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSPH.Name = "labelSPH";
            this.labelSPH.Size = new System.Drawing.Size(29, 13);
            this.labelSPH.TabIndex = 6;
            this.labelSPH.Text = "SPH";
            this.labelSPH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSPH
            // 
            this.textBoxSPH.Label = this.labelSPH;
            this.textBoxSPH.Location = new System.Drawing.Point(44, 2);
            this.textBoxSPH.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSPH.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxSPH.Name = "textBoxSPH";
            this.textBoxSPH.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxSPH.Size = new System.Drawing.Size(80, 22);
            this.textBoxSPH.TabIndex = 7;
            this.textBoxSPH.ToolTipText = "SPH";
            this.textBoxSPH.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            this.textBoxSPH.TextBoxChanged += new System.EventHandler(this.changed);
            // 
            // labelCYL
            // 
            this.labelCYL.AutoSize = true;
            this.labelCYL.Location = new System.Drawing.Point(128, 6);
            this.labelCYL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCYL.Name = "labelCYL";
            this.labelCYL.Size = new System.Drawing.Size(27, 13);
            this.labelCYL.TabIndex = 8;
            this.labelCYL.Text = "CYL";
            this.labelCYL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCYL
            // 
            this.textBoxCYL.Label = this.labelCYL;
            this.textBoxCYL.Location = new System.Drawing.Point(168, 2);
            this.textBoxCYL.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCYL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxCYL.Name = "textBoxCYL";
            this.textBoxCYL.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxCYL.Size = new System.Drawing.Size(80, 22);
            this.textBoxCYL.TabIndex = 9;
            this.textBoxCYL.ToolTipText = "CYL";
            this.textBoxCYL.TextBoxChanged += new System.EventHandler(this.changed);
            // 
            // labelAxis
            // 
            this.labelAxis.AutoSize = true;
            this.labelAxis.Location = new System.Drawing.Point(252, 6);
            this.labelAxis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAxis.Name = "labelAxis";
            this.labelAxis.Size = new System.Drawing.Size(31, 13);
            this.labelAxis.TabIndex = 10;
            this.labelAxis.Text = "AXIS";
            this.labelAxis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAXIS
            // 
            this.textBoxAXIS.Label = this.labelAxis;
            this.textBoxAXIS.Location = new System.Drawing.Point(296, 2);
            this.textBoxAXIS.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxAXIS.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxAXIS.Name = "textBoxAXIS";
            this.textBoxAXIS.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxAXIS.Size = new System.Drawing.Size(80, 22);
            this.textBoxAXIS.TabIndex = 11;
            this.textBoxAXIS.ToolTipText = "AXIS";
            this.textBoxAXIS.TextBoxChanged += new System.EventHandler(this.changed);
            // 
            // labelPrism
            // 
            this.labelPrism.AutoSize = true;
            this.labelPrism.Location = new System.Drawing.Point(381, 6);
            this.labelPrism.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPrism.Name = "labelPrism";
            this.labelPrism.Size = new System.Drawing.Size(41, 13);
            this.labelPrism.TabIndex = 12;
            this.labelPrism.Text = "PRISM";
            this.labelPrism.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPrism
            // 
            this.textBoxPrism.Label = this.labelPrism;
            this.textBoxPrism.Location = new System.Drawing.Point(439, 2);
            this.textBoxPrism.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxPrism.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxPrism.Name = "textBoxPrism";
            this.textBoxPrism.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxPrism.Size = new System.Drawing.Size(80, 22);
            this.textBoxPrism.TabIndex = 13;
            this.textBoxPrism.ToolTipText = "PRISM";
            this.textBoxPrism.TextBoxChanged += new System.EventHandler(this.changed);
            // 
            // labelAdd
            // 
            this.labelAdd.AutoSize = true;
            this.labelAdd.Location = new System.Drawing.Point(523, 6);
            this.labelAdd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAdd.Name = "labelAdd";
            this.labelAdd.Size = new System.Drawing.Size(30, 13);
            this.labelAdd.TabIndex = 14;
            this.labelAdd.Text = "ADD";
            this.labelAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAdd
            // 
            this.textBoxAdd.Label = this.labelAdd;
            this.textBoxAdd.Location = new System.Drawing.Point(567, 2);
            this.textBoxAdd.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxAdd.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxAdd.Name = "textBoxAdd";
            this.textBoxAdd.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxAdd.Size = new System.Drawing.Size(80, 22);
            this.textBoxAdd.TabIndex = 15;
            this.textBoxAdd.ToolTipText = "ADD";
            this.textBoxAdd.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            this.textBoxAdd.TextBoxChanged += new System.EventHandler(this.changed);
            // 
            // ControlEyeglassPrescription
            // 
            this.LabelMode = cyviRix.Prm.Client.Interfaces.ObservationLabelMode.Normal;
            this.LabelText = "Eye Rx";
            this.Size = new System.Drawing.Size(715, 30);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSPH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCYL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAXIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrism)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAdd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region ControlEyeglassPrescription Members

        private System.ComponentModel.IContainer components;
        private PrmLabel labelSPH;
        /// <summary>
        /// Each of the five boxes holds one '~'-separated field of the stored value, in the order
        /// SPH, CYL, AXIS, PRISM, ADD.
        /// </summary>
        private PrmTextBox textBoxSPH;
        private PrmLabel labelAxis;
        private PrmTextBox textBoxAXIS;
        private PrmLabel labelCYL;
        private PrmTextBox textBoxCYL;
        private PrmLabel labelPrism;
        private PrmTextBox textBoxPrism;
        private PrmLabel labelAdd;
        private PrmTextBox textBoxAdd;

        #endregion
    }
}
