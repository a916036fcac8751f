/*
 * Shows the appointment that a survey message asks for and offers a button to book it.
 * InitDOControl casts the bound object to Message and takes its MessageSurvey. It parses
 * MessageXml and keeps the calendar uid, appointment type uid and requested date/time in fields.
 * The labels show the patient name and the names looked up for those uids. The book button passes
 * the stored values to ControlAppointmentEdit.NewAppointment. A CompleteRequest of 2, or a
 * completed message, hides the button, both on load and after a successful booking.
 */
using System;

using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Scheduler;
using System.Xml;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class EditSurveyMessageAppointmentControl : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        #region User Controls

        private BaseControls.PrmLabel _labelPatient;
        private BaseControls.PrmLinkLabel _linkLabelPatient;
        #endregion
        public EditSurveyMessageAppointmentControl()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private BaseControls.PrmLabel _labelAppointmentDate;
        private MessageSurvey _messageSurvey;
        private BaseControls.PrmButton prmButtonBookAppointment;
        private Message _message;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) { components.Dispose(); }
                
            }

            base.Dispose(disposing);
            
        }

        /// <summary>
        /// Stays Guid.Empty when the XML has no calendar value, and is passed to the booking call
        /// that way.
        /// </summary>
        Guid _calendarUid = Guid.Empty;
        private BaseControls.PrmLabel _labelCalendar;
        Guid _appointmentTypeUid = Guid.Empty;
        /// <summary>
        /// Holds the time the control was constructed unless the XML supplies a date, so booking
        /// without one proposes that moment.
        /// </summary>
        DateTime _apptDateTime = DateTime.Now;
        private BaseControls.PrmLabel _textAppointmentDate;
        private BaseControls.PrmLabel _labelAppointmentType;
        private BaseControls.PrmLabel _textCalendar;
        private BaseControls.PrmLabel _textAppointmentType;


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._linkLabelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._labelAppointmentDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmButtonBookAppointment = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._labelCalendar = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textAppointmentDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelAppointmentType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textCalendar = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textAppointmentType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SuspendLayout();
            this._labelPatient.Location = new System.Drawing.Point(4, 28);
            this._labelPatient.Name = "_labelPatient";
            this._labelPatient.Size = new System.Drawing.Size(155, 20);
            this._labelPatient.TabIndex = 0;
            this._labelPatient.Text = "Patient";
            this._labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkLabelPatient.Location = new System.Drawing.Point(165, 28);
            this._linkLabelPatient.Name = "_linkLabelPatient";
            this._linkLabelPatient.Size = new System.Drawing.Size(200, 20);
            this._linkLabelPatient.TabIndex = 1;
            this._linkLabelPatient.TabStop = true;
            this._linkLabelPatient.Text = "Patient Name";
            this._linkLabelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkLabelPatient.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelPatient_LinkClicked);
            this._labelAppointmentDate.Location = new System.Drawing.Point(3, 57);
            this._labelAppointmentDate.Name = "_labelAppointmentDate";
            this._labelAppointmentDate.Size = new System.Drawing.Size(155, 20);
            this._labelAppointmentDate.TabIndex = 10;
            this._labelAppointmentDate.Text = "Requested Date/Time";
            this._labelAppointmentDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmButtonBookAppointment.Location = new System.Drawing.Point(167, 3);
            this.prmButtonBookAppointment.Name = "prmButtonBookAppointment";
            this.prmButtonBookAppointment.Size = new System.Drawing.Size(125, 19);
            this.prmButtonBookAppointment.TabIndex = 12;
            this.prmButtonBookAppointment.Text = "Book Appointment";
            this.prmButtonBookAppointment.UseVisualStyleBackColor = true;
            this.prmButtonBookAppointment.Click += new System.EventHandler(this.prmButtonBookAppointment_Click);
            this._labelCalendar.Location = new System.Drawing.Point(3, 86);
            this._labelCalendar.Name = "_labelCalendar";
            this._labelCalendar.Size = new System.Drawing.Size(155, 15);
            this._labelCalendar.TabIndex = 13;
            this._labelCalendar.Text = "Calendar";
            this._labelCalendar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._textAppointmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textAppointmentDate.Location = new System.Drawing.Point(164, 57);
            this._textAppointmentDate.Name = "_textAppointmentDate";
            this._textAppointmentDate.Size = new System.Drawing.Size(200, 20);
            this._textAppointmentDate.TabIndex = 14;
            this._textAppointmentDate.Text = "*mm/dd/yyyy hh:mm*";
            this._textAppointmentDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelAppointmentType.Location = new System.Drawing.Point(2, 112);
            this._labelAppointmentType.Name = "_labelAppointmentType";
            this._labelAppointmentType.Size = new System.Drawing.Size(155, 15);
            this._labelAppointmentType.TabIndex = 15;
            this._labelAppointmentType.Text = "Appointment Type";
            this._labelAppointmentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._textCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textCalendar.Location = new System.Drawing.Point(165, 86);
            this._textCalendar.Name = "_textCalendar";
            this._textCalendar.Size = new System.Drawing.Size(200, 15);
            this._textCalendar.TabIndex = 16;
            this._textCalendar.Text = "*calendar*";
            this._textCalendar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._textAppointmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textAppointmentType.Location = new System.Drawing.Point(164, 112);
            this._textAppointmentType.Name = "_textAppointmentType";
            this._textAppointmentType.Size = new System.Drawing.Size(200, 15);
            this._textAppointmentType.TabIndex = 17;
            this._textAppointmentType.Text = "*type*";
            this._textAppointmentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            base.Controls.Add(this._textAppointmentType);
            base.Controls.Add(this._textCalendar);
            base.Controls.Add(this._labelAppointmentType);
            base.Controls.Add(this._textAppointmentDate);
            base.Controls.Add(this._labelCalendar);
            base.Controls.Add(this.prmButtonBookAppointment);
            base.Controls.Add(this._labelAppointmentDate);
            base.Controls.Add(this._linkLabelPatient);
            base.Controls.Add(this._labelPatient);
            base.Name = "EditSurveyMessageAppointmentControl";
            base.Size = new System.Drawing.Size(478, 146);
            base.ResumeLayout(false);
        }

        #region DataBinding Methods


        public override void InitDOControl(PrmDataObject dataObject)
        {
      
            base.InitDOControl(dataObject);


            // Clears the loaded mark for Person in the data context before the patient's name is
            // read below.
            DataObject.Context.UnMarkAsLoaded(typeof(Person));
            _message = (Message)dataObject.GO;
            _messageSurvey = _message.MessageSurveyMessage;
            _linkLabelPatient.Text = _messageSurvey.Message.Person.FullNameFormal;
            if (_message.IsMessageCompleted || _messageSurvey.CompleteRequest == 2)
            {
                prmButtonBookAppointment.Visible = false;
            }

            XmlDocument xd = new XmlDocument();
            // With no resolver, loading the XML does not fetch external resources such as DTDs.
            xd.XmlResolver = null;
            xd.LoadXml(_messageSurvey.MessageXml);
            XmlNode xn = xd.SelectSingleNode("//Appointment/Calendar");
            // Each display label is cleared first, so a missing node, empty text or an unmatched
            // uid leaves it blank instead of showing the designer placeholder.
            _textCalendar.Text = "";

            if (xn != null && xn.InnerText != "")
            {
                // new Guid throws a FormatException if the node's text is not a valid GUID string,
                // and that aborts the rest of InitDOControl.
                _calendarUid = new Guid(xn.InnerText);
                ListCalendarFactory lcf = new ListCalendarFactory(_message.Context);
                ListCalendar lc = lcf.FindFirst("CalendarUid = {0}", _calendarUid);
                if (lc != null)
                {
                    _textCalendar.Text = lc.Name;
                }
            }
            xn = xd.SelectSingleNode("//Appointment/AppointmentType");
            _textAppointmentType.Text = "";
            if (xn != null && xn.InnerText != "")
            {
                _appointmentTypeUid = new Guid(xn.InnerText);
                ListAppointmentTypeFactory ldf = new ListAppointmentTypeFactory(_message.Context);
                ListAppointmentType ld = ldf.FindFirst("AppointmentTypeUid = {0}", _appointmentTypeUid);
                if (ld != null)
                {
                    _textAppointmentType.Text = ld.Name;
                }
            }
            xn = xd.SelectSingleNode("//Appointment/DateTime");
            _textAppointmentDate.Text = "";
            if (xn != null && xn.InnerText !="")
            {
                // The XML separates date and time with '|', so "date|time" becomes "date time"
                // before Convert.ToDateTime parses it under the current culture.
                _apptDateTime =  Convert.ToDateTime(xn.InnerText.Replace("|"," "));
                _textAppointmentDate.Text = _apptDateTime.ToShortDateString() + " " + _apptDateTime.ToShortTimeString();
            }
            
        }

        #endregion

        #region Event Handlers

        private void _linkLabelPatient_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opens demographics for the person the message belongs to, with this control's form
            // as the parent.
            cyviRix.Prm.Client.UI.MainMenu.OpenPatientDemographics(this.ParentForm, _message.PersonUid);
        }

        private void prmButtonBookAppointment_Click(object sender, EventArgs e)
        {
            // The request is marked 2 and the button hidden only when NewAppointment returns true,
            // so a booking that is not completed leaves the button available to try again.
            if (ControlAppointmentEdit.NewAppointment(this, _message.PersonUid, _calendarUid, Guid.Empty, _appointmentTypeUid, _apptDateTime, true))
            {
                _messageSurvey.CompleteRequest = 2;
                prmButtonBookAppointment.Visible = false;
            }
        }

        #endregion
    }

}
