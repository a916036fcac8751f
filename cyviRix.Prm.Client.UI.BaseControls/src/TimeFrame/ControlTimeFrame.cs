/*
 * Wraps a limited edit box and a find button around a TimespanControlProperties object that holds
 * the time frame, its typed value and its date settings. Assigning Properties copies that object's
 * state into the edit box, sets the edit mode from the timespan unit and subscribes to its warning
 * event. The find dialog, the calendar and the F3, F4, F7 and F8 keys all end in SetProperties.
 * SetProperties loads a ListTimeFrame through a fresh object context, fills the properties and
 * then reassigns Properties to resync the edit box. AssignValue copies the typed value back before
 * each tooltip refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;

using Neo.Core;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.UI.BaseControls.TimeFrame
{
    public partial class ControlTimeFrame : PrmUserControl, IRequired
    {
        /// <summary>
        /// PropertiesChanged fires from OnPropertiesChanged, after each Properties assignment and
        /// from SetProperties; ValueChanged fires on edit box value changes and from SetProperties.
        /// </summary>
        public event EventHandler PropertiesChanged;
        public event EventHandler ValueChanged;

        protected bool required;
        private bool disabled = false;
        /// <summary>
        /// The current properties object, and the only object whose warning event this control is
        /// subscribed to; the Properties setter and Dispose both unsubscribe from it.
        /// </summary>
        private TimespanControlProperties _properties;
        
        public ControlTimeFrame()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validates the value
        /// </summary>        
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            // Recalculates the date from the typed text when focus leaves, passing true where
            // AssignValue passes false for the same call.
            if (!String.IsNullOrEmpty(controlLimitedEditBox.Value))
            {
                _properties.DateTimeProperties.GetCalculatedDateTime(controlLimitedEditBox.Value, true);
            }
        }

        [Category(" Dralano")]
        [Description("when true the background color of the control will change so that the user will know which entries are required.")]
        [DefaultValue(false)]
        public bool Required
        {
            get { return required; }
            set 
            { 
                // Recolors the edit box right away so the required state shows without waiting for
                // another change.
                required = value;
                SetRequired();
            }
        }

        public TimespanControlProperties Properties
        {
            get { return _properties; }
            set
            {
                // Detaches from the old properties before replacing them, so a replaced object no
                // longer raises message boxes through this control.
                if (_properties != null && _properties.DateTimeProperties != null)
                    _properties.DateTimeProperties.DateTimePropertiesWarning -= new EventHandler<EventDateTimePropertiesWarningArgs>(DateTimeProperties_DateTimePropertiesWarning);

                _properties = value;
                if (_properties == null)
                {
                    // With no properties the box is emptied and disabled until SetProperties or a
                    // new assignment supplies some.
                    controlLimitedEditBox.Value = null;
                    controlLimitedEditBox.EditText = "";
                    controlLimitedEditBox.Enabled = false;
                }
                else
                {
                    controlLimitedEditBox.ReplacementChar = _properties.ReplacementChar;
                    controlLimitedEditBox.Value = _properties.Value;

                    // Picks the allowed characters from the unit: Date allows all characters,
                    // Month_and_Year allows digits and slash, and any other unit allows digits
                    // only.
                    if (_properties.DateTimeProperties.TimespanUnit == TimespanUnits.Date)
                        controlLimitedEditBox.EditMode = ControlLimitedEditBox.EditModeType.AllCharacters;
                    else if (_properties.DateTimeProperties.TimespanUnit == TimespanUnits.Month_and_Year)
                        controlLimitedEditBox.EditMode = ControlLimitedEditBox.EditModeType.NumbersAndSlash;
                    else
                        controlLimitedEditBox.EditMode = ControlLimitedEditBox.EditModeType.NumbersOnly;

                    controlLimitedEditBox.EditText = _properties.EditText;
                    controlLimitedEditBox.Enabled = true;
                    if (_properties.DateTimeProperties != null)
                        _properties.DateTimeProperties.DateTimePropertiesWarning += new EventHandler<EventDateTimePropertiesWarningArgs>(DateTimeProperties_DateTimePropertiesWarning);
                }
                UpdateToolTip();
                OnPropertiesChanged();
            }
        }

        [DefaultValue(false)]
        [Description("Gets or sets a value indicating whether text in the text box is read-only.")]
        public bool ReadOnly
        {
            get { return controlLimitedEditBox.ReadOnly; }
            set { controlLimitedEditBox.ReadOnly = value; }
        }

        /// <summary>
        /// Set the time frame dialog box to be read only if the control is disabled
        /// </summary>
        public bool Disabled
        {
            get { return disabled; }
            set
            {
                disabled = value;
                // Disabling only blocks typing and the find button; Enabled itself stays
                // unchanged, so the control can still take focus.
                controlLimitedEditBox.ReadOnly = disabled;
                buttonFindTimeFrame.Enabled = !disabled;
            }
        }

        /// <summary>
        /// Get or sets the background color of the control.
        /// </summary>
        [Description("Gets or sets the background color for the control.")]
        public new Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                // Setting the base color runs OnBackColorChanged, which resets the edit box to the
                // window color; SetRequired then runs after it and reapplies the required colors.
                base.BackColor = value;
                SetRequired();
            }
        }

        [Description("Gets or sets the Value property of the \"ControlLimitedEditBox\".")]
        public String LimitedTextBoxValue
        {
            get { return controlLimitedEditBox.Value; }
            set { controlLimitedEditBox.Value = value; }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {

            // F8 opens the calendar, F3 opens the find dialog, F4 selects the default time frame
            // with today's date, and F7 clears the selection; each returns true so the key goes no
            // further.
            if (keyData == Keys.F8)
            {
                PickFromCalendar();
                return true;
            }

            if (keyData == Keys.F3)
            {
                buttonFindTimeFrame.PerformClick();
                return true;
            }

            if (keyData == Keys.F4)
            {
                SetProperties(SystemGuid.TimeFrame_Default, DateTime.Now.ToShortDateString());
                return true;
            }

            if (keyData == Keys.F7)
            {
                ClearProperties();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        private void OnPropertiesChanged()
        {
            if (PropertiesChanged != null)
                PropertiesChanged(this, EventArgs.Empty);

            UpdateToolTip();
        }

        private void OnValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
            // The tooltip refresh also pulls the new typed value into the properties through
            // AssignValue.
            UpdateToolTip();
        }

        public void OnEnter()
        {
            // Lets outside code raise the protected Enter event with empty arguments.
            base.OnEnter(EventArgs.Empty);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            
            base.OnBackColorChanged(e);

            if (controlLimitedEditBox != null)
            {
                // The inner box keeps the window color whatever color is set on the control
                // itself.
                controlLimitedEditBox.BackColor = SystemColors.Window;
            }

        }

        private void controlLimitedEditBox_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged();
        }

        private void buttonFindTimeFrame_Click(object sender, EventArgs e)
        {
            // Each click opens its own object context, which is disposed together with the dialog.
            using (Neo.Core.ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                using (FormFind form = new FormFind(oc, "TimeFrame"))
                {
                    // Preselects the current time frame in the find dialog when one is set.
                    if (_properties != null && _properties.TimeFrameUid != Guid.Empty)
                    {
                        SelectedItemsCollection items = new SelectedItemsCollection();
                        SelectedItem item = new SelectedItem();
                        item.GuidKey = _properties.TimeFrameUid;
                        items.Add(item);
                        form.ControlFind.SelectedItems = items;
                    }

                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // The Calendar and Clear entries act instead of selecting a time frame;
                        // Birth uses the known birth date, and without one it falls through to a
                        // plain SetProperties call with an empty value.
                        if (form.ControlFind.SelectedGuid == SystemGuid.TimeFrame_Calendar)
                            PickFromCalendar();
                        else if (form.ControlFind.SelectedGuid == SystemGuid.TimeFrame_Clear)
                            ClearProperties();
                        else if (form.ControlFind.SelectedGuid == SystemGuid.TimeFrame_Birth
                            && _properties != null && _properties.DateTimeProperties.BirthDate.HasValue)
                            SetProperties(SystemGuid.TimeFrame_Birth, _properties.DateTimeProperties.BirthDate.Value.ToShortDateString());
                        else
                            SetProperties(form.ControlFind.SelectedGuid, "");
                    }
                }
            }

        }

        void DateTimeProperties_DateTimePropertiesWarning(object sender, EventDateTimePropertiesWarningArgs e)
        {
            // The warning can come from another thread, so the handler re-posts itself to the UI
            // thread and returns.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<EventDateTimePropertiesWarningArgs>(this.DateTimeProperties_DateTimePropertiesWarning), new object[] { sender, e });
                return;
            }

            //widnow title
            string title = XmlUtil.GetElementValue<string>(e.DailogDoc.DocumentElement, "Title");

            //get the message
            string message = XmlUtil.GetElementValue<string>(e.DailogDoc.DocumentElement, "Information");

            // Shows the Title and Information elements of the warning's XML document as the
            // caption and text.
            MessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void UpdateToolTip()
        {
            if (_properties != null)
            {
                // The typed value is saved first so the tooltip reflects what is in the box now.
                AssignValue();
                toolTip.SetToolTip(controlLimitedEditBox, CreateToolTipText(_properties));
            }
        }

        protected void SetRequired()
        {
            // Color.Empty makes the edit box fall back to its default text color.
            System.Drawing.Color originalColor = Color.Empty;
            if (this.ReadOnly)
            {
                //if it is read only set the original set the original background color
                this.controlLimitedEditBox.BackColor = SystemColors.Window;
                this.controlLimitedEditBox.ForeColor = originalColor;
            }
            else
            {
                //otherwise determine if this is a required field
                this.controlLimitedEditBox.BackColor = this.required ? CurrentUser.RequiredFieldBackColorStatic : SystemColors.Window;
                this.controlLimitedEditBox.ForeColor = this.required ? CurrentUser.RequiredFieldForeColorStatic : originalColor;
            }
        }

        protected void SetFocus()
        {
            // SetProperties also queues this through BeginInvoke, so focus is set again after
            // pending messages have run.
            controlLimitedEditBox.Select();
            controlLimitedEditBox.Focus();
        }

        public void SetProperties(Guid timeFrameUid, string value)
        {
            using (Neo.Core.ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListTimeFrameFactory factory = new ListTimeFrameFactory(oc);
                ListTimeFrame item = factory.FindObject(timeFrameUid);
                // An unknown time frame leaves everything unchanged.
                if (item != null)
                {
                    if (Properties == null)
                        Properties = new TimespanControlProperties();

                    // Switching to a different time frame drops the old value; with the same time
                    // frame and an empty value argument the old value is kept.
                    if (_properties.TimeFrameUid != item.TimeFrameUid)
                        _properties.Value = null;

                    // A passed value overrides the stored one, and a positive DefaultValue from
                    // the list item then overrides both; for example, a value of 5 with a default
                    // of 3 ends up as "3".
                    if (!String.IsNullOrEmpty(value))
                        _properties.Value = value;

                    _properties.TimeFrameUid = item.TimeFrameUid;
                    _properties.EditText = item.Name;
                    if (!item.IsDBNullValue("DefaultValue") && item.DefaultValue > 0)
                        _properties.Value = item.DefaultValue.ToString();

                    _properties.DateTimeProperties.AddToDate = item.AddToDate;
                    _properties.DateTimeProperties.UserBirthDate = item.UseBirthDate;
                    // The unit type is converted to TimespanUnits through its name; a name with no
                    // match becomes None.
                    _properties.DateTimeProperties.TimespanUnit = Enum.TryParse(item.TimespanUnitType.ToString(), out TimespanUnits unit) ? unit : TimespanUnits.None;

                    // Reassigning the same object reruns the setter, which resubscribes the
                    // warning handler, copies the new value and edit text into the box and resets
                    // the edit mode.
                    Properties = _properties;

                    OnPropertiesChanged();
                    OnValueChanged();

                    controlLimitedEditBox.Select();
                    controlLimitedEditBox.Focus();

                    OnEnter(EventArgs.Empty);

                    this.BeginInvoke(new MethodInvoker(SetFocus));
                }
            }

        }

        private void ClearProperties()
        {
            // The value is cleared first because SetProperties keeps the old value when the time
            // frame stays the same and the passed value is empty.
            if (_properties != null)
                _properties.Value = null;

            SetProperties(SystemGuid.TimeFrame_Default, "");
        }

        private void PickFromCalendar()
        {

            // The date picked in the calendar becomes the value of the default time frame.
            using (CalendarForm form = new CalendarForm())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    SetProperties(SystemGuid.TimeFrame_Default, form.Text);
            }
        }

        /// <summary>
        /// Ensures that the properties hold the value typed by the user.
        /// </summary>
        public void AssignValue()
        {
            // Runs only when the box and the properties differ, so repeated tooltip refreshes
            // don't recalculate the date each time.
            if (_properties != null && _properties.Value != controlLimitedEditBox.Value)
            {
                //set event date
                if (!String.IsNullOrEmpty(controlLimitedEditBox.Value))
                {
                    _properties.DateTimeProperties.GetCalculatedDateTime(controlLimitedEditBox.Value, false);
                }

                _properties.Value = controlLimitedEditBox.Value;
            }
        }

        public static string CreateToolTipText(TimespanControlProperties properties)
        {
            string output = String.Empty;

            if (properties != null)
            {
                DateTime dateTime = DateTime.MinValue;

                // An empty value gives an empty base text even when ResultText is set.
                output = String.IsNullOrEmpty(properties.Value) ? "" : properties.ResultText;
                if (!DateTime.TryParse(output, out dateTime))
                    dateTime = DateTime.MinValue;

                // The calculated date is appended only when it differs from the result text read
                // as a date; for example, a result of "3 Months" does not parse, so it is shown as
                // "3 Months (date)", while a result that already equals the calculated date is
                // shown alone.
                if (properties.CalculatedDateTime.HasValue)
                {
                    if (dateTime != properties.CalculatedDateTime.Value)
                        output += " (" + properties.CalculatedDateTime.Value.ToShortDateString() + ")";
                }
            }

            return output;
        }
    }

}
