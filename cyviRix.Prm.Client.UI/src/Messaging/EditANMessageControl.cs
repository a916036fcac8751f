/*
 * A Windows Forms control whose only child is a "View Note Approval" button; clicking it opens
 * note approval for the message held in the control's data object. InitializeComponent builds the
 * button and sizes the control, and Dispose releases the container that owns the button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI;


using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class EditANMessageControl : PrmDOUserControl
    {
        private PrmButton _buttonNotes;
        private System.ComponentModel.IContainer components = null;

        public EditANMessageControl()
        {
            InitializeComponent();
        }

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
            this.components = new System.ComponentModel.Container();
            this._buttonNotes = new global::cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.SuspendLayout();
            // 
            // _buttonNotes
            // 
            this._buttonNotes.Location = new System.Drawing.Point(128, 59);
            this._buttonNotes.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this._buttonNotes.Name = "_buttonNotes";
            this._buttonNotes.Size = new System.Drawing.Size(2032, 162);
            this._buttonNotes.TabIndex = 3;
            this._buttonNotes.Text = "View Note Approval";
            this._buttonNotes.Click += new System.EventHandler(this._buttonNotes_Click);
            // 
            // EditANMessageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ColumnName = "MessageANMessage";
            this.ControlContextKey = "MessageANMessage";
            this.Controls.Add(this._buttonNotes);
            this.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.Name = "EditANMessageControl";
            this.Size = new System.Drawing.Size(2400, 1108);
            this.ResumeLayout(false);

        }
        #endregion

        private void _buttonNotes_Click(object sender, System.EventArgs e)
        {
            // The cast throws InvalidCastException unless DataObject.GO holds a MessageAN; the
            // person uid comes from its Message, the appointment uid from its Visit, and the visit
            // uid from the MessageAN itself.
            MessageAN messageAN = (MessageAN)DataObject.GO;

            MainMenu.OpenNoteApproval(
                ParentDOForm,
                messageAN.Message.PersonUid,
                Guid.Empty,
                messageAN.Visit.AppointmentUid,
                messageAN.VisitUid,
                Guid.Empty);
        } 
    }
}
