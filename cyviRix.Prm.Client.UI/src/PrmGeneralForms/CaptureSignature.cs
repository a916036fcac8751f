/*
 * A modal dialog that records pen or mouse strokes drawn on a white panel. OK closes it only when
 * SignatureRequired is met, and Cancel or Escape closes it at once. After an OK, the caller calls
 * Save to add the ink to the given context as a new ProviderSignature and gets its uid back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Ink;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms
{
    /// <summary>
    /// Collects a provider's handwritten signature and saves it as a ProviderSignature (ink, not image).
    /// For the day's signature at logon (forLogon) it is never offered as the permanent signature.
    /// </summary>
    public class CaptureSignature : Form
    {
        private readonly Panel panelInk = new Panel();
        private readonly CheckBox checkPermanent = new CheckBox();
        private readonly InkOverlay inkOverlay;

        /// <summary>OK needs a signature when set.</summary>
        public bool SignatureRequired { get; set; }

        public bool IsPermanentSignature { get { return checkPermanent.Checked; } }

        public Ink Ink { get { return inkOverlay.Ink; } }

        public CaptureSignature(bool forLogon)
        {
            Text = "Signature";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 200);

            panelInk.SetBounds(10, 10, 400, 140);
            panelInk.BackColor = Color.White;
            panelInk.BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(panelInk);

            checkPermanent.Text = "Permanent signature";
            checkPermanent.SetBounds(10, 164, 140, 22);
            // When the box is hidden the user cannot tick it, so IsPermanentSignature stays false.
            checkPermanent.Visible = !forLogon;
            Controls.Add(checkPermanent);

            Button buttonClear = new Button { Text = "Clear", Location = new Point(170, 164), Size = new Size(75, 23) };
            Button buttonOK = new Button { Text = "OK", Location = new Point(254, 164), Size = new Size(75, 23) };
            // Cancel closes through its DialogResult. OK has none, so its click handler decides
            // whether the dialog closes.
            Button buttonCancel = new Button { Text = "Cancel", Location = new Point(335, 164), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            // Invalidate repaints the panel so the deleted strokes disappear from view.
            buttonClear.Click += (s, e) => { Ink.DeleteStrokes(); panelInk.Invalidate(); };
            buttonOK.Click += buttonOK_Click;
            Controls.Add(buttonClear);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            CancelButton = buttonCancel;

            // The overlay collects strokes drawn on the panel. The Ink property and the Clear
            // handler both read it.
            inkOverlay = new InkOverlay(panelInk);
            inkOverlay.Enabled = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // When SignatureRequired is false, OK with no strokes still closes, and Save then
            // stores empty ink.
            if (SignatureRequired && Ink.Strokes.Count == 0)
            {
                MessageBox.Show(this, "Please sign before pressing OK.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Adds the signature for the provider to the context (saved by the caller) and returns its uid.
        /// </summary>
        public Guid Save(ObjectContext objectContext, Guid providerUid)
        {
            ProviderSignature signature = new ProviderSignatureFactory(objectContext).CreateObject();
            signature.ProviderUid = providerUid;
            // Ink.Save with no arguments serializes the strokes in ink serialized format. IsImage
            // is set to false to mark the data as ink.
            signature.Signature = Ink.Save();
            signature.IsImage = false;
            signature.IsPermanentSignature = IsPermanentSignature;
            signature.LastModifiedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            signature.LastModifiedDate = DateTime.Now;
            // The uid is read from the new object before the caller saves the context.
            return signature.ProviderSignatureUid;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inkOverlay.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
