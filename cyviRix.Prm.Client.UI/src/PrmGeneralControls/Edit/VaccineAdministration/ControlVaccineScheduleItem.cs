/*
 * A WinForms control for one row of a vaccine schedule list, drawn either as a header of column
 * captions or as an editable row with the age/interval choice, dose number, value and time-unit
 * lookup. Init stores the mode and the spread reference, and LoadData and InitDOControl then read
 * that mode. SetScheduleParams fills the editors and then clears Modified. Later edits in the
 * editors set Modified again, and the Get properties read the current values back. The ISpreadable
 * members pass straight through to the matching base control properties.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
    public partial class ControlVaccineScheduleItem : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// True makes this instance a header row. LoadData and InitDOControl both read it, so it
        /// must be set through Init before they run.
        /// </summary>
        public bool drawHeader = false;

        public ControlVaccineScheduleItem()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Header mode shows only the three caption labels, and row mode shows only the editors, so
        /// a header and a row stacked together line up as columns.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            prmLabelDose.Visible = drawHeader;
            prmLabelAgeInterval.Visible = drawHeader;
            prmLabelStartAgeTime.Visible = drawHeader;

            prmNumericUpDownStartAge.Visible = !drawHeader;
            findTextControlAgeIntervalSpan.Visible = !drawHeader;
            prmRadioButtonUseAge.Visible = !drawHeader;
            prmRadioButtonUseInterval.Visible = !drawHeader;
            prmTextBoxDoseNum.Visible = !drawHeader;
        }

        /// <summary>
        /// Header rows skip the base data-object binding. The lookup's ListType context entry is
        /// added only when a data object is supplied.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            if (!drawHeader)
            {
                base.InitDOControl(dataObject);
            }

            if (dataObject != null)
            {
                this.findTextControlAgeIntervalSpan.ControlContext.Add("ListType", "TImeFrameUnit");
            }
        }

        IUserSpreadControl _userControlSpread = null;

        /// <summary>
        /// Only the mode and the spread reference are kept.
        /// </summary>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            drawHeader = header;
            _userControlSpread = spread;
        }

        public object SpreadDataObject
        {
            // Yields the bound data object's GO, or null when no data object is bound.
            get { return (this.DataObject == null ? null : this.DataObject.GO); }
        }

        public bool AllowDelete
        {
            get { return true; }
        }

        public event EventHandler DataValidated;

        public void OnDataValidated()
        {
            // The null check keeps the event from being raised when there are no subscribers.
            if (DataValidated != null)
                this.DataValidated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Setting the radio buttons, the value and the lookup fires the change handlers, which set
        /// Modified. Clearing it last keeps a programmatic load from counting as a user edit. For
        /// example, (true, 2, 6, uid) checks Use Age, shows "2" and sets the value to 6, leaving
        /// Modified false.
        /// </summary>
        public void SetScheduleParams(bool bUseStartAge, int doseNum, int ageOrIntervalVal, Guid durationUid)
        {
            this.prmRadioButtonUseAge.Checked = bUseStartAge;
            this.prmRadioButtonUseInterval.Checked = !bUseStartAge;
            this.prmTextBoxDoseNum.Text = doseNum.ToString();
            this.prmNumericUpDownStartAge.Value = ageOrIntervalVal;
            this.findTextControlAgeIntervalSpan.LoadData(durationUid);

            this.Modified = false;
        }

        public bool SetIntervalRadioAccess
        {
            set { this.prmRadioButtonUseInterval.Enabled = value; }
        }

        public bool GetUseAge
        {
            get { return this.prmRadioButtonUseAge.Checked; }
        }
        public int GetDoseNum
        {
            // Int32.Parse throws a FormatException if the disabled dose text is empty or not
            // numeric.
            get { return Int32.Parse(this.prmTextBoxDoseNum.Text); }
        }
        public int GetAgeOrIntervalVal
        {
            // The cast drops any fractional part, so 2.7 reads as 2.
            get { return (int)this.prmNumericUpDownStartAge.Value; }
        }
        public Guid GetDuration
        {
            get { return this.findTextControlAgeIntervalSpan.SelectedGuid; }
        }
        #region ISpreadable Members

        string ISpreadable.Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        System.Drawing.Point ISpreadable.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        System.Drawing.Size ISpreadable.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        int ISpreadable.Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        int ISpreadable.Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        int ISpreadable.Top
        {
            get
            {
                return base.Top;
            }
            set
            {
                base.Top = value;
            }
        }

        object ISpreadable.Tag
        {
            get
            {
                return base.Tag;
            }
            set
            {
                base.Tag = value;
            }
        }

        bool ISpreadable.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }
        #endregion

        /// <summary>
        /// This handler and the three below mark the row as edited whenever an editor's value or
        /// choice changes.
        /// </summary>
        private void prmNumericUpDownStartAge_ValueChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void findTextControlAgeIntervalSpan_SelectionChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void prmRadioButtonUseAge_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void prmRadioButtonUseInterval_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }
    }
}
