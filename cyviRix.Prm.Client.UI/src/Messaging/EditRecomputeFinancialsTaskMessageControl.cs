/*
 * Shows a financial change alert's note in a multiline text box, alongside a button that opens the
 * superbill filter on the superbills the alert lists. InitDOControl captures the message before
 * the base initialization and records its completion state after it. LoadData runs the base load
 * and then copies the note into the text box. The button handler parses the alert's
 * comma-separated SuperbillUidList into Guids, passes them under the SuperbillList key, and raises
 * UpdateNotes once the filter returns. Two static helpers build a date, time and user stamp, and
 * prompt for a plain-text note through a modal dialog.
 */
namespace cyviRix.Prm.Client.UI.Messaging
{
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
    using Neo.Core;
    using Neo.Framework;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Message = cyviRix.Prm.BusinessObject.Message;

    public class EditRecomputeFinancialsTaskMessageControl : PrmDOUserControl, IMessageUpdate
    {
        /// <summary>
        /// Raised with null EventArgs after ShowSuperbills returns, so subscribers learn only that
        /// the window was used.
        /// </summary>
        [Category(" Dralano")]
        public event EventHandler UpdateNotes;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PrmTextBox _txtRecomputeMessage;
        private PrmButton _btnLaunchTrackSuperbills;
        private Message _message;

        public EditRecomputeFinancialsTaskMessageControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            this._txtRecomputeMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._btnLaunchTrackSuperbills = new PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._txtRecomputeMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // _txtRecomputeMessage
            // 
            this._txtRecomputeMessage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._txtRecomputeMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtRecomputeMessage.Location = new System.Drawing.Point(0, 0);
            this._txtRecomputeMessage.Multiline = true;
            this._txtRecomputeMessage.Name = "_txtRecomputeMessage";
            this._txtRecomputeMessage.Size = new System.Drawing.Size(438, 242);
            this._txtRecomputeMessage.TabIndex = 0;
            // 
            // _btnLaunchTrackSuperbills
            // 
            this._btnLaunchTrackSuperbills.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this._btnLaunchTrackSuperbills.Click += new EventHandler(_btnLaunchTrackSuperbills_Click);
            this._btnLaunchTrackSuperbills.Location = new System.Drawing.Point(282, 207);
            this._btnLaunchTrackSuperbills.Name = "_btnLaunchTrackSuperbills";
            this._btnLaunchTrackSuperbills.Size = new System.Drawing.Size(145, 25);
            this._btnLaunchTrackSuperbills.TabIndex = 1;
            this._btnLaunchTrackSuperbills.Text = "Launch Track Superbills";
            this._btnLaunchTrackSuperbills.UseVisualStyleBackColor = true;

            
            // EditRecomputeFinancialsTaskMessageControl
            // 
            this.Controls.Add(this._btnLaunchTrackSuperbills);
            this.Controls.Add(this._txtRecomputeMessage);
            this.Name = "EditRecomputeFinancialsTaskMessageControl";
            this.Size = new System.Drawing.Size(438, 242);
            ((System.ComponentModel.ISupportInitialize)(this._txtRecomputeMessage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Holds IsMessageCompleted as read after base.InitDOControl has run.
        /// </summary>
        private bool _messageCompletedBeforeLoad = false;
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // GO must be a Message. Otherwise _message is null, and reading IsMessageCompleted on
            // the next line throws.
            _message = dataObjectParm.GO as Message;
            bool messageCompleted = _message.IsMessageCompleted; 
            base.InitDOControl(dataObjectParm);
            _messageCompletedBeforeLoad = _message.IsMessageCompleted;
        }

        public override void LoadData()
        {
            base.LoadData();
            // The note is read after base.LoadData. The cast expects the message to be a
            // Message_Financial_Change_Alert.
            _txtRecomputeMessage.Text = _message.Cast<Message_Financial_Change_Alert>().MessageDataXML.Note;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool success = base.SaveData(bBypassRequiredCheck);

            return success;
        }

        private void _btnLaunchTrackSuperbills_Click(object sender, EventArgs e)
        {
            Hashtable controlContext = new Hashtable();

            string SuperbillUidList = _message.Cast<Message_Financial_Change_Alert>().MessageDataXML.SuperbillUidList;

            List<Guid> superbillUidList = new List<Guid>();

            // An empty list adds no SuperbillList key to the context. Example: two Guid strings
            // joined by a comma yield a two-element list, and any piece that is not a valid Guid
            // makes new Guid throw FormatException.
            if (SuperbillUidList.Length > 0)
            {
                string[] superbillUids = SuperbillUidList.Split(new char[] { ',' });

                foreach (string superbillUid in superbillUids)
                {
                    superbillUidList.Add(new Guid(superbillUid));
                }

                controlContext.Add("SuperbillList", superbillUidList);
            }

            // Runs whether or not any uids were found, and always with the same window title.
            ControlSuperbillFilter.ShowSuperbills(this.ParentForm, controlContext, "Account Changed Superbills");

            if (this.UpdateNotes != null)
            {
                this.UpdateNotes(this, null);
            }
        }

        /// <summary>
        /// Produces a stamp such as "(date time - Name) " from the local short date and time
        /// formats. The " - Name" part is dropped when no Person matches the current user Guid.
        /// </summary>
        private static string retrieveUserDateTime(ObjectContext objectContext)
        {
            string userDateTime = "";

            PersonFactory personFactory = new PersonFactory(objectContext);
            Person person = personFactory.FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);

            userDateTime = "(" + DateTime.Now.ToShortDateString() + " " +DateTime.Now.ToShortTimeString();

            if (person != null)
            {
                userDateTime += " - " + person.Name;
            }
                
            userDateTime += ") ";

            return userDateTime;
        }

        /// <summary>
        /// Shows a modal plain-text note editor owned by window. cancel is true only when the
        /// dialog result is not OK. Blank or whitespace-only text returns an empty string with
        /// cancel false. The using block disposes the FormEdit on every return path.
        /// </summary>
        private static string retreiveUserComment(IWin32Window window, ObjectContext objectContext, string title, out bool cancel)
        {
            using (FormEdit formEdit = PrmRtfSpellCheckNote.GetFormEdit(title, objectContext, "ListGeneralNote"))
            {
                // The current user's Guid is placed in the form's context under UserPRMUid before
                // the dialog opens.
                formEdit.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, true, true);

                PrmRtfSpellCheckNote note = (PrmRtfSpellCheckNote)formEdit.PrmDOUserControl;
                note.UseRichTextBox = false;
                note.NoteType = "Message_Refund";

                if (formEdit.ShowDialog(window) != DialogResult.OK)
                {
                    cancel = true;
                    return string.Empty;
                }

                cancel = false;
                string userComment = note.GetText(true);

                if (String.IsNullOrEmpty(userComment) || userComment.Trim().Length == 0)
                {
                    return string.Empty;
                }

                return userComment;
            }
        }
    }
}
