/*
 * A Windows Forms control that edits an SpO2 observation as a percent text box plus two lookups,
 * one for condition and one for method. AssignValues copies the bound observation value into
 * _numericValue and the lookups, and Populate shows the number as formatted text. Edits reach
 * changed, and Calculate then writes the number and both selections back to the observation and
 * raises OnObservationChanged. The assigningValues flag keeps these paths from re-entering each
 * other, and the modified and hasSaved flags decide when edits count. GetAnswer and SetAnswer turn
 * the entry into a formatted string and parse it back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using FrameworkBO.Util.Observation;

namespace cyviRix.Prm.Client.UI.Observation
{
    public class ControlSpO2: ControlObservationBase, IObservation
    {
        #region Constructor

        public ControlSpO2() : base()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
            
            if (!this.DesignMode)
            {
                // Settup all the finds that are required for this control
                _observationItemUid = SystemGuid.Vital_SpO2;

                // These list-type strings filter each lookup to its own ListMisc entries.
                // SetAnswer queries the same strings, so the two places must match.
                this.findMethod.ControlContext.Add("ListType", "Vital SpO2 Method");
                this.findCondition.ControlContext.Add("ListType", "Vital SpO2 Condition");
            }
        }

        #endregion

        #region IObservation Members

        /// <summary>
        /// The controls run left to right: the text box at x=0, "%" at 74, condition at 96 and
        /// method at 235. Each input sends its value-change event to changed and its
        /// ModifiedChanged to modifiedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.findMethod = new FindTextControl();
            this.findCondition = new FindTextControl();
            this.labelPercent = new PrmLabel();
            this.textBoxPercent = new PrmTextBox();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPercent)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLink
            // 
            this.labelLink.Size = new System.Drawing.Size(44, 17);
            this.labelLink.Text = "SpO2";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.findMethod);
            this.panelMain.Controls.Add(this.findCondition);
            this.panelMain.Controls.Add(this.textBoxPercent);
            this.panelMain.Controls.Add(this.labelPercent);
            this.panelMain.Size = new System.Drawing.Size(360, 30);
            // 
            // labelNormal
            // 
            this.labelNormal.Size = new System.Drawing.Size(44, 17);
            this.labelNormal.Text = "SpO2";
            // 
            // findMethod
            // 
            this.findMethod.BackColor = System.Drawing.SystemColors.Control;
            this.findMethod.FindTableName = "ListMisc";
            this.findMethod.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findMethod.LabelText = "Method";
            this.findMethod.Location = new System.Drawing.Point(235, 2);
            this.findMethod.Name = "findMethod";
            this.findMethod.SearchButtonToolTipText = "Press to search for method.";
            this.findMethod.Size = new System.Drawing.Size(122, 26);
            this.findMethod.TabIndex = 6;
            this.findMethod.ToolTipText = "Select Method; nasal cannula, face mask, etc.";
            this.findMethod.SelectionChanged += new EventHandler(this.changed);
            this.findMethod.ModifiedChanged += new EventHandler(this.modifiedChanged);
            // 
            // findCondition
            // 
            this.findCondition.BackColor = System.Drawing.SystemColors.Control;
            this.findCondition.FindTableName = "ListMisc";
            this.findCondition.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findCondition.LabelText = "Condition";
            this.findCondition.Location = new System.Drawing.Point(96, 2);
            this.findCondition.Name = "findCondition";
            this.findCondition.SearchButtonToolTipText = "Press to search for condition.";
            this.findCondition.Size = new System.Drawing.Size(134, 26);
            this.findCondition.TabIndex = 5;
            this.findCondition.ToolTipText = "Select Conditon; room air, 1 liter O2, etc.";
            this.findCondition.SelectionChanged += new EventHandler(this.changed);
            this.findCondition.ModifiedChanged += new EventHandler(this.modifiedChanged);
            // 
            // labelPercent
            // 
            this.labelPercent.AutoSize = true;
            this.labelPercent.Location = new System.Drawing.Point(74, 5);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.Size = new System.Drawing.Size(20, 17);
            this.labelPercent.TabIndex = 4;
            this.labelPercent.Text = "%";
            this.labelPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPercent
            // 
            this.textBoxPercent.Location = new System.Drawing.Point(0, 2);
            this.textBoxPercent.Name = "textBoxPercent";
            this.textBoxPercent.Size = new System.Drawing.Size(71, 24);
            this.textBoxPercent.TabIndex = 3;
            this.textBoxPercent.ToolTipText = "Enter precent of O2.";
            this.textBoxPercent.ModifiedChanged += new EventHandler(this.modifiedChanged);
            this.textBoxPercent.TextBoxChanged += new EventHandler(this.changed);
            this.textBoxPercent.TextBoxKeyPress += new KeyPressEventHandler(this.numbersOnly_KeyPress);
            // 
            // ControlSpO2
            // 
            this.LabelText = "SpO2";
            this.Size = new System.Drawing.Size(411, 30);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPercent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Copies the typed percent and both lookup selections into the observation value, but only
        /// when the control is marked modified.
        /// </summary>
        protected override void Calculate()
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke only queues the call on the UI thread, so the calling thread returns
                // without waiting.
                BeginInvoke(new MethodInvoker(() => Calculate()));
                return;
            }

            // While values are being loaded or committed, text changes made by that code must not
            // be written back to the observation.
            if (this.assigningValues) return;

            _numericValue = 0.0;
            // Text that does not parse leaves 0. For example, "abc" or an empty box gives 0, and
            // the box is then cleared so a zero is never shown.
            double.TryParse(this.textBoxPercent.Text, out _numericValue);
            if(_numericValue == 0.0) textBoxPercent.Text = "";

            if (this.Modified)
            {
                CreateObservationValue();

                if (_observationValue != null)
                {
                    _observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    // Condition goes to Modifier1 and method to Modifier2. AssignValues reads them
                    // back from the same slots.
                    _observationValue.MetricValue1 = (decimal)_numericValue;
                    _observationValue.Modifier1Uid = this.findCondition.SelectedGuid;
                    _observationValue.Modifier1Name = this.findCondition.SelectedName;
                    _observationValue.Modifier2Uid = this.findMethod.SelectedGuid;
                    _observationValue.Modifier2Name = this.findMethod.SelectedName;

                    // A temporary value made by GetAnswer is not committed. For a real value, the
                    // flag stays raised during UpdateCompleted so that Calculate and AssignValues
                    // return early if anything triggers them during the commit.
                    if (!localObjectContext)
                    {
                        this.assigningValues = true;

                        _observationValue.UpdateCompleted(null);

                        this.assigningValues = false;
                    }
                }

                OnObservationChanged();
            }
        }

        /// <summary>
        /// Setting the text can raise the text box's ModifiedChanged, which sets Modified.
        /// Restoring the saved flag keeps a pure display refresh from marking the control dirty.
        /// </summary>
        protected override void Populate()
        {
            bool saveModified = this.modified;

            this.textBoxPercent.Text = ObservationFormatter.GetSpO2(false, _numericValue);

            this.modified = saveModified;
        }

        /// <summary>
        /// Reloads the control from _observationValue. A null or deleted value leaves the number at
        /// 0 and both lookups cleared.
        /// </summary>
        protected override void AssignValues()
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => AssignValues()));
                return;
            }

            if (this.assigningValues) return;

            this.assigningValues = true;

            _numericValue = 0.0;
            this.findCondition.Clear();
            this.findMethod.Clear();

            if (_observationValue != null && !_observationValue.IsDeleted)
            {
                // A null MetricValue1Null means no metric is stored, so the number stays 0 and
                // shows as an empty box.
                if (_observationValue.MetricValue1Null != null)
                {
                    _numericValue = (double)_observationValue.MetricValue1;
                }

                // Guid.Empty means no condition was chosen, so that lookup stays cleared.
                if (_observationValue.Modifier1Uid != Guid.Empty)
                {
                    findCondition.LoadData(_observationValue.Modifier1Uid);
                }

                if (_observationValue.Modifier2Uid != Guid.Empty)
                {
                    findMethod.LoadData(_observationValue.Modifier2Uid);
                }
            }

            this.Populate();
            this.assigningValues = false;
            // This is cleared last so freshly loaded values count as unchanged.
            this.modified = false;
        }

        /// <summary>
        /// A zero entry is not saved as 0. It deletes the existing observation value, and
        /// AssignValues then reloads the cleared state.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (this.Modified)
            {
                this.Calculate();

                if (_observationValue != null && !_observationValue.IsDeleted && _numericValue == 0.0)
                {
                    _observationValue.Delete();
                    this.AssignValues();
                }

                // After the first save, changed marks edits as modified directly.
                hasSaved = true;
                this.modified = false;
            }

            return true;
        }

        #region Answer Member

        /// <summary>
        /// When no observation value exists, it builds a throwaway one in a short-lived context and
        /// flags it local so Calculate fills it without committing. It then formats that value and
        /// drops the reference again.
        /// </summary>
        protected override string GetAnswer()
        {
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (_observationValue == null)
                {
                    _observationValue = context.CreateObject<ObservationValue>(new object[] { new Guid[] { Guid.NewGuid() } });
                    localObjectContext = true;
                }

                this.Calculate();

                var test = ObservationFormatter.GetSpO2(true, true, _observationValue);

                if (localObjectContext)
                {
                    _observationValue = null;
                }

                localObjectContext = false;
                return test;
            }
        }

        /// <summary>
        /// Parses a formatted answer in a fixed order: method name, then condition name, then " %".
        /// Each part is cut from the string. For example, "95 % C M" loses M, then C, then " %",
        /// leaving "95  ", which parses to 95.
        /// </summary>
        protected override void SetAnswer(string value)
        {
            this.textBoxPercent.Text = "";
            _numericValue = 0.0;
            this.findCondition.Clear();
            this.findMethod.Clear();

            if (value.Length > 0)
            {
                using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListMiscFactory lmf = new ListMiscFactory(context);

                    Neo.Core.IEntityObjectList<ListMisc> lms = lmf.Find("ListType = {0}", "Vital SpO2 Method");

                    if (lms != null && lms.Count > 0)
                    {
                        foreach (ListMisc lm in lms)
                        {
                            // Matching is by substring and the first hit wins, so a name contained
                            // in a longer name can match first.
                            if (!String.IsNullOrEmpty(lm.Name) && value.Contains(lm.Name))
                            {
                                this.findMethod.LoadData(lm.MiscUid);
                                value = value.Replace(lm.Name, "");
                                break;
                            }
                        }
                    }

                    Neo.Core.IEntityObjectList<ListMisc> lmc = lmf.Find("ListType = {0}", "Vital SpO2 Condition");

                    // Conditions are tried in DisplayOrder, so when several names occur, the
                    // earliest listed one is chosen.
                    lmc.Sort("DisplayOrder", Neo.Core.SortDirection.Ascending);

                    if (lmc != null && lmc.Count > 0)
                    {
                        foreach (ListMisc lm in lmc)
                        {
                            if (!String.IsNullOrEmpty(lm.Name) && value.Contains(lm.Name))
                            {
                                this.findCondition.LoadData(lm.MiscUid);
                                value = value.Replace(lm.Name, "");
                                break;
                            }
                        }
                    }
                }

                value = value.Replace(" %", "");
                double.TryParse(value, out _numericValue);
                // The parsed number is reformatted rather than the leftover text being kept.
                this.textBoxPercent.Text = ObservationFormatter.GetSpO2(false, _numericValue);
            }
        }

        #endregion

        #endregion

        #region Event Handlers

        /// <summary>
        /// Before the first save, only modifiedChanged marks the control as modified. This handler
        /// still recalculates on every change.
        /// </summary>
        protected void changed(object sender, EventArgs e)
        {
            if (this.hasSaved) this.Modified = true;

            Calculate();
        }

        protected void modifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        protected void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, '.' (46) and control characters below 32 such as Backspace, and
            // swallows every other key. char.IsNumber also accepts non-ASCII numeric characters.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 46 && e.KeyChar >= 32)
            {
                e.Handled = true;
            }
        }

        #endregion

        #region Properties

        [Category(" Dralano"), Description("Returns \"true\" if NumericValue is non-zero.")]
        public override bool HasData
        {
            get
            {
                return _numericValue != 0.0;
            }
        }

        [Category(" Dralano"), DefaultValue("SpO2"), Description("Gets or sets the text in the vitals control's label.")]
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
        [Category(" Dralano"), Description("Gets or sets the numeric value."), Browsable(false), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override double NumericValue
        {
            get
            {
                return _numericValue;
            }
            // The box is cleared with assigningValues raised so the resulting change event's
            // Calculate returns early. Populate then shows the new value, and Calculate writes it
            // through if the control is modified.
            set
            {
                if (_numericValue != value)
                {
                    _numericValue = value;
                    bool saveAssigning = this.assigningValues;
                    this.assigningValues = true;
                    this.textBoxPercent.Text = "";
                    this.assigningValues = saveAssigning;
                    this.Populate();
                    this.Calculate();
                }
            }
        }

        /// <summary>
        /// The setter hides or shows both lookups together, and the getter reads only the condition
        /// lookup's visibility.
        /// </summary>
        [Category(" Dralano"), DefaultValue(true), Description("Gets or sets if the control is to be used to collect the vitals.")]
        public override bool ShowAsVitals
        {
            get
            {
                return this.findCondition.Visible;
            }
            set
            {
                this.findMethod.Visible = value;
                this.findCondition.Visible = value;
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Instance Variables
        private System.ComponentModel.IContainer components;
        private FindTextControl findMethod;
        private FindTextControl findCondition;
        private PrmLabel labelPercent;
        private PrmTextBox textBoxPercent;
        #endregion
    }
}
