/*
 * Header control for a patient amendment message. LoadData fills the visit and amendment source
 * fields from the message's amendment XML data and disables the whole control once the message is
 * completed, while SaveData writes the reason editor's RTF back into the note. The _loadDataActive
 * flag is raised for the length of LoadData, so the visit and amendment source selection handlers
 * ignore changes made while fields are filled in code. Picking a patient rescopes the visit finder
 * to that patient, picking an amendment source copies its Guid and text into the message data, and
 * clicking the visit date link opens the note composer for the chosen visit.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.Messaging.MessagePatientAmendment
{
    /// <summary>
    /// ControlMessagePatientAmendmentHeader class
    /// </summary>	
    public partial class ControlMessagePatientAmendmentHeader : ControlMessage
    {
        #region Constructors and Destructors

        public ControlMessagePatientAmendmentHeader()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public override void LoadData()
        {
            // Raised before base.LoadData so that any selection events fired while the fields are
            // loaded are ignored by the visit and source handlers.
            _loadDataActive = true;
            base.LoadData();
            // Restricts visit lookups to the message's patient.
            this._findVisit.ControlContext.Add("PatientUid", _message.PersonUid);
            if (_message.Visit != null)
            {
                this._prmLinkLabelVisitDate.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
                _findVisit.LoadData(_message.VisitUid);
                _findVisit.ToolTipText = _message.Visit.VisitDate.ToShortDateString();
            }
            else
            {
                // With no visit on the message, the link is drawn without underline and already
                // marked visited.
                this._prmLinkLabelVisitDate.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
                this._prmLinkLabelVisitDate.LinkVisited = true;
            }
            // A stored source Guid that no longer resolves in the source list is not shown in the
            // finder; the finder is hidden and the saved source text appears in the read-only text
            // box instead, so the recorded value still displays.
            if (_message.Cast<Message_Amendment>().MessageDataXML.AmendmentSourceUid != System.Guid.Empty)
            {
                var amendmentSourceFactory = new ListAmendmentSourceFactory(_message.Context);
                var amendmentSource = amendmentSourceFactory.FindObject(_message.Cast<Message_Amendment>().MessageDataXML.AmendmentSourceUid);
                if (amendmentSource != null)
                {
                    this._findTextAmendmentSource.LoadData(_message.Cast<Message_Amendment>().MessageDataXML.AmendmentSourceUid);
                    this._findTextAmendmentSource.ToolTipText = amendmentSource.Name;
                }
                else
                {
                    this._findTextAmendmentSource.Visible = false;
                    var AmendmentSourceData = _message.Cast<Message_Amendment>().MessageDataXML.AmendmentSource;
                    this._labelAmendmentSource.Visible = true;
                    this._textAmendmentSource.Visible = true;
                    this._textAmendmentSource.Text = AmendmentSourceData;
                }
            }            

            if (!_message.IsMessageCompleted)
            {
                this._findTextAmendmentSource.ReadOnly = false;
                // Without a patient there is nothing to scope visits to, so the visit finder stays
                // disabled until FindTextPatient_SelectionChanged enables it.
                if (_message.PersonUid == System.Guid.Empty)
                    this._findVisit.Enabled = false;
            }
            else
            {
                Enabled = false;
            }
            this.StrikeoutActivated += ControlMessagePatientAmendment_StrikeoutActivated;
            _loadDataActive = false;
        }

        /// <summary>
        /// True only while LoadData runs.
        /// </summary>
        private bool _loadDataActive;
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            if (_message.IsMessageCompleted)
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// The note is written only after the base save succeeds; a false result from the base
        /// leaves Note untouched and is passed on.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!base.SaveData(bBypassRequiredCheck))
                return false;
            _message.Cast<Message_Amendment>().MessageDataXML.Note = _textBoxReason.Rtf;
            return true;
        }

        /// <summary>
        /// Note becomes "Strike Out Message: " followed by the current reason text and the event's
        /// reason, joined with no separator. In rich text mode the string is passed through a
        /// temporary RichTextBox so Note holds RTF, the same form SaveData writes. The event args
        /// must be a StrikeOutEventArgs or the cast throws.
        /// </summary>
        void ControlMessagePatientAmendment_StrikeoutActivated(object sender, EventArgs e)
        {
            if (this._textBoxReason.UseRichTextBox)
            {
                RichTextBox strikeOutMessage = new RichTextBox { Text = "Strike Out Message: " + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason };
                _message.Cast<Message_Amendment>().MessageDataXML.Note = strikeOutMessage.Rtf;
            }
            else
                _message.Cast<Message_Amendment>().MessageDataXML.Note = "Strike Out Message: " + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
            _message.Cast<Message_Amendment>().MessageDataXML.Acceptance = "Struck";            
        }

        public void LoadAssignToData(Guid assignToUid)
        {
            _findViewUserPrmUserGroup.LoadData(assignToUid);
        }
		
        private void FindTextPatient_SelectionChanged(object sender, EventArgs e)
        {
            // The practice provider text is set only when the message has a patient with a
            // provider; otherwise it keeps its previous value.
            if (_message.PersonUid != Guid.Empty && _message.Person.PatientPerson != null &&
                _message.Person.PatientPerson.ProviderUid != Guid.Empty)
            {
                this._textPracticeProvider.Text = _message.Person.PatientPerson.Provider.Person.InternalName;
            }
            if (this._findTextPatient.SelectedGuid != Guid.Empty && !this._findVisit.Enabled) this._findVisit.Enabled = true;
            // A new patient replaces the visit search context and clears the visit selection, so a
            // visit of the previous patient is not kept.
            if (this._findVisit.Enabled && this._findTextPatient.SelectedGuid != Guid.Empty)
            {
                _findVisit.ControlContext.Clear();
                _findVisit.ControlContext.Add("PatientUid", _findTextPatient.SelectedGuid);
                _findVisit.Clear();
            }            
        }

        private void FindVisit_SelectionChanged(object sender, EventArgs e)
        {
            if (_loadDataActive || !this._findVisit.Enabled) return;
            // A cleared visit selection leaves the link's look unchanged.
            if (this._findVisit.SelectedGuid != System.Guid.Empty)
            {
                this._prmLinkLabelVisitDate.LinkVisited = false;
                this._prmLinkLabelVisitDate.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            }
        }

        private void FindTextAmendmentSource_SelectionChanged(object sender, EventArgs e)
        {
            if (_loadDataActive || !this._findTextAmendmentSource.Enabled) return;
            var msg = _message.Cast<Message_Amendment>();
            // Only a different Guid updates the message data and sets Modified, so reselecting the
            // same source does not mark the control changed.
            if (msg.MessageDataXML.AmendmentSourceUid != this._findTextAmendmentSource.SelectedGuid)
            {
                Modified = true;
                msg.MessageDataXML.AmendmentSourceUid = this._findTextAmendmentSource.SelectedGuid;
                msg.MessageDataXML.AmendmentSource = this._findTextAmendmentSource.Text;
            }
            if (msg.MessageDataXML.AmendmentSourceUid != System.Guid.Empty)
            {
                var amendmentSourceFactory = new ListAmendmentSourceFactory(_message.Context);
                var amendmentSource = amendmentSourceFactory.FindObject(msg.MessageDataXML.AmendmentSourceUid);
                if (amendmentSource != null)
                {
                    this._findTextAmendmentSource.ToolTipText = amendmentSource.Name;
                }
            }
        }

        private void LinkLabelVisitDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The message's loaded visit is reused when it is the one selected; otherwise the
            // selected visit is fetched by Guid. A null AppointmentUid is passed as Guid.Empty,
            // and nothing opens when no visit is selected or none is found.
            if (_message.Visit != null && _message.VisitUid == this._findVisit.SelectedGuid)
            {
                MainMenu.OpenFullNoteComposer(this.ParentDOForm, _message.Visit.PatientUid,
                    _message.Visit.IsDBNullValue("AppointmentUid") ? System.Guid.Empty : _message.Visit.AppointmentUid, 
                    _message.Visit.VisitUid);
                this._prmLinkLabelVisitDate.LinkVisited = true;
            }
            else if (this._findVisit.SelectedGuid != System.Guid.Empty)
            {
                VisitFactory visitFactory = new VisitFactory(DataObject.Context);
                Visit visit = visitFactory.FindFirst("VisitUid={0}", this._findVisit.SelectedGuid);
                if (visit != null)
                {
                    MainMenu.OpenFullNoteComposer(this.ParentDOForm, visit.PatientUid,
                        visit.IsDBNullValue("AppointmentUid") ? System.Guid.Empty : visit.AppointmentUid, 
                        visit.VisitUid);
                    this._prmLinkLabelVisitDate.LinkVisited = true;
                }
            }
        }
        #endregion

        private void _groupBoxPatientAmendment_Enter(object sender, EventArgs e)
        {
        }
    }
}
