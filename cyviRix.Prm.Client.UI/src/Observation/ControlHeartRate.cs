/*
 * Edits a heart rate vital made of a beats-per-minute number plus three list selections for
 * position, location and regularity, each drawn from misc list entries of its own list type. A
 * change in the text box or in any selector goes through changed to Calculate. Calculate parses
 * the rate and, once the control is modified, copies the rate and the three selections into the
 * observation value's value and modifier slots. AssignValues loads those slots back into the
 * controls, and assigningValues keeps the two paths from re-entering each other. GetAnswer renders
 * the observation as text, using a temporary observation value when none exists, and SetAnswer
 * parses such text back by matching list names first and the number last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.Client.Data;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;



using FrameworkBO.Util.Observation;


namespace cyviRix.Prm.Client.UI.Observation
{
    public class ControlHeartRate : ControlObservationBase, IObservation
    {
        private System.ComponentModel.IContainer components;

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelBPM;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findRegularity;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findLocation;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxBPM;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPosition;
       

        public ControlHeartRate()
        {
            InitializeComponent();

            if (!this.DesignMode)
            {
                // Outside the designer, the control records the sitting heart rate item and tells
                // each selector which misc list type to search.
                _observationItemUid = SystemGuid.Vital_HR_Value_Sitting;
               
                findLocation.ControlContext.Add("ListType", ListMisc.VitalHR_Location);
                findRegularity.ControlContext.Add("ListType", ListMisc.VitalHR_Regularity);
                findPosition.ControlContext.Add("ListType", ListMisc.VitalHR_Position);
            }
        }

        #region Base Class Methods.

        protected override void Calculate()
        {
            // Marshals to the UI thread through BeginInvoke, since the method reads and writes
            // controls.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate { this.Calculate(); }));
                return;
            }

            // Don't calculate again, while values are being assigned.
            if (assigningValues)
                return;

            _numericValue = 0;
            // Parsed in the current culture; blank or unparsable text gives 0, which also clears
            // the box below.
            double.TryParse(textBoxBPM.Text, out _numericValue);

            if (_numericValue == 0)
                textBoxBPM.Text = ""; // Clear value.

            // Update the Observation Value.
            if (this.Modified)
            {
                CreateObservationValue();

                if (_observationValue != null)
                {
                    _observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    _observationValue.MetricValue1 = (decimal)_numericValue;
                    // Modifier 1 holds location, 2 holds regularity and 3 holds position;
                    // AssignValues reads the same slots back, so both methods must change
                    // together.
                    _observationValue.Modifier1Uid  = findLocation.SelectedGuid;
                    _observationValue.Modifier1Name = findLocation.SelectedName;
                    _observationValue.Modifier2Uid  = findRegularity.SelectedGuid;
                    _observationValue.Modifier2Name = findRegularity.SelectedName;
                    _observationValue.Modifier3Uid = findPosition.SelectedGuid;
                    _observationValue.Modifier3Name = findPosition.SelectedName;


                    // When GetAnswer has made a temporary observation value, that value is only
                    // filled for formatting and UpdateCompleted is skipped.
                    if (localObjectContext == false)
                    {
                        assigningValues = true;
                        _observationValue.UpdateCompleted();
                        assigningValues = false;
                    }
                }

                OnObservationChanged();
            }
        }

        protected override void Populate()
        {
            // Keeps the modified flag across the programmatic text change so reformatting is not
            // taken as an edit; only the number is rewritten here, and the selectors are
            // untouched.
            bool wasModified = modified;

            textBoxBPM.Text = ObservationFormatter.GetHeartRate(false, _numericValue);

            modified = wasModified;
        }

        protected override void AssignValues()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate { this.AssignValues(); }));
                return;
            }

            // Don't calculate again, while values are being assigned.
            if (assigningValues)
                return;

            assigningValues = true;

            // Initialize the values.
            _numericValue = 0;
            // Everything is cleared first so a missing or deleted observation value leaves empty
            // controls rather than earlier data.
            textBoxBPM.Text = "";
            findLocation.Clear();
            findRegularity.Clear();
            findPosition.Clear();

            if (_observationValue != null && !_observationValue.IsDeleted)
            {
                if (_observationValue.MetricValue1Null != null)
                    _numericValue = (double)_observationValue.MetricValue1;

                // An empty Guid means no selection was stored, so that selector stays cleared.
                if (_observationValue.Modifier1Uid != Guid.Empty)
                    findLocation.LoadData(_observationValue.Modifier1Uid);

                if (_observationValue.Modifier2Uid != Guid.Empty)
                    findRegularity.LoadData(_observationValue.Modifier2Uid);

                if (_observationValue.Modifier3Uid != Guid.Empty)
                    findPosition.LoadData(_observationValue.Modifier3Uid);
            }

            // Populate the controls.
            Populate();

            assigningValues = false;

            // Loaded data starts unmodified, so the next Calculate does not write it back.
            modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (this.Modified)
            {
                // Recalculate.
                Calculate();

                // Delete observation.
                if (_observationValue != null && !_observationValue.IsDeleted && _numericValue == 0)
                {
                    // After a zero-rate observation is deleted, the controls are reloaded through
                    // AssignValues, which clears them and refills them only from an undeleted
                    // value.
                    _observationValue.Delete();
                    AssignValues();
                }

                // Fine.
                hasSaved = true;
                modified = false;
            }

            // Returns true in every case; bBypassRequiredCheck is not read.
            return true;
        }

        protected override string GetAnswer()
        {
            // The object context lives only for this call and hosts the temporary observation
            // value when one is needed.
            using (Neo.Core.ObjectContext objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (_observationValue == null)
                {
                    // With no observation value yet, a throwaway one is created with a new Guid
                    // and localObjectContext is set, so Calculate fills it without UpdateCompleted
                    // and the formatter has an object to read.
                    _observationValue = objContext.CreateObject<ObservationValue>(new System.Guid[] { System.Guid.NewGuid() });
                    localObjectContext = true;
                }
                Calculate();

                string retValue = ObservationFormatter.GetHeartRate(true, true, _observationValue);

                // The throwaway is dropped before its context is disposed so later calls do not
                // see it; an observation value that existed beforehand is kept.
                if (localObjectContext == true)
                    _observationValue = null;

                localObjectContext = false;

                return retValue;
            }
        }

        protected override void SetAnswer(string value)
        {
            // Clear ...
            findPosition.Clear();
            findLocation.Clear();
            findRegularity.Clear();

            textBoxBPM.Text = "";
            _numericValue = 0;

            if (value.Length > 0)
            {
                // The answer text is matched against each list's names in turn: position, then
                // location, then regularity. Each matched name is cut out so it cannot match again
                // or spoil the number parse.
                using (Neo.Core.ObjectContext objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // Collect Position Information.
                    cyviRix.Prm.BusinessObject.ListMiscFactory listMiscFactory = new cyviRix.Prm.BusinessObject.ListMiscFactory(objContext);
                    Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMisc> listMiscs =
                        listMiscFactory.Find("ListType = {0}", ListMisc.VitalHR_Position);
                    if (listMiscs != null && listMiscs.Count > 0)
                    {
                        foreach (var listMisc in listMiscs)
                        {
                            // Matching is a case-sensitive substring test that stops at the first
                            // hit, so list order decides between names that contain one another.
                            if (!String.IsNullOrEmpty(listMisc.Name) && value.Contains(listMisc.Name))
                            {
                                findPosition.LoadData(listMisc.MiscUid);
                                value = value.Replace(listMisc.Name, "");
                                break;
                            }
                        }
                    }

                    // Collect Location Information.
                    listMiscs = listMiscFactory.Find("ListType = {0}", ListMisc.VitalHR_Location);
                    if (listMiscs != null && listMiscs.Count > 0)
                    {
                        foreach (var listMisc in listMiscs)
                        {
                            if (!String.IsNullOrEmpty(listMisc.Name) && value.Contains(listMisc.Name))
                            {
                                findLocation.LoadData(listMisc.MiscUid);
                                value = value.Replace(listMisc.Name, "");
                                break;
                            }
                        }
                    }
                    // Collect Regularity Information.
                    listMiscs = listMiscFactory.Find("ListType = {0}", ListMisc.VitalHR_Regularity);
                    // Regularity entries are tried in DisplayOrder. With substring matching, a
                    // name such as "regular" is also found inside "irregular", so whichever comes
                    // first in that order wins.
                    listMiscs.Sort("DisplayOrder", Neo.Core.SortDirection.Ascending);
                    if (listMiscs != null && listMiscs.Count > 0)
                    {
                        foreach (var listMisc in listMiscs)
                        {
                            if (!String.IsNullOrEmpty(listMisc.Name) && value.Contains(listMisc.Name))
                            {
                                findRegularity.LoadData(listMisc.MiscUid);
                                value = value.Replace(listMisc.Name, "");
                                break;
                            }
                        }
                    }

                }

                // Collect BPM.
                value = value.Replace(" bpm", "");
                // What remains after the list names and " bpm" are removed must be a number.
                // Surrounding spaces are accepted and anything else leaves 0; e.g. "72 bpm" with
                // no matched names becomes 72.
                double.TryParse(value, out _numericValue);

                // The number is written back through the same formatter call that Populate uses.
                textBoxBPM.Text = ObservationFormatter.GetHeartRate(false, _numericValue);
            }
        }

        #endregion
      
        #region Controls Delegates.

        protected void changed(object sender, EventArgs e)
        {
            // Once saved, any change marks the control modified again so Calculate writes it;
            // selector changes use this handler too.
            if (hasSaved) this.Modified = true;
            this.Calculate();
        }

        protected void modifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        protected void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and '.' pass, as do control characters below space such as Backspace; every
            // other printable key is discarded.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar >= ' ')
                e.Handled = true;
        }

        #endregion
        
        #region Public Properties.

        [Category(" Dralano"), Description("Returns \"true\" if NumericValue is non-zero.")]
        public override bool HasData
        {
            // Zero means no entry, since Calculate and SetAnswer use 0 for blank or unparsable
            // text.
            get { return _numericValue == 0 ? false : true; }
        }

        public override double NumericValue
        {
            get
            {
                return base.NumericValue;
            }

            set
            {
                base.NumericValue = value;
            }
        }

        [Category(" Dralano"), DefaultValue("HR"), Description("Gets or sets the text in the vitals control's label.")]
        public override string LabelText
        {
            get { return base.LabelText; }
            set { base.LabelText = value; }
        }

        [Category(" Dralano"), Description("Gets or sets if the control is to be used to collect the vitals."), DefaultValue(true)]
        public override bool ShowAsVitals
        {
            get
            {
                // The setter toggles all three selectors together, so the location selector's
                // visibility stands for the group.
                return findLocation.Visible;
            }
            set
            {
                findLocation.Visible = value;
                findPosition.Visible = value;
                findRegularity.Visible = value;
            }
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelBPM = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findRegularity = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findLocation = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.textBoxBPM = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findPosition = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findRegularity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPosition)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLink
            // 
            this.labelLink.Size = new System.Drawing.Size(28, 17);
            this.labelLink.Text = "HR";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.findPosition);
            this.panelMain.Controls.Add(this.findLocation);
            this.panelMain.Controls.Add(this.findRegularity);
            this.panelMain.Controls.Add(this.textBoxBPM);
            this.panelMain.Controls.Add(this.labelBPM);
            this.panelMain.Size = new System.Drawing.Size(452, 30);
            // 
            // labelNormal
            // 
            this.labelNormal.Size = new System.Drawing.Size(28, 17);
            this.labelNormal.Text = "HR";
            // 
            // labelBPM
            // 
            this.labelBPM.AutoSize = true;
            this.labelBPM.Location = new System.Drawing.Point(72, 5);
            this.labelBPM.Name = "labelBPM";
            this.labelBPM.Size = new System.Drawing.Size(35, 17);
            this.labelBPM.TabIndex = 4;
            this.labelBPM.Text = "bpm";
            this.labelBPM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelBPM.ToolTipText = "Beats Pre Minute.";
            // 
            // findRegularity
            // 
            this.findRegularity.BackColor = System.Drawing.SystemColors.Control;
            this.findRegularity.FindTableName = "ListMisc";
            this.findRegularity.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findRegularity.LabelText = "Regularity";
            this.findRegularity.Location = new System.Drawing.Point(313, 2);
            this.findRegularity.Name = "findRegularity";
            this.findRegularity.SearchButtonToolTipText = "Press to search for regularity.";
            this.findRegularity.Size = new System.Drawing.Size(136, 26);
            this.findRegularity.TabIndex = 7;
            this.findRegularity.ToolTipText = "Select Regularity; regular, irregular, etc.";
            this.findRegularity.SelectionChanged += new System.EventHandler(this.changed);
            this.findRegularity.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            // 
            // findLocation
            // 
            this.findLocation.BackColor = System.Drawing.SystemColors.Control;
            this.findLocation.FindTableName = "ListMisc";
            this.findLocation.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findLocation.LabelText = "Location";
            this.findLocation.Location = new System.Drawing.Point(210, 2);
            this.findLocation.Name = "findLocation";
            this.findLocation.SearchButtonToolTipText = "Press to search for location.";
            this.findLocation.Size = new System.Drawing.Size(98, 26);
            this.findLocation.TabIndex = 6;
            this.findLocation.ToolTipText = "Select Location; radial, brachial, etc.";
            this.findLocation.SelectionChanged += new System.EventHandler(this.changed);
            this.findLocation.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            // 
            // textBoxBPM
            // 
            this.textBoxBPM.Location = new System.Drawing.Point(0, 2);
            this.textBoxBPM.Name = "textBoxBPM";
            this.textBoxBPM.Size = new System.Drawing.Size(71, 24);
            this.textBoxBPM.TabIndex = 3;
            this.textBoxBPM.ToolTipText = "Enter Heart Rate in Beats Pre Minute.";
            this.textBoxBPM.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            this.textBoxBPM.TextBoxChanged += new System.EventHandler(this.changed);
            this.textBoxBPM.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
            // 
            // findPosition
            // 
            this.findPosition.BackColor = System.Drawing.SystemColors.Control;
            this.findPosition.FindTableName = "ListMisc";
            this.findPosition.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findPosition.LabelText = "Position";
            this.findPosition.Location = new System.Drawing.Point(107, 2);
            this.findPosition.Name = "findPosition";
            this.findPosition.SearchButtonToolTipText = "Press to search for regularity.";
            this.findPosition.Size = new System.Drawing.Size(98, 26);
            this.findPosition.TabIndex = 5;
            this.findPosition.ToolTipText = "Select Regularity; regular, irregular, etc.";
            this.findPosition.SelectionChanged += new System.EventHandler(this.changed);
            this.findPosition.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            // 
            // ControlHeartRate
            // 
            this.LabelText = "HR";
            this.Size = new System.Drawing.Size(504, 30);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findRegularity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPosition)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
